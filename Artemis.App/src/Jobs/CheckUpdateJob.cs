/*
 * Checks for a newer app release when Quartz runs the job. Execute reads the supplier ICO and
 * builds a dash-joined release appKey from the update key, venue, edition, platform and
 * legislation segments. CheckNow then gathers device and database parameters and hands them, with
 * the running version, to NewVersionChecker. A newer version reaches NewVersionAvailable, which
 * broadcasts an UpdateAvailableMessage through WeakReferenceMessenger; a server status code is
 * only logged. Each segment lookup catches its own failure and returns a default, so one failed
 * lookup does not end the check.
 */
using Artemis.App.Helpers;
using Artemis.App.ModelsMessages;
using Artemis.App.Services;
using Artemis.Data;
using Artemis.Shared.Services;
using Artemis.Services;
using CommunityToolkit.Mvvm.Messaging;
using Quartz;
using Tools.Sys;
using Version = System.Version;

namespace Artemis.App.Jobs;

/// <summary>
/// Quartz will not start this job while another execution with the same JobKey is still running.
/// </summary>
[DisallowConcurrentExecution]
public class CheckUpdateJob : IJob
{
    public static readonly JobKey Key = new(nameof(CheckUpdateJob), "system");

    // Intervals
    public const int CheckIntervalHours = 26;

    public const int FirstCheckDelaySeconds = 10;
    private readonly ILogger<CheckUpdateJob> Logger;

    private const string AppKeyVenueDefault = "store";
    private const string AppKeyEditionDefault = "lite";

    private const string AppKeyPlatformDefault = "andr";
    private const string AppKeyLegislationDefault = "sk";

    public CheckUpdateJob(ILogger<CheckUpdateJob> logger)
    {
        Logger = logger;
    }

    /// <summary>
    /// Every exception is caught and logged here, so Quartz passes no JobExecutionException and
    /// JobEventsListener marks the run Finished, not Error.
    /// </summary>
    public async Task Execute(IJobExecutionContext ctx)
    {
        try
        {
            Logger.LogInformation($"{nameof(CheckUpdateJob)} started {ctx.JobDetail.Key}");

            // GetCurrentIcoAsync returns an empty string instead of throwing.
            var ico = await GetCurrentIcoAsync().ConfigureAwait(false);
            var appKey = await BuildAppKeyAsync().ConfigureAwait(false);
            CheckNow(NewVersionAvailable, ico, appKey);

            Logger.LogInformation($"{nameof(CheckUpdateJob)} finished {ctx.JobDetail.Key}");
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Error in {nameof(CheckUpdateJob)} {ctx.JobDetail.Key}");
        }
    }

    /// <summary>
    /// Builds the release appKey: update key, venue, edition, platform and legislation segments joined by '-'.
    /// </summary>
    private async Task<string> BuildAppKeyAsync()
    {
        // With UpdateKeyApp K, a restaurant database, a non-local tenant, Windows and a
        // Legislation value of 2, the segments join to K-rest-full-win-sk.
        string[] segments = [Settings.UpdateKeyApp, await GetVenueSegmentAsync().ConfigureAwait(false), GetEditionSegment(),
            GetPlatformSegment(), GetLegislationSegment()];
        var key = string.Join('-', segments);

        Logger.LogInformation("CheckUpdateJob appKey " + key);
        return key;
    }

