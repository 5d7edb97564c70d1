using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Intervalove (mesacne) uzavierky: nacitanie a export do CSV/XML.
/// </summary>
public interface IIntervalReportService
{
    /// <summary>
    /// Brings the reports of the last and the current month up to date first, then returns the
    /// requested page.
    /// </summary>
    Task<ArtSearchResult<IntervalReport>> LoadIntervalReports(LoadIntervalReportsArgs args, CancellationToken token = default);

    /// <summary>
    /// File name without extension.
    /// </summary>
    string GetExportFileName(IntervalReport report);

    string ExportCsv(IntervalReport report);

    string ExportXml(IntervalReport report);
}
