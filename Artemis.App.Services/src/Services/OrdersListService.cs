/*
 * Loads a page of orders and wraps each one in an ArtOrder with minimal paper data and its paper
 * group. When state or payment-state filters must run in memory, it fetches every page, filters
 * the orders and then paginates them itself.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;

namespace Artemis.App.Services.Services
{
    class OrdersListService : IOrdersListService
    {
        public async Task<ArtSearchResult<ArtOrder>> LoadOrders(IArtemisDataProvider dataProvider, LoadOrdersArgs args, CancellationToken token = default)
        {
            var loadArgs = args;
            // The filters run on the client, so the query is cloned and widened to all pages,
            // starting from page 1. The caller's args stay untouched and are passed on in the
            // result.
            if (args.HasInMemoryFilter)
            {
                loadArgs = args.CloneItem();
                loadArgs.LoadAllPages = true;
                loadArgs.SelectedPage = 1;
            }
            var result = await dataProvider.SearchOrders(loadArgs, token).ConfigureAwait(false);
            List<ArtOrder> orders = [];
            foreach (var order in result.Items)
            {
                var art = await new ArtOrder(order, dataProvider).LoadMinimalPaperData(dataProvider, token).ConfigureAwait(false);
                await art.LoadPaperGroup(dataProvider, token).ConfigureAwait(false);
                orders.Add(art);
            }
            // Sorting by CreateDate happens after loading, so without an in-memory filter it
            // orders only the items of the returned page.
            orders = (args.OrderAscending ? orders.OrderBy(o => o.CreateDate) : orders.OrderByDescending(o => o.CreateDate)).ToList();
            if (!args.HasInMemoryFilter)
            {
                return new ArtSearchResult<ArtOrder>(orders, result.CurrentPage, result.NumberOfPages, result.PageSize, args);
            }

            IEnumerable<ArtOrder> filtered = orders;
            if (args.StateSystemType.HasValue)
            {
                filtered = filtered.Where(o => o.PaperState?.SystemType == args.StateSystemType);
            }
            if (args.PaymentStateSystemType.HasValue)
            {
                filtered = filtered.Where(o => o.PayedState?.SystemType == args.PaymentStateSystemType);
            }

            var filteredList = filtered.ToList();
            // Page size falls back to 30 when it is not positive. Example: 65 matches with size 30
            // give 3 pages, and SelectedPage 5 is clamped to 3, which skips 60 items and takes 5.
            // No matches still yield 1 empty page.
            var pageSize = args.PageSize <= 0 ? 30 : args.PageSize;
            var numberOfPages = Math.Max(1, (int)Math.Ceiling(filteredList.Count / (double)pageSize));
            var currentPage = Math.Min(Math.Max(1, args.SelectedPage), numberOfPages);
            var pageItems = filteredList
                .Skip((currentPage - 1) * pageSize)
                .Take(pageSize)
                .ToList();
            return new ArtSearchResult<ArtOrder>(pageItems, currentPage, numberOfPages, pageSize, args);
        }
    }
}
