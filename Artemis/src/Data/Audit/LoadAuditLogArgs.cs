using Artemis.Bussiness.Data;

namespace Artemis.Data;

/// <summary>
/// Filter and page of the audit log list. Every filter left empty is not applied.
/// </summary>
public class LoadAuditLogArgs : ILoadPapersArgs
{
    /// <summary> First local day shown (time of day is ignored). </summary>
    public DateTime? DateFrom { get; set; }

    /// <summary> Last local day shown, inclusive. </summary>
    public DateTime? DateTo { get; set; }

    public string? UserGuid { get; set; }

    public RecordType? EntityType { get; set; }

    /// <summary> Applied only together with <see cref="EntityType"/>. </summary>
    public string? EntityGuid { get; set; }

    public string? Event { get; set; }

    /// <summary> Events to show; an empty list matches nothing, null does not filter. </summary>
    public IReadOnlyCollection<string>? Events { get; set; }

    /// <summary> Category of <see cref="AuditLogFilters"/>; null does not filter. </summary>
    public string? Category { get; set; }

    /// <summary> Text searched in the entity and record labels. </summary>
    public string? SearchText { get; set; }

    public int SelectedPage { get; set; } = 1;

    public int PageSize { get; set; } = 50;

    /// <summary> All matching rows in one page (export). </summary>
    public bool LoadAllPages { get; set; }

    /// <summary> Always the creation date; audit rows have no other date. </summary>
    public PaperShowDateType PaperShowDate => PaperShowDateType.IssueDate;

    /// <summary> Newest rows first. </summary>
    public bool OrderAscending => false;
}