    /// <summary>The venue part of the release appKey: "rest" for restaurants, otherwise "store".
    /// No data provider or an error → the default.</summary>
    private async Task<string> GetVenueSegmentAsync()
    {
        try
        {
            using var scope = AppServices.ServiceProvider?.CreateScope();
            var dataProvider = scope?.ServiceProvider.GetService<IArtemisDataProvider>();
            // With no service provider or no registered data provider, the default is returned
            // without touching the database. The scope is disposed when the method returns,
            // releasing scoped services.
            if (dataProvider == null) return AppKeyVenueDefault;

            var ap = await dataProvider.GetApplicationSettings().ConfigureAwait(false);
            return ap.IsRestaurant ? "rest" : AppKeyVenueDefault;
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"CheckUpdateJob: typ aplikacie pre appKey sa nepodarilo zistit, pouzije sa '{AppKeyVenueDefault}'");
            return AppKeyVenueDefault;
        }
    }

    /// <summary>The edition part of the release appKey: "lite" when the active tenant is local,
    /// otherwise "full". No tenant context or an error → the default.</summary>
    private string GetEditionSegment()
    {
        try
        {
            var tenantContext = AppServices.ServiceProvider?.GetService<ITenantContext>();
            if (tenantContext == null) return AppKeyEditionDefault;

            // Resolved from the root provider, without creating a scope.
            return tenantContext.IsActiveTenantLocal ? AppKeyEditionDefault : "full";
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"CheckUpdateJob: typ prevadzky pre appKey sa nepodarilo zistit, pouzije sa '{AppKeyEditionDefault}'");
            return AppKeyEditionDefault;
        }
    }

    /// <summary>The platform part of the appKey: "win" on WinUI, "andr" on Android;
    /// any other platform is logged and falls back to the default.</summary>
    private string GetPlatformSegment()
    {
        try
        {
            var platform = DeviceInfo.Current.Platform;
            if (platform == DevicePlatform.WinUI) return "win";
            if (platform == DevicePlatform.Android) return AppKeyPlatformDefault;

            Logger.LogWarning($"{nameof(CheckUpdateJob)}: neznama platforma '{platform}' pre appKey, pouzije sa '{AppKeyPlatformDefault}'");
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"CheckUpdateJob: platformu pre appKey sa nepodarilo zistit, pouzije sa '{AppKeyPlatformDefault}'");
        }
        // Reached after an unknown platform or a failure, so iOS or MacCatalyst also yield andr.
        return AppKeyPlatformDefault;
    }

    /// <summary>The legislation part of the appKey: "cz" for the Czech legislation, otherwise "sk".</summary>
    private string GetLegislationSegment()
    {
        try
        {
            // Only the value 1 maps to cz; any other value, 0 included, gives sk.
            return Settings.Legislation == 1 ? "cz" : AppKeyLegislationDefault;
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"CheckUpdateJob: legislativu pre appKey sa nepodarilo zistit, pouzije sa '{AppKeyLegislationDefault}'");
            return AppKeyLegislationDefault;
        }
    }

    private void CheckNow(Action<Version, string, string> newVersionAvailable, string? ico = "", string? appKey = "", Action? noNewVersion = null)
    {
        // Commas in the device name become dots, so "Till 1,2" is sent as "Till 1.2"; a null name
        // is sent as empty.
        var additionalParameters = new List<KeyValuePair<string, string>>
        {
            new("na", Settings.DeviceName?.Replace(',', '.') ?? string.Empty),
        };
        var dsn = DeviceInfoTool.GetDeviceSerialNo();
        // dsn is sent only when a serial number is found. The other keys are always added, with an
        // empty string in place of a null value.
        if (!string.IsNullOrEmpty(dsn))
            additionalParameters.Add(new KeyValuePair<string, string>("dsn", dsn));
        additionalParameters.Add(new KeyValuePair<string, string>("dma", DeviceInfoTool.GetDeviceManufacturer()));
        // A device of no known terminal type (a PC) reports its real model; a known terminal
        // reports its device type name.
        additionalParameters.Add(new KeyValuePair<string, string>("dmo",
            DeviceInfoTool.GetDeviceType() == DeviceInfoTool.AndroidDevices.None
                ? DeviceInfoTool.GetDeviceModel()
                : DeviceInfoTool.GetDeviceType().ToString()));
        additionalParameters.Add(new KeyValuePair<string, string>("gdb", Settings.DbGuid ?? string.Empty));
        additionalParameters.Add(new KeyValuePair<string, string>("idb", ico ?? string.Empty));
        additionalParameters.Add(new KeyValuePair<string, string>("gcl", Settings.DeviceID ?? string.Empty));
        additionalParameters.Add(new KeyValuePair<string, string>("os", $"{DeviceInfo.Current.Platform} {DeviceInfo.Current.VersionString}"));
        additionalParameters.Add(new KeyValuePair<string, string>("sdb", string.Empty));

        // A version string that Version cannot parse, such as one with a text suffix, throws here.
        // Execute's catch then logs it and no check is made.
        var version = new Version(AppInfo.VersionString);
        var databaseId = Settings.DbGuid;
        var paramUrl = string.Format(Settings.WebCoreProtocol + Settings.AppIdent +"."+ Settings.WebBasicCoreDomain);
        // GetEditionSegment runs again here, repeating the tenant lookup. Outside the full
        // edition, the device ID is passed in place of the address built from protocol, AppIdent
        // and domain.
        if (GetEditionSegment() != "full")
        {
            paramUrl = Settings.DeviceID;
        }

        // TRIAL followed by the local date 90 days ahead, as eight digits with the year first.
        string appKey2 = "TRIAL" + DateTime.Now.AddDays(90).ToString("yyyyMMdd");
        // Results come back only through the callbacks: a newer version goes to
        // NewVersionAvailable, a status code to ServerStatusCode, and an exception is written
        // through LogTools.
        NewVersionChecker.CheckNewVersion(version, paramUrl, databaseId, appKey, appKey2, newVersionAvailable,
            ServerStatusCode, ex => { LogTools.LogError(nameof(CheckUpdateJob), ex.ToString()); },
            additionalParameters);
    }

    private async Task<string> GetCurrentIcoAsync()
    {
        try
        {
            using var scope = AppServices.ServiceProvider?.CreateScope();
            var dataProvider = scope?.ServiceProvider.GetService<IArtemisDataProvider>();
            if (dataProvider == null) return string.Empty;

            var globalSettings = await dataProvider.GetGlobalSettings().ConfigureAwait(false);
            // A missing settings record, supplier or ICO gives an empty string.
            return globalSettings?.Supplier?.ICO ?? string.Empty;
        }
        catch (Exception ex)
        {
            Logger.LogWarning(ex, $"{nameof(CheckUpdateJob)}: nacitanie ICO pre stat parameter zlyhalo");
            return string.Empty;
        }
    }


    private void NewVersionAvailable(Version newVersion, string pageUrl, string downloadUrl)
    {
        Logger.LogInformation($"Update available {newVersion}");

        // Recipients get the version both as text and as a Version, together with the page and
        // download URLs.
        WeakReferenceMessenger.Default.Send(new UpdateAvailableMessage(
            newVersion.ToString(),
            newVersion,
            pageUrl,
            downloadUrl));
    }

    private void ServerStatusCode(int statusCode)
    {
        Logger.LogInformation($"Can't check update version. ResponseCode {statusCode}");
    }
}
