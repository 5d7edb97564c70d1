namespace Artemis.Data;

/// <summary>
/// One page of a search: the items on the page, the page shown, the page size, the number of
/// pages and the count of all items found.
/// </summary>
public record SearchListResult<T>(int TotalCount, int CurrentPage, int PageSize, int NumberOfPages, List<T> Items);
