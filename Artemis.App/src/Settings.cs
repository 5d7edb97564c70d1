/*
 * Keeps the app's settings in the device preferences store. Each property reads its key with a
 * built-in default and writes straight back, so nothing is cached in memory and the next read
 * anywhere sees a new value. String settings go through GetString and SetString; the other types
 * call the store directly. DeviceID makes and saves an id on its first read, and the two
 * active-tenant properties share their keys with the sign-in form's properties.
 */
namespace Artemis.App;

/// <summary>
/// The app's own settings, each stored under its camel-case name in the device preferences
/// (the keys that BackupDataService saves as "global.*" are the same names).
/// </summary>
public static class Settings
{
    /// <summary>
    /// A property rather than a field, so every read and write goes to Preferences.Default at the
    /// moment of the call, and no copy is held here that could get out of step with the store.
    /// </summary>
    static IPreferences Store => Preferences.Default;

    static string GetString(string key, string defaultValue = "") => Store.Get(key, defaultValue);
    static void SetString(string key, string? value) => Store.Set(key, value ?? string.Empty);

    #region Device and tenant

    public static string AppIdent { get => GetString("appIdent"); set => SetString("appIdent", value); }

    /// <summary>
    /// This installation's id; made once, on the first read, and kept.
    /// </summary>
    public static string DeviceID
    {
        get
        {
            var id = GetString("deviceID");
            // An empty or missing value counts as no id, so a new one is made and saved; after
            // DeviceID is set to "" or null, the next read gives a fresh id instead of the old
            // one.
            if (string.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString();
                SetString("deviceID", id);
            }
            return id;
        }
        // Writing stores the value as given; only the getter fills in a missing id.
        set => SetString("deviceID", value);
    }

    public static string DeviceName { get => GetString("deviceName"); set => SetString("deviceName", value); }
    public static string DbGuid { get => GetString("dbGuid"); set => SetString("dbGuid", value); }

    /// <summary>
    /// The active tenant's subdomain and last login: the sign-in form keeps them (LoginFormSubdomain, LoginFormName).
    /// </summary>
    public static string ActiveTenantSubdomain { get => LoginFormSubdomain; set => LoginFormSubdomain = value; }
    /// <summary>
    /// This property and LoginFormName both use the "loginFormName" key, so a change through either
    /// is seen through the other; ActiveTenantSubdomain and "loginFormSubdomain" work the same way.
    /// </summary>
    public static string ActiveTenantLastUserLogin { get => LoginFormName; set => LoginFormName = value; }
    public static string PendingAddTenant { get => GetString("pendingAddTenant"); set => SetString("pendingAddTenant", value); }
    /// <summary>
    /// Reads false until something stores true, as on a fresh install or after the preferences are
    /// cleared.
    /// </summary>
    public static bool ServicesIsInited { get => Store.Get("servicesIsInited", false); set => Store.Set("servicesIsInited", value); }

    /// <summary>
    /// 0 = Slovakia, 1 = Czech republic.
    /// </summary>
    public static int Legislation { get => Store.Get("legislation", 0); set => Store.Set("legislation", value); }

    #endregion

    #region Addresses

    public static string ServiceURL { get => GetString("serviceURL"); set => SetString("serviceURL", value); }
    /// <summary>
    /// The protocol carries its own "://", and WebCoreURL joins it on with no separator: with
    /// subdomain "shop" the result is the protocol + "shop." + WebCoreDomain, and with no subdomain
    /// it is the protocol + WebBasicCoreDomain.
    /// </summary>
    public static string WebCoreProtocol { get => GetString("webCoreProtocol", "https://"); set => SetString("webCoreProtocol", value); }
    public static string WebApiUrl { get => GetString("webApiUrl", "app-api"); set => SetString("webApiUrl", value); }
    public static string WebBasicCoreDomain { get => GetString("webBasicCoreDomain", "pos-backend.example"); set => SetString("webBasicCoreDomain", value); }
    public static string WebCoreDomain { get => GetString("webCoreDomain", "pos-backend.example"); set => SetString("webCoreDomain", value); }

