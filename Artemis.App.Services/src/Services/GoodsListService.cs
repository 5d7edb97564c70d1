/*
 * Loads one page of goods through the supplied data provider and repackages its items and paging
 * values, together with the original request arguments, as a search result.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>Konkretna implementacia <see cref="IGoodsListService"/> logiky.</summary>
internal class GoodsListService : IGoodsListService
{
    public async Task<ArtSearchResult<GoodsItem>> LoadGoods(IArtemisDataProvider dataProvider, LoadGoodsArgs args, CancellationToken token = default)
    {
        var searchListResult = await dataProvider.SearchGoods(args, token).ConfigureAwait(false);
        // The result also carries args, so it holds the request that produced this page.
        return new ArtSearchResult<GoodsItem>(searchListResult.Items, searchListResult.CurrentPage, searchListResult.NumberOfPages, searchListResult.PageSize, args);
    }
}
