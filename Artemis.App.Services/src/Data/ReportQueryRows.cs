namespace Artemis.App.Services.Data;

/// <summary>
/// Row of the papers-per-report count query (columns report_guid, papers_count).
/// </summary>
internal class ReportPapersCountRow
{
    public string? report_guid { get; set; }

    public int papers_count { get; set; }
}

/// <summary>
/// Row of the distinct for-user query of cash report headers (column for_user_guid).
/// </summary>
internal class ReportForUserRow
{
    public string? for_user_guid { get; set; }
}
