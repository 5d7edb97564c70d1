/*
 * Keeps monthly closing reports in local storage and exports them. Loading a page first recomputes
 * the previous and the current month through UpdatePeriodReport, which sums the receipts and
 * invoice payments created in the month and upserts the report, and only then reads the stored
 * page. A report last saved on or after its period end stays frozen, so each month is recomputed
 * while it runs and once more after it ends. The file name and the CSV and XML exports are built
 * from one stored report.
 */
using System.Globalization;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Artemis.Shared.Services;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Implementácia intervalových (mesačných) uzávierok (IIntervalReportService).
/// Uzávierka obdobia sčíta bločky vytvorené v období a úhrady faktúr a umožní export do XML a CSV.
/// </summary>
internal class IntervalReportService : IIntervalReportService
{
    /// <summary> Desatinné miesta súm v exporte. </summary>
    private const int DecPrice = 2;

    private readonly IArtemisDataProvider _dbFactory;
    private readonly IPersonService _personService;
    private readonly IStringLocalizer<Artemis.Localization.ArtemisLang> _localizer;

    public IntervalReportService(
        IArtemisDataProvider dbFactory,
        IPersonService personService,
        IStringLocalizer<Artemis.Localization.ArtemisLang> localizer)
    {
        _dbFactory = dbFactory;
        _personService = personService;
        _localizer = localizer;
    }

    /// <inheritdoc />
    public async Task<ArtSearchResult<IntervalReport>> LoadIntervalReports(LoadIntervalReportsArgs args, CancellationToken token = default)
    {
        // Local time serves both for the month bounds and for the create and update stamps, so the
        // freeze check compares values from the same clock.
        var now = DateTime.Now;
        var currentFrom = new DateTime(now.Year, now.Month, 1);
        // The month just ended is closed once more (papers stored late still count), the current
        // one is kept running.
        await UpdatePeriodReport(currentFrom.AddMonths(-1), now, token).ConfigureAwait(false);
        await UpdatePeriodReport(currentFrom, now, token).ConfigureAwait(false);

        var result = await _dbFactory.SearchIntervalReports(args, token).ConfigureAwait(false);
        return new ArtSearchResult<IntervalReport>(result.Items, result.CurrentPage, result.NumberOfPages, result.PageSize, args);
    }

    /// <summary>
    /// Spočíta uzávierku mesiaca od periodFrom a uloží ju. Uzávierka uložená po konci obdobia sa
    /// už neprepočítava.
    /// </summary>
    private async Task UpdatePeriodReport(DateTime periodFrom, DateTime now, CancellationToken token)
    {
        var periodTo = periodFrom.AddMonths(1);
        // The period number is year*100+month, e.g. year 2025 and month 7 give 202507. It is the
        // lookup key, the PaperNoInt and the sort key of the page.
        int periodNo = periodFrom.Year * 100 + periodFrom.Month;

        var report = await _dbFactory.GetIntervalReportByPeriod(periodNo, token).ConfigureAwait(false);
        // A report is frozen once its last save (UpdateDate, else CreateDate) falls on or after
        // the exclusive end, the first day of the next month; a report saved only during its own
        // month is still recomputed.
        if (report != null && (report.UpdateDate ?? report.CreateDate) >= report.PeriodTo)
            return;

        var receiptIds = await _dbFactory.GetReceiptIdsForIntervalReport(periodFrom, periodTo, token).ConfigureAwait(false);
        // The receipt lookup is skipped when no receipt id falls in the month.
        var receipts = receiptIds.HasAny() ? await _dbFactory.GetReceiptsByIds(receiptIds, token).ConfigureAwait(false) : new List<Receipt>();
        var payments = await _dbFactory.GetInvoicePaymentsForIntervalReport(periodFrom, periodTo, token).ConfigureAwait(false) ?? new List<Payment>();

        // A month without papers gets no report until something is sold in it.
        if (report == null && receipts.Count == 0 && payments.Count == 0)
            return;

        if (report == null)
        {
            var globalSettings = await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false);
            // PaperNo is the invariant yyyy-MM form of the period, so the same month gets the same
            // text whatever the UI culture.
            report = new IntervalReport
            {
                Guid = GuidService.NewGuidToString(),
                PaperNo = periodFrom.ToString("yyyy-MM", CultureInfo.InvariantCulture),
                PaperNoInt = periodNo,
                PeriodType = (int)IntervalReportPeriodType.Month,
                PeriodFrom = periodFrom,
                PeriodTo = periodTo,
                CreateDate = now,
                CurrencyGuid = globalSettings?.DomesticCurrency?.Guid,
                UserGuid = _personService.Person?.Guid,
            };
        }