    /// <summary>
    /// The web address of the active tenant; the plain web domain for a tenant with no subdomain (a local one).
    /// </summary>
    public static string WebCoreURL => string.IsNullOrEmpty(ActiveTenantSubdomain)
        ? WebCoreProtocol + WebBasicCoreDomain
        : WebCoreProtocol + ActiveTenantSubdomain + "." + WebCoreDomain;

    public static string SarahUrlEndpoint { get => GetString("sarahUrlEndpoint"); set => SetString("sarahUrlEndpoint", value); }
    public static string SupportEmail { get => GetString("supportEmail"); set => SetString("supportEmail", value); }
    public static string UpdateKeyApp { get => GetString("updateKeyApp", "artemis"); set => SetString("updateKeyApp", value); }

    #endregion

    #region Sign-in

    public static string LoginFormName { get => GetString("loginFormName"); set => SetString("loginFormName", value); }
    public static string LoginFormSubdomain { get => GetString("loginFormSubdomain"); set => SetString("loginFormSubdomain", value); }
    public static bool AlwaysLogin { get => Store.Get("alwaysLogin", false); set => Store.Set("alwaysLogin", value); }
    public static string AlwaysLoginUserGuid { get => GetString("alwaysLoginUserGuid"); set => SetString("alwaysLoginUserGuid", value); }
    /// <summary>
    /// PIN sign-in is on unless it is turned off; the other sign-in switches start off.
    /// </summary>
    public static bool AllowPINLogin { get => Store.Get("allowPINLogin", true); set => Store.Set("allowPINLogin", value); }
    public static bool AlwaysOpenSale { get => Store.Get("alwaysOpenSale", false); set => Store.Set("alwaysOpenSale", value); }
    /// <summary>
    /// Unset, this reads DateTime.MinValue, which is earlier than any real clock time.
    /// </summary>
    public static DateTime LockOutExpiration { get => Store.Get("lockOutExpiration", DateTime.MinValue); set => Store.Set("lockOutExpiration", value); }

    #endregion

    #region App

    public static bool DebugMode { get => Store.Get("debugMode", false); set => Store.Set("debugMode", value); }
    public static string CultureInfo { get => GetString("cultureInfo", "en"); set => SetString("cultureInfo", value); }
    public static bool AutoStart { get => Store.Get("autoStart", false); set => Store.Set("autoStart", value); }
    public static bool CheckUpdate { get => Store.Get("checkUpdate", true); set => Store.Set("checkUpdate", value); }
    public static bool UseWebView { get => Store.Get("useWebView", false); set => Store.Set("useWebView", value); }
    public static bool IsWebBrowserAvailable { get => Store.Get("isWebBrowserAvailable", true); set => Store.Set("isWebBrowserAvailable", value); }
    public static bool SendCrashAutomatic { get => Store.Get("sendCrashAutomatic", false); set => Store.Set("sendCrashAutomatic", value); }

    /// <summary>
    /// 0 = off.
    /// </summary>
    public static int AnalyticsMode { get => Store.Get("analyticsMode", 0); set => Store.Set("analyticsMode", value); }
    public static bool UnattendMode { get => Store.Get("unattendMode", false); set => Store.Set("unattendMode", value); }
    public static bool HomeStatsCollapsed { get => Store.Get("homeStatsCollapsed", false); set => Store.Set("homeStatsCollapsed", value); }

    /// <summary>
    /// 0 = follow the system, 1 = light, 2 = dark.
    /// </summary>
    public static int AppThemePreference { get => Store.Get("appThemePreference", 0); set => Store.Set("appThemePreference", value); }

    #endregion

    #region Devices

