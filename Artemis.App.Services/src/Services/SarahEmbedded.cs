/*
 * Hosts the Sarah library in-process and reconfigures it lazily from the device settings. Job
 * execution, job cancellation and ApplyModeChangeAsync all go through IsInitialized. It compares
 * the settings last applied with the current ones and, under a lock, rebuilds a ConfigDriver,
 * stops listening servers, loads the new config and restarts them when anything differs. In LAN
 * discovery mode the config only enables a discovery server and an mDNS publish service. Otherwise
 * it holds one static HTTP POS server device whose code list grows with each new device code seen.
 * The discovery properties read the dynamically found POS server devices from the library's output
 * devices.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Artemis.Localization;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sarah;
using Sarah.Comm.mDNS;
using Sarah.Comm.Http;
using Sarah.Core;
using DeviceType = Sarah.Core.DeviceType;
using Sarah.Devices.ServerService;
using Tools;

namespace Artemis.App.Services.Services;
internal class SarahEmbedded : ISarahLanDiscovery
{
    private readonly IDeviceSettings _deviceSettings;
    private readonly IStoragePersistVariablesProvider _storagePersistVariablesProvider;
    private readonly ILoggerFactory _loggerFactory;
    private readonly IStringLocalizer<ArtemisLang> _localizer;
    /// <summary>
    /// Both flags become true together at the end of the first successful configuration;
    /// _initializedFirst gates the one-time factory Init calls and logger start.
    /// </summary>
    private bool _initialized;
    private bool _initializedFirst;
    /// <summary>
    /// Snapshot of the settings applied by the last configuration, compared by NeedsReconfigure;
    /// nothing here changes if configuration throws before the end, so the next call retries.
    /// </summary>
    private string _appliedUrlEndpoint;
    private bool? _appliedLanDiscovery;
    private string _appliedAppIdent;
    /// <summary>
    /// Set once and never reset, so the publish service factory is handed to the server manager at
    /// most once per instance, even if discovery is toggled.
    /// </summary>
    private bool _publishServiceRegistered;
    /// <summary>
    /// Device codes already placed in the static HTTP device's Codes; only the keys matter, and
    /// lookups use the default case-sensitive comparer.
    /// </summary>
    private readonly ConcurrentDictionary<string, bool> _currentDevices = new();
    private mDNSService _mDnsService;
    /// <summary>
    /// Serializes replacement of _mDnsService when the publish factory is invoked.
    /// </summary>
    private readonly object _mDnsLock = new();
    public SarahEmbedded(IDeviceSettings deviceSett, IStoragePersistVariablesProvider storagePersistVariablesProvider, ILoggerFactory loggerFactory, IStringLocalizer<ArtemisLang> localizer)
    {
        _deviceSettings = deviceSett;
        _storagePersistVariablesProvider = storagePersistVariablesProvider;
        _loggerFactory = loggerFactory;
        _localizer = localizer;
    }
    private string GetResourceText(string resourceKey)
    {
        var localeString = _localizer[resourceKey];
        return localeString;
    }
    private bool IsLanDiscoveryEnabled
    {
        get => _deviceSettings.SarahLanDiscovery;
    }
    private string CurrentUrlEndpoint
    {
        get => (_deviceSettings.SarahUrlEndpoint ?? string.Empty).TrimEnd('/');
    }
    private string CurrentAppIdent
    {
        get => _deviceSettings.AppIdent ?? string.Empty;
    }
    /// <summary>
    /// In discovery mode only the flag and app ident matter, because the config has no static
    /// device. Example: discovery off, same endpoint, code "abc" not yet in _currentDevices gives
    /// true, so the rebuild adds "abc" to the device's codes.
    /// </summary>
    private bool NeedsReconfigure(string deviceCode)
    {
        if (!_initialized) return true;
        if (IsLanDiscoveryEnabled != _appliedLanDiscovery) return true;
        if (!string.Equals(_appliedAppIdent, CurrentAppIdent, StringComparison.OrdinalIgnoreCase)) return true;
        if (IsLanDiscoveryEnabled) return false;
        if (!string.Equals(_appliedUrlEndpoint, CurrentUrlEndpoint, StringComparison.OrdinalIgnoreCase)) return true;
        return !string.IsNullOrWhiteSpace(deviceCode) && !_currentDevices.ContainsKey(deviceCode);
    }
    private bool IsInitialized(string deviceCode)
    {
        // Double-checked: the unlocked check keeps the common path cheap, and the recheck under
        // lock stops concurrent callers from rebuilding twice.
        if (NeedsReconfigure(deviceCode))
        {
            lock (this)
            {
                if (NeedsReconfigure(deviceCode))
                {
                    // Global flags and the persist provider are set again on every
                    // reconfiguration, while the factories below are initialized only on the first
                    // pass.
                    GlobalSarah.Embedded = true;
                    GlobalSarah.AspNetBackgroundApp = true;
                    GlobalSarah.UseCacheForOutputDevcies = true;
                    GlobalSarah.IsDebugMode = true;
                    StoragePersistVariables.RegisterStoragePersistVariablesProvider(() => _storagePersistVariablesProvider);
                    if (!_initializedFirst)
                    {
                        Sarah.Comm.Http.Factory.Init();
                        Sarah.Comm.mDNS.Factory.Init();
                    }
                    SetSrahLegislative();
                    // New code list = codes already known plus the requested one, so earlier
                    // devices keep being routed after a rebuild.
                    List<string> deviceCodes = _currentDevices.Keys.ToList();
                    if (!string.IsNullOrWhiteSpace(deviceCode)) deviceCodes.Add((deviceCode) ?? string.Empty);
                    ConfigDriver newConfig = GetSarConfig(deviceCodes);
                    // Running servers are stopped before GlobalSarah.Config is swapped;
                    // StartSarahServersIfNeeded restarts them only in discovery mode.
                    StopSarahServersIfRunning();
                    GlobalSarah.Config = newConfig;
                    if (!_initializedFirst)
                    {
                        GlobalSarah.ServerManager.SetLogger(_loggerFactory);
                        GlobalSarah.ServerManager.StartLog();
                    }
                    RegisterPublishService();
                    GlobalSarah.ServerManager.LoadNewConfig(false, false);
                    StartSarahServersIfNeeded();
                    // The code is recorded only after the config loaded without throwing.
                    if (!string.IsNullOrWhiteSpace(deviceCode)) _currentDevices[(deviceCode) ?? string.Empty] = true;
                    _appliedUrlEndpoint = CurrentUrlEndpoint;
                    _appliedLanDiscovery = IsLanDiscoveryEnabled;
                    _appliedAppIdent = CurrentAppIdent;
                    _initializedFirst = true;
                    _initialized = true;
                }
            }
        }
        return _initialized;
    }
    private void SetSrahLegislative()
    {
        Country.CurrentCountry = CountryCode.Slovakia;
    }
    /// <summary>
    /// Every built-in server, tray, balloon and logging option is off, and ClientKey is the device
    /// id. In discovery mode only DiscoveryServer is enabled and no devices are added. Otherwise
    /// one static POS server device points at the endpoint plus "/api/v1".
    /// </summary>
    private ConfigDriver GetSarConfig(List<string> deviceCodes)
    {
        string clientKey = _deviceSettings.DeviceId;
        bool log = false;
        ConfigDriver config = new ConfigDriver()
        {
            ClientKey = clientKey,
            HttpServer = false,
            POSServer = false,
            PomServer = false,
            FregyServer = false,
            AppIdent = _deviceSettings.AppIdent,
            FregyClientReconnectIntervalMs = 0,
            TryIcon = false,
            BalloonEnabled = false,
            AutomaticPortControl = false,
            Log = log,
            LogBills = log,
            LogAllCommands = log,
            BillType = SarahBillType.NONE,
            AllowReports = false,
            AllowUserFunctions = false,
            PrintCopyLastBillAuto = false,
            DeleteReturnFile = true,
            Embedded = new ConfigEmbedded()
            {
                TryIcon = false,
                BalloonEnabled = false,
                AutomaticPortControl = false,
                AllowReports = false,
                AllowUserFunctions = false,
                AllowChangeAppDataFolder = false,
                KeepSerialPortOpen = false,
                LogTemp = log,
                LogBills = log,
                LogAllCommands = log,
                PrintCopyLastBillAuto = false,
                OpenDrawerBeforeSale = false
            },
            ShowLogs = false,
            LoadFailed = false,
            Version = "1.2.0.0",
            AllowChangeAppDataFolder = false,
            AllowUserTestSale = false,
            ConfigDevices = new List<ConfigDevice>()
        };
        if (IsLanDiscoveryEnabled)
        {
            config.DiscoveryServer = true;
            return config;
        }
        string serverUrl = _deviceSettings.SarahUrlEndpoint.TrimEnd('/');
        string appIdent = _deviceSettings.AppIdent;
        string path = "/api/v1";
        Uri url = new(new Uri(serverUrl), path);
        config.ConfigDevices.Add(new ConfigDevice()
        {
            Active = true,
            Dynamic = false,
            ConfigDeviceInternal = new POSClientConfig()
            {
                ClientType = CommClientType.HTTP,
                ServerPath = path,
                ServerPort = url.Port,
                ServerUrl = url,
                UseHttp = url.Scheme.Equals("http"),
                UseHttps = url.Scheme.Equals("https"),
                TryTSClientIP = false,
                DnsBackup = false,
                ClientKey = appIdent
            },
            Codes = deviceCodes,
            DeviceType = DeviceType.POSServer
        });
        return config;
    }
    private void RegisterPublishService()
    {
        if (!IsLanDiscoveryEnabled || _publishServiceRegistered) return;
        try
        {
            string instanceId = _deviceSettings.DeviceId;
            // With no device id, a random 32-hex-digit GUID is used, and "-art" is appended in
            // both cases.
            if (string.IsNullOrWhiteSpace(instanceId)) instanceId = Guid.NewGuid().ToString("N");
            instanceId += "-art";
            // A factory, not an instance, is registered; each invocation builds a fresh service
            // through CreateMdnsService.
            GlobalSarah.ServerManager.SetPublishService(() => CreateMdnsService(instanceId));
            _publishServiceRegistered = true;
            GlobalSarah.ServerManager.LogAction("LAN discovery: sluzba vyhladavania (mDNS) zaregistrovana");
        }
        catch (Exception ex)
        {
            GlobalSarah.HandleException(ex);
        }
    }
    private mDNSService CreateMdnsService(string instanceId)
    {
        // The previous service is disposed first, and dispose errors are swallowed so a
        // replacement is always created; the app ident is read through a delegate so later setting
        // changes are seen.
        lock (_mDnsLock)
        {
            if (_mDnsService != null)
            {
                try { _mDnsService.Dispose(); }
                catch { }
                _mDnsService = null;
            }
            _mDnsService = new mDNSService(instanceId, () => CurrentAppIdent, () => SarahPlatformContext.Provider?.Invoke(), MdnsProviderType.Platform);
            return _mDnsService;
        }
    }
    private void StartSarahServersIfNeeded()
    {
        if (!IsLanDiscoveryEnabled) return;
        try
        {
            GlobalSarah.ServerManager.StartServer(false);
            // The log line records whether any server actually ended up listening.
            GlobalSarah.ServerManager.LogAction("LAN discovery: vyhladavanie POS Manazerov spustene, pocuva=" + GlobalSarah.ServerManager.IsAnyServerListening);
        }
        catch (Exception ex)
        {
            GlobalSarah.HandleException(ex);
        }
    }
    private void StopSarahServersIfRunning()
    {
        try
        {
            if (!GlobalSarah.ServerManager.IsAnyServerListening) return;
            GlobalSarah.ServerManager.StopServer(false);
            GlobalSarah.ServerManager.LogAction("LAN discovery: vyhladavanie zastavene (prestavuje sa konfiguracia)");
        }
        catch (Exception ex)
        {
            GlobalSarah.HandleException(ex);
        }
    }
    private List<Sarah.ProcessingData.OutputDevice> GetLanProxyDevices()
    {
        try
        {
            // Returns an empty list, never null, when discovery is off, devices aren't loaded, or
            // anything throws.
            if (!IsLanDiscoveryEnabled || !GlobalSarah.IsOutputDevicesLoaded) return new List<Sarah.ProcessingData.OutputDevice>();
            List<Sarah.ProcessingData.OutputDevice> devices = GlobalSarah.OutputDevices;
            if (devices == null) return new List<Sarah.ProcessingData.OutputDevice>();
            // Snapshots the list before filtering. Requiring Dynamic excludes the static device
            // built in GetSarConfig, which has Dynamic = false.
            return devices.ToList().Where(d => d?.ConfigDevice != null && d.ConfigDevice.Dynamic && d.ConfigDevice.DeviceType == DeviceType.POSServer).ToList();
        }
        catch (Exception ex)
        {
            GlobalSarah.HandleException(ex);
            return new List<Sarah.ProcessingData.OutputDevice>();
        }
    }
    public bool IsLanDiscoveryMode => IsLanDiscoveryEnabled;
    public int FoundServerCount => GetLanProxyDevices().Count;
    public IReadOnlyList<string> FoundDeviceCodes
    {
        // Codes are trimmed, deduplicated case-insensitively and sorted. Example: ["A1 ", "a1",
        // "b2"] yields ["A1", "b2"].
        get => GetLanProxyDevices()
            .SelectMany(d => d.ConfigDevice?.Codes ?? new List<string>())
            .Where(c => !string.IsNullOrWhiteSpace(c))
            .Select(c => c.Trim())
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .OrderBy(c => c, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }
    public IReadOnlyList<SarahLanServer> FoundServers
    {
        get
        {
            List<Sarah.ProcessingData.OutputDevice> devices = GetLanProxyDevices();
            if (devices.Count == 0) return new List<SarahLanServer>();
            // Liveness keyed by instance id, case-insensitive; if enumeration fails, the map stays
            // partial or empty and LastSeen is then null.
            Dictionary<string, LanServiceLivenessInfo> liveness = new(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (LanServiceLivenessInfo info in GlobalSarah.GetKnownLanServices())
                {
                    if (info != null && !string.IsNullOrEmpty(info.InstanceId)) liveness[info.InstanceId] = info;
                }
            }
            catch (Exception ex)
            {
                GlobalSarah.HandleException(ex);
            }
            // Counts how many devices carry each code; Distinct makes a device count once per
            // code. Example: X has [k1, k1] and Y has [K1], so k1 → 2.
            Dictionary<string, int> codeOwners = new(StringComparer.OrdinalIgnoreCase);
            foreach (Sarah.ProcessingData.OutputDevice d in devices)
            {
                foreach (string c in (d.ConfigDevice?.Codes ?? new List<string>()).Where(c => !string.IsNullOrWhiteSpace(c)).Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    codeOwners.TryGetValue(c, out int n);
                    codeOwners[c] = n + 1;
                }
            }
            return devices.Select(d =>
                {
                    POSClientConfig cfg = d.ConfigDevice?.ConfigDeviceInternal as POSClientConfig;
                    // The device's ClientKey acts as the instance id, both for the liveness lookup
                    // and as the server Name.
                    string instanceId = cfg?.ClientKey ?? string.Empty;
                    List<string> codes = (d.ConfigDevice?.Codes ?? new List<string>()).ToList();
                    liveness.TryGetValue(instanceId, out LanServiceLivenessInfo live);
                    return new SarahLanServer
                    {
                        Name = instanceId,
                        DeviceName = cfg?.DeviceName ?? string.Empty,
                        Url = cfg?.ServerUrl?.ToString() ?? string.Empty,
                        Codes = codes,
                        IsUnreachable = d.IsUnreachable,
                        UnreachableSince = d.UnreachableSinceUtc?.ToLocalTime(),
                        LastSeen = live?.LastSeenUtc.ToLocalTime(),
                        ConflictCodes = codes.Where(c => !string.IsNullOrWhiteSpace(c) && codeOwners.TryGetValue(c, out int n) && n > 1).ToList()
                    };
                })
                .OrderBy(s => s.DisplayName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }
    public Task ApplyModeChangeAsync()
    {
        // Reconfigures on the thread pool with no device code; exceptions are handed to
        // GlobalSarah.HandleException, so the task itself completes normally.
        return Task.Run(() =>
        {
            try
            {
                IsInitialized(null);
            }
            catch (Exception ex)
            {
                GlobalSarah.HandleException(ex);
            }
        });
    }
    public Bill JobExecute(SarahJobData xmlTask)
    {
        // The bill's device code feeds NeedsReconfigure, so in HTTP mode an unseen code triggers a
        // rebuild before the job runs; a missing code adds nothing.
        if (IsInitialized(xmlTask.Bill?.DeviceInfo?.Code?.ToLowerOrDefault()))
        {
            Bill bill = GlobalSarah.ServerManager.JobExecute(xmlTask);
            return bill;
        }
        throw new MessageException(GetResourceText("POSSarahNotInitializedSendJob")) { CodeNumber = 9999 };
    }
    public bool JobCancel(SarahJobData jobData)
    {
        // Cancellation passes no code, so only setting changes can trigger a rebuild here.
        if (IsInitialized(null))
        {
            bool succcess = GlobalSarah.ServerManager.JobCancel(jobData, true);
            return succcess;
        }
        throw new MessageException(GetResourceText("POSSarahNotInitializedCancelJob")) { CodeNumber = 9999 };
    }
}
