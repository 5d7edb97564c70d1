/*
 * Sends PLU and interval closing reports by e-mail, with attachments built from each report
 * service's CSV and XML exports. Both single-report methods read the auto-report settings and let
 * ShouldSend decide. They then build the attachments, subject and body, send the mail, and write
 * EmailAttempts, EmailSentUtc and EmailLastError back to the report through the data provider.
 * ProcessPendingAsync loads interval reports and then PLU reports. It keeps those that are unsent,
 * under the attempt limit and young enough, and sends them oldest first until maxEmails sends
 * succeed.
 */
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Networking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Tools;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Odosiela PLU a intervalove uzavierky e-mailom.
/// </summary>
internal class ReportEmailDispatcher:IReportEmailDispatcher
{
    /// <summary>
    /// ProcessPendingAsync requests reports of each type with this page size, and only what comes
    /// back is scanned for pending sends.
    /// </summary>
    private const int PendingScanPageSize = 50;

    private readonly IArtemisDataProvider _dbFactory;
    private readonly IPluReportService _pluReportService;
    private readonly IIntervalReportService _intervalReportService;
    private readonly IEmailSendService _emailSendService;
    private readonly IStringLocalizer<ArtemisLang> _localizer;
    private readonly ILogger<ReportEmailDispatcher> _logger;

    public ReportEmailDispatcher(
        IArtemisDataProvider dbFactory,
        IPluReportService pluReportService,
        IIntervalReportService intervalReportService,
        IEmailSendService emailSendService,
        IStringLocalizer<ArtemisLang> localizer,
        ILogger<ReportEmailDispatcher> logger)
    {
        _dbFactory = dbFactory;
        _pluReportService = pluReportService;
        _intervalReportService = intervalReportService;
        _emailSendService = emailSendService;
        _localizer = localizer;
        _logger = logger;
    }

    /// <summary>Odosle jednu PLU uzavierku. Vrati true ak sa poslala (manualne aj automaticky).</summary>
    public async Task<bool> SendPluReportAsync(PluReport report,bool force = false,CancellationToken token = default)
    {
        try
        {
            AutoReportSettings? settings = await GetSettings(token).ConfigureAwait(false);
            // ShouldSend returns false for missing settings, so the settings! below cannot be
            // null.
            if(!ShouldSend(settings,report.EmailSentUtc,report.PapersCount,force))
            {
                return false;
            }
            // Exports are passed as delegates, so only the formats chosen by EmailFormat are
            // actually generated.
            var attachments = BuildAttachments(settings!,_pluReportService.GetExportFileName(report),
                () => _pluReportService.ExportCsv(report),() => _pluReportService.ExportXml(report));
            // With prefix "Shop" and paper number "12" the subject becomes "Shop <localized text>
            // 12".
            string subject = BuildSubject(settings!,_localizer["ReportEmailSubjectPlu"],report.PaperNo);
            string body = string.Format(_localizer["ReportEmailBodyPlu"].ToStringOrEmpty(),report.PapersFrom,report.PapersTo);
            EmailSendResult? result = await SendAsync(settings!,subject,body,attachments,token).ConfigureAwait(false);
            // A null result means there is no network access; the report is neither changed nor
            // saved, so no attempt is counted.
            if(result == null)
            {
                return false;
            }
            // A failed forced resend of a report that was already sent also clears EmailSentUtc,
            // so that report counts as unsent again.
            report.EmailAttempts = NextAttempts(result,settings!,report.EmailAttempts);
            report.EmailSentUtc = result.Success ? DateTime.UtcNow : null;
            report.EmailLastError = result.Success ? null : result.ErrorMessage;
            // The report is saved on failure too, so the attempt count and the error text persist
            // for the pending scan.
            await _dbFactory.UpdatePluReport(report,token).ConfigureAwait(false);
            return result.Success;
        }
        catch(Exception ex)
        {
            _logger.LogError(ex,"ReportEmailDispatcher: odoslanie PLU uzavierky {PaperNo} zlyhalo.",report.PaperNo);
            return false;
        }
    }