    /// <summary>
    /// All device broadcast and reader switches start off; the two GPS broadcast numbers read 60
    /// and 100 when unset.
    /// </summary>
    public static bool UsePhoneBroadcast { get => Store.Get("usePhoneBroadcast", false); set => Store.Set("usePhoneBroadcast", value); }
    public static bool UseGPSBroadcast { get => Store.Get("useGPSBroadcast", false); set => Store.Set("useGPSBroadcast", value); }
    public static bool UseNFCReader { get => Store.Get("useNFCReader", false); set => Store.Set("useNFCReader", value); }
    public static int IntervalGPSBroadcast { get => Store.Get("intervalGPSBroadcast", 60); set => Store.Set("intervalGPSBroadcast", value); }
    public static int MetersGPSBroadcast { get => Store.Get("metersGPSBroadcast", 100); set => Store.Set("metersGPSBroadcast", value); }
    public static bool IsPhoneAwailable { get => Store.Get("isPhoneAwailable", false); set => Store.Set("isPhoneAwailable", value); }
    public static bool IsGPSAwailable { get => Store.Get("isGPSAwailable", false); set => Store.Set("isGPSAwailable", value); }

    #endregion

    #region Sync and backup

    /// <summary>
    /// On by default; NotifyService passes this value on as its own AllowCloudSync.
    /// </summary>
    public static bool AllowCloudSync { get => Store.Get("allowCloudSync", true); set => Store.Set("allowCloudSync", value); }
    /// <summary>
    /// These three settings read 60, 15 and 5 when unset; this class only stores the numbers and
    /// does not relate them to one another.
    /// </summary>
    public static int SyncDataFinPapersIntervalMin { get => Store.Get("syncDataFinPapersIntervalMin", 60); set => Store.Set("syncDataFinPapersIntervalMin", value); }
    public static int SyncDataFinPapersIntervalSkip { get => Store.Get("syncDataFinPapersIntervalSkip", 15); set => Store.Set("syncDataFinPapersIntervalSkip", value); }
    public static int SyncDataFinPapersSkipMaxCount { get => Store.Get("syncDataFinPapersSkipMaxCount", 5); set => Store.Set("syncDataFinPapersSkipMaxCount", value); }

    /// <summary>
    /// DateTime.MinValue until the first backup.
    /// </summary>
    public static DateTime LastBackupAt { get => Store.Get("lastBackupAt", DateTime.MinValue); set => Store.Set("lastBackupAt", value); }
    public static int LastBackupMode { get => Store.Get("lastBackupMode", 0); set => Store.Set("lastBackupMode", value); }
    public static bool LocalBackupAutoEnabled { get => Store.Get("localBackupAutoEnabled", false); set => Store.Set("localBackupAutoEnabled", value); }

    /// <summary>
    /// 1 = local folder, 2 = Google Drive.
    /// </summary>
    public static int LocalBackupMode { get => Store.Get("localBackupMode", 1); set => Store.Set("localBackupMode", value); }
    public static string LocalBackupFolder { get => GetString("localBackupFolder"); set => SetString("localBackupFolder", value); }

    /// <summary>
    /// Time of day as "HH:mm".
    /// </summary>
    public static string LocalBackupTime { get => GetString("localBackupTime", "02:00"); set => SetString("localBackupTime", value); }
    /// <summary>
    /// Unset, the interval reads 1 and the keep count on the next line reads 7.
    /// </summary>
    public static int LocalBackupIntervalDays { get => Store.Get("localBackupIntervalDays", 1); set => Store.Set("localBackupIntervalDays", value); }
    public static int LocalBackupKeepCount { get => Store.Get("localBackupKeepCount", 7); set => Store.Set("localBackupKeepCount", value); }
    public static bool LocalGoogleDriveConnected { get => Store.Get("localGoogleDriveConnected", false); set => Store.Set("localGoogleDriveConnected", value); }

    #endregion

    #region Window

    /// <summary>
    /// The generic Get infers its type from the default, so the d suffix makes these reads doubles;
    /// an unset window sits at 0,0 with a size of 1280 by 800.
    /// </summary>
    public static double WindowX { get => Store.Get("windowX", 0d); set => Store.Set("windowX", value); }
    public static double WindowY { get => Store.Get("windowY", 0d); set => Store.Set("windowY", value); }
    public static double WindowWidth { get => Store.Get("windowWidth", 1280d); set => Store.Set("windowWidth", value); }
    public static double WindowHeight { get => Store.Get("windowHeight", 800d); set => Store.Set("windowHeight", value); }
    public static bool WindowIsMaximized { get => Store.Get("windowIsMaximized", false); set => Store.Set("windowIsMaximized", value); }

    #endregion
}
