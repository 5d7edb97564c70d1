/*
 * Creates, lists, loads, deletes and exports PLU reports, with exports returned as XML or CSV
 * strings and a separate export-marking step.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

public interface IPluReportService
{
    /// <summary>
    /// author may be omitted and stays null then.
    /// </summary>
    Task<PluReport> CreatePluReport(Artemis.Bussiness.Data.ArtUser? author = null, CancellationToken token = default);

    Task<ArtSearchResult<PluReport>> LoadPluReports(LoadPluReportsArgs args, CancellationToken token = default);

    /// <summary>
    /// The result is nullable, so callers must handle a guid that yields no report.
    /// </summary>
    Task<PluReport?> GetPluReport(string guid, CancellationToken token = default);

    Task DeletePluReport(string guid, CancellationToken token = default);

    /// <summary>
    /// Export is synchronous and returns the whole content as a string, to be saved under
    /// GetExportFileName.
    /// </summary>
    string ExportXml(PluReport report);

    string ExportCsv(PluReport report);

    Task MarkExported(string guid, CancellationToken token = default);

    /// <summary>
    /// The file name, without extension, the report is exported under.
    /// </summary>
    string GetExportFileName(PluReport report);
}