    /// <summary>Odosle jednu intervalovu uzavierku. Pri force (uzivatel to schvali) sa posle aj neukoncena.</summary>
    public async Task<bool> SendIntervalReportAsync(IntervalReport report,bool force = false,CancellationToken token = default)
    {
        try
        {
            // V prevadzke sa odosielaju len ukoncene intervaly; pri vynutenom odoslani kedykolvek.
            if(!force && report.PeriodNotFinished)
            {
                return false;
            }
            AutoReportSettings? settings = await GetSettings(token).ConfigureAwait(false);
            if(!ShouldSend(settings,report.EmailSentUtc,report.PapersCount,force))
            {
                return false;
            }
            var attachments = BuildAttachments(settings!,_intervalReportService.GetExportFileName(report),
                () => _intervalReportService.ExportCsv(report),() => _intervalReportService.ExportXml(report));
            string subject = BuildSubject(settings!,_localizer["ReportEmailSubjectInterval"],report.PaperNo);
            string body = string.Format(_localizer["ReportEmailBodyInterval"].ToStringOrEmpty(),report.PeriodFrom,report.PeriodTo);
            EmailSendResult? result = await SendAsync(settings!,subject,body,attachments,token).ConfigureAwait(false);
            if(result == null)
            {
                return false;
            }
            report.EmailAttempts = NextAttempts(result,settings!,report.EmailAttempts);
            report.EmailSentUtc = result.Success ? DateTime.UtcNow : null;
            report.EmailLastError = result.Success ? null : result.ErrorMessage;
            // Interval reports are stored with an upsert, while PLU reports use an update.
            await _dbFactory.UpsertIntervalReport(report,token).ConfigureAwait(false);
            return result.Success;
        }
        catch(Exception ex)
        {
            _logger.LogError(ex,"ReportEmailDispatcher: odoslanie intervalovej uzavierky {PaperNo} zlyhalo.",report.PaperNo);
            return false;
        }
    }

    /// <summary>Prejde neodoslane ukoncene intervalove a PLU uzavierky v dosahu opakovania.</summary>
    public async Task<int> ProcessPendingAsync(int maxEmails,CancellationToken token = default)
    {
        int sent = 0;
        try
        {
            AutoReportSettings? settings = await GetSettings(token).ConfigureAwait(false);
            // A non-positive maxEmails, disabled sending or missing settings end the pass before
            // any reports are loaded.
            if(settings == null || !settings.SendEmail || maxEmails <= 0)
            {
                return 0;
            }
            // RetryMaxAgeDays below 1 counts as 1. The cutoff uses local time and is compared with
            // CreateDate.
            DateTime cutoff = DateTime.Now.AddDays(-Math.Max(1,settings.RetryMaxAgeDays));

            // Intervalove uzavierky (ukoncene obdobia)
            var intervalArgs = new LoadIntervalReportsArgs { PageSize = PendingScanPageSize };
            var intervalResult = await _intervalReportService.LoadIntervalReports(intervalArgs,token).ConfigureAwait(false);
            // Unfinished periods are dropped here because SendIntervalReportAsync would refuse
            // them without force anyway.
            IEnumerable<IntervalReport>? intervalReports = intervalResult?.Result?.Where(r => !r.PeriodNotFinished);
            foreach(IntervalReport report in FilterPending(intervalReports,r => r.EmailSentUtc,r => r.EmailAttempts,r => r.CreateDate,r => r.PapersCount,settings,cutoff))
            {
                // Only successful sends count toward the limit, so failed sends do not use up the
                // budget.
                if(sent >= maxEmails) { return sent; }
                // Passing force as false makes every ShouldSend rule apply again to each
                // candidate.
                if(await SendIntervalReportAsync(report,false,token).ConfigureAwait(false))
                {
                    sent++;
                }
            }
            // PLU uzavierky
            var pluArgs = new LoadPluReportsArgs { PageSize = PendingScanPageSize };
            var pluResult = await _pluReportService.LoadPluReports(pluArgs,token).ConfigureAwait(false);
            // PLU reports only get whatever budget the interval reports left over.
            IReadOnlyList<PluReport>? pluReports = pluResult?.Result;
            foreach(PluReport report in FilterPending(pluReports,r => r.EmailSentUtc,r => r.EmailAttempts,r => r.CreateDate,r => r.PapersCount,settings,cutoff))
            {
                if(sent >= maxEmails) { return sent; }
                if(await SendPluReportAsync(report,false,token).ConfigureAwait(false))
                {
                    sent++;
                }
            }
        }
        catch(Exception ex)
        {
            _logger.LogError(ex,"ReportEmailDispatcher: opakovanie neodoslanych uzavierok zlyhalo.");
        }
        return sent;
    }

    /// <summary>
    /// Works for both report types through accessor delegates. RetryMaxAttempts below 1 counts as
    /// 1; with 3, reports with 0 to 2 attempts pass. ToList fixes the candidate set before sending
    /// changes EmailAttempts and EmailSentUtc on those same objects, and OrderBy sends the oldest
    /// first.
    /// </summary>
    private static IEnumerable<T> FilterPending<T>(
        IEnumerable<T>? source,
        Func<T,DateTime?> sentUtc,
        Func<T,int> attempts,
        Func<T,DateTime> created,
        Func<T,int> papersCount,
        AutoReportSettings settings,
        DateTime cutoff)
    {
        if(source == null)
        {
            return Enumerable.Empty<T>();
        }
        return source
          .Where(r => !sentUtc(r).HasValue
            && attempts(r) < Math.Max(1,settings.RetryMaxAttempts)
            && created(r) >= cutoff
            && (!settings.SkipEmptyReports || papersCount(r) > 0))
          .OrderBy(created)
          .ToList();
    }