        report.PapersCount = receipts.Count + payments.Count;
        // Receipts add TotalDph plus Settlement, and payments add their PayedValue; a missing
        // total or value counts as 0. E.g. receipts of 10 (settlement 1) and 5 plus a payment of 4
        // give 20.
        report.Total = receipts.Sum(r => (r.Total?.TotalDph ?? 0m) + (r.Total?.Settlement ?? 0m)) + payments.Sum(p => p.PayedValue ?? 0m);
        report.Tax = receipts.Sum(r => r.Total?.Tax ?? 0m) + payments.Sum(p => p.Tax ?? 0m);
        // The next load reads this update stamp in its freeze check.
        report.UpdateDate = now;

        await _dbFactory.UpsertIntervalReport(report, token).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public string GetExportFileName(IntervalReport report)
    {
        // Each period date is formatted with a literal leading underscore, so two underscores
        // follow the stem. PeriodTo is the exclusive end, the first day of the next month.
        var stem = _localizer["IntervalReportFileName"].ToStringOrEmpty();
        // Same shape as the PLU report file name: stem__yyMMdd_yyMMdd.
        return $"{stem}_{report.PeriodFrom:_yyMMdd}{report.PeriodTo:_yyMMdd}";
    }

    /// <inheritdoc />
    public string ExportCsv(IntervalReport report)
    {
        var sb = new System.Text.StringBuilder();
        // Writes one header line and one data row, separated by semicolons and ended by \n. Dates,
        // the count and the amounts follow the current culture, so the decimal separator depends
        // on the locale.
        sb.Append("Cislo;Od;Do;Doklady;SumaDph;Dan;Suma\n");
        sb.Append(report.PaperNo ?? string.Empty).Append(';');
        sb.Append(report.PeriodFrom.ToString("d", CultureInfo.CurrentCulture)).Append(';');
        sb.Append(report.PeriodTo.ToString("d", CultureInfo.CurrentCulture)).Append(';');
        sb.Append(report.PapersCount.ToString(CultureInfo.CurrentCulture)).Append(';');
        sb.Append(FormatNum(report.Total)).Append(';');
        sb.Append(FormatNum(report.Tax)).Append(';');
        // Suma is Total minus Tax, e.g. a Total of 121 and a Tax of 21 give 100.
        sb.Append(FormatNum(report.Total - report.Tax)).Append('\n');
        return sb.ToString();
    }

    /// <inheritdoc />
    public string ExportXml(IntervalReport report)
    {
        var sb = new System.Text.StringBuilder();
        sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        sb.Append("<Uzavierka>");
        AppendXmlElement(sb, "Cislo", report.PaperNo);
        // Dates and the count are culture-invariant here, while the amounts still go through
        // FormatNum with the current culture.
        AppendXmlElement(sb, "Od", report.PeriodFrom.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        AppendXmlElement(sb, "Do", report.PeriodTo.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        AppendXmlElement(sb, "Doklady", report.PapersCount.ToString(CultureInfo.InvariantCulture));
        AppendXmlElement(sb, "SumaDph", FormatNum(report.Total));
        AppendXmlElement(sb, "Dan", FormatNum(report.Tax));
        AppendXmlElement(sb, "Suma", FormatNum(report.Total - report.Tax));
        sb.Append("</Uzavierka>");
        return sb.ToString();
    }

    /// <summary>
    /// Rounds to DecPrice (2) places through PaperMath.Round before formatting.
    /// </summary>
    private static string FormatNum(decimal value) =>
        PaperMath.Round(value, DecPrice).ToString(CultureInfo.CurrentCulture);

    /// <summary>Pripojí &lt;name&gt;escapedValue&lt;/name&gt;; null/prázdna hodnota = prázdny element.</summary>
    private static void AppendXmlElement(System.Text.StringBuilder sb, string name, string? value)
    {
        sb.Append('<').Append(name).Append('>');
        if (!string.IsNullOrEmpty(value))
            sb.Append(System.Security.SecurityElement.Escape(value));
        sb.Append("</").Append(name).Append('>');
    }
}
