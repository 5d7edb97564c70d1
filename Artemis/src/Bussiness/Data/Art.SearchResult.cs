/*
 * Holds one page of search results along with its paging numbers and the load arguments that
 * produced it. The page size and date mode come from those arguments.
 */
using Artemis.Shared.Data;
using Tools.Data;

namespace Artemis.Bussiness.Data;

public record ArtSearchResult<T>(IReadOnlyList<T> Result, int CurrentPage, int NumberOfPages, int PageSize, ILoadPapersArgs LoadArgs)
    where T : class
{
    public bool ResultIsEmpty => Result == null || Result.Count == 0;
    public PaperShowDateType PaperShowDate => LoadArgs.PaperShowDate;

    /// <summary>
    /// An empty result is page 1 of 1, with the page size taken from the load arguments.
    /// </summary>
    public static ArtSearchResult<T> Empty(ILoadPapersArgs loadArgs) => new ArtSearchResult<T>(new List<T>(), 1, 1, loadArgs.PageSize, loadArgs);
}
