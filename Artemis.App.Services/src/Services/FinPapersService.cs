using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// Loads the page of fiscal papers (receipts) the list screen asks for.
/// </summary>
internal class FinPapersService : IFinPapersService
{
    public async Task<ArtSearchResult<ArtReceipt>> LoadFinPapers(IArtemisDataProvider dataProvider, LoadFinPapersArgs args, CancellationToken token = default)
    {
        var result = await dataProvider.SearchReceipts(args, token).ConfigureAwait(false);
        List<ArtReceipt> papers = [];
        foreach (var receipt in result.Items)
        {
            // Like the orders list: the minimal paper data and the room/table of each paper.
            var art = await new ArtReceipt(receipt, dataProvider).LoadMinimalPaperData(dataProvider, token).ConfigureAwait(false);
            await art.LoadPaperGroup(dataProvider, token).ConfigureAwait(false);
            papers.Add(art);
        }

        return new ArtSearchResult<ArtReceipt>(papers, result.CurrentPage, result.NumberOfPages, result.PageSize, args);
    }
}
