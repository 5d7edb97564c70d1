namespace Artemis.Shared.Data;

/// <summary>
/// One page of a contact search in the cloud database.
/// </summary>
public class ContactSearchResult
{
    public List<ContactListItem> Items { get; set; } = new();
    public int CurrentPage { get; set; }
    public int PageSize { get; set; }
    public int TotalCount { get; set; }
}

/// <summary>
/// A contact in a search result; its detail is read with getContact by Guid.
/// </summary>
public class ContactListItem
{
    public string Guid { get; set; } = string.Empty;
    public string? Name { get; set; }
}