    // Automatika posiela ak je odosielanie zapnute a uzavierka sa este neodoslala, alebo pri vynutenom rucnom odoslani.
    private static bool ShouldSend(AutoReportSettings? settings,DateTime? alreadySentUtc,int papersCount,bool force)
    {
        if(settings == null)
        {
            return false;
        }
        // Chyba-li prijemca, neda sa poslat nicim
        if(!settings.RecipientEmails.HasAny())
        {
            return false;
        }
        // Force skips only the rules that follow: the enable switch, the already-sent marker and
        // the empty-report rule.
        if(force)
        {
            return true;
        }
        if(!settings.SendEmail)
        {
            return false;
        }
        if(alreadySentUtc.HasValue)
        {
            return false;
        }
        // A report with zero or negative papers counts as empty.
        if(settings.SkipEmptyReports && papersCount <= 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns null only when there is no network. An unconfigured send service gives a permanent
    /// failure, which NextAttempts turns into an exhausted attempt count.
    /// </summary>
    private async Task<EmailSendResult?> SendAsync(AutoReportSettings settings,string subject,string body,
        IReadOnlyList<EmailSendAttachment> attachments,CancellationToken token)
    {
        // Bez pripojenia ziadny pokus sa v automatike nepocita
        if(Connectivity.Current.NetworkAccess == NetworkAccess.None)
        {
            return null;
        }
        if(!await _emailSendService.IsConfiguredAsync(token).ConfigureAwait(false))
        {
            return EmailSendResult.Fail("Odosielanie emailov nie je nastavene.", isPermanent: true);
        }
        // Callers pass settings that have already passed ShouldSend, so they are non-null here.
        var message = new EmailSendMessage
        {
            To = settings?.RecipientEmails ?? new List<string>(),
            Cc = settings!.CcEmails,
            Subject = subject,
            Body = body,
            Attachments = attachments
        };
        return await _emailSendService.SendAsync(message,token).ConfigureAwait(false);
    }

    /// <summary>
    /// With RetryMaxAttempts 3 and current 1, a transient failure gives 2 and a permanent one gives
    /// 3, which no longer passes the attempts &lt; 3 filter in FilterPending. Success leaves the
    /// count unchanged.
    /// </summary>
    private static int NextAttempts(EmailSendResult result,AutoReportSettings settings,int current)
    {
        if(result.Success)
        {
            return current;
        }
        return result.IsPermanent ? Math.Max(1,settings.RetryMaxAttempts) : current + 1;
    }

    /// <summary>
    /// EmailFormat is cast to AutoReportFormat. Any value other than Xml, Csv or Both yields an
    /// empty list, and the mail is then sent with no attachments. XML is added before CSV.
    /// </summary>
    private static List<EmailSendAttachment> BuildAttachments(AutoReportSettings settings,string fileNameBase,
        Func<string> exportCsv,Func<string> exportXml)
    {
        var result = new List<EmailSendAttachment>();
        AutoReportFormat format = (AutoReportFormat)settings!.EmailFormat;
        if(format == AutoReportFormat.Xml || format == AutoReportFormat.Both)
        {
            // XML export v UTF-8 bez BOM
            byte[] xmlBytes = new UTF8Encoding(false).GetBytes(exportXml());
            result.Add(new EmailSendAttachment(fileNameBase + ".xml","application/xml",xmlBytes));
        }
        if(format == AutoReportFormat.Csv || format == AutoReportFormat.Both)
        {
            // CSV export v kodovani CP1250
            byte[] csvBytes = Encoding.GetEncoding(1250).GetBytes(exportCsv());
            result.Add(new EmailSendAttachment(fileNameBase + ".csv","text/csv",csvBytes));
        }
        return result;
    }

    private static string BuildSubject(AutoReportSettings settings,string text,string paperNo)
    {
        // A blank paper number is left out of the subject rather than adding a trailing space.
        string baseSubject = string.IsNullOrWhiteSpace(paperNo) ? text : $"{text} {paperNo}";
        if(!string.IsNullOrWhiteSpace(settings.SubjectPrefix))
        {
            return $"{settings.SubjectPrefix.Trim()} {baseSubject}";
        }
        return baseSubject;
    }

    /// <summary>
    /// Returns null when the global settings, RawSettings or AutoReports are missing, and every
    /// caller treats that as do not send.
    /// </summary>
    private async Task<AutoReportSettings?> GetSettings(CancellationToken token)
    {
        var globalSetting = await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false);
        return globalSetting?.RawSettings?.AutoReports;
    }
}
