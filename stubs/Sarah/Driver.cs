// Stand-in for the maker's Sarah device library: the driver (global state, configuration, server manager, output devices, storage provider, inter-app bus).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Sarah.Comm.mDNS;
using Sarah.Devices.ServerService;
using Sarah.ProcessingData;

namespace Sarah
{
    /// <summary>
    /// Gives the driver the folder it keeps its files in. The app registers its own provider.
    /// </summary>
    public interface IStoragePersistVariablesProvider
    {
        /// <summary>
        /// The app's data folder; the driver keeps its files in the "sarah" folder under it.
        /// </summary>
        string AppDataFolder { get; }
    }

    /// <summary>
    /// Where the driver's persistent files go: under the registered provider's app data folder,
    /// or under the user's local application data when no provider is registered.
    /// </summary>
    public static class StoragePersistVariables
    {
        private static Func<IStoragePersistVariablesProvider> _providerFactory;

        public static void RegisterStoragePersistVariablesProvider(Func<IStoragePersistVariablesProvider> providerFactory)
        {
            _providerFactory = providerFactory;
        }

        /// <summary>
        /// The driver's own folder; created when missing.
        /// </summary>
        public static string StorageFolder
        {
            get
            {
                string appData = _providerFactory?.Invoke()?.AppDataFolder;
                if (string.IsNullOrWhiteSpace(appData))
                {
                    appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                }
                string folder = System.IO.Path.Combine(appData, "sarah");
                System.IO.Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }

    /// <summary>
    /// Carries scans and weights between apps on one machine.
    /// </summary>
    public interface IInterAppBus
    {
        bool IsAvailable { get; }

        event EventHandler<ScanReceivedEventArgs> ScanReceived;

        event EventHandler<WeightReceivedEventArgs> WeightReceived;

        Task TrySendScanAsync(string code, CancellationToken ct = default);

        Task TrySendWeightAsync(string weight, CancellationToken ct = default);

        void PublishScan(string code);

        void PublishWeight(string weight);
    }

    public class ScanReceivedEventArgs : EventArgs
    {
        public ScanReceivedEventArgs(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }

    public class WeightReceivedEventArgs : EventArgs
    {
        public WeightReceivedEventArgs(string weight)
        {
            Weight = weight;
        }

        public string Weight { get; }
    }
}

namespace Sarah.Core
{
    /// <summary>
    /// The driver's global state: configuration, server manager and loaded output devices.
    /// </summary>
    public static class GlobalSarah
    {
        /// <summary>
        /// The driver runs inside the app, not as its own program.
        /// </summary>
        public static bool Embedded { get; set; }

        public static bool AspNetBackgroundApp { get; set; }

        public static bool UseCacheForOutputDevcies { get; set; }

        public static bool IsDebugMode { get; set; }

        public static ConfigDriver Config { get; set; } = new ConfigDriver();

        public static ServerManager ServerManager { get; } = new ServerManager();

        public static bool IsOutputDevicesLoaded { get; internal set; }

        public static List<OutputDevice> OutputDevices { get; internal set; } = new List<OutputDevice>();

        /// <summary>
        /// The services found on the LAN. The stand-in browses no network, so it knows none.
        /// </summary>
        public static List<LanServiceLivenessInfo> GetKnownLanServices()
        {
            return new List<LanServiceLivenessInfo>();
        }

        public static void HandleException(Exception ex)
        {
            ServerManager.Logger.LogError(ex, "Sarah: {Message}", ex?.Message);
        }
    }

    /// <summary>
    /// Driver configuration.
    /// </summary>
    public class ConfigDriver
    {
        public string ClientKey { get; set; }

        public string AppIdent { get; set; }

        public string Version { get; set; }

        public bool HttpServer { get; set; }

        public bool POSServer { get; set; }

        public bool PomServer { get; set; }

        public bool FregyServer { get; set; }

        public int FregyClientReconnectIntervalMs { get; set; }

        /// <summary>
        /// Whether the driver looks for POS servers on the LAN.
        /// </summary>
        public bool DiscoveryServer { get; set; }

        public bool TryIcon { get; set; }

        public bool BalloonEnabled { get; set; }

        public bool AutomaticPortControl { get; set; }

        public bool Log { get; set; }

        public bool LogBills { get; set; }

        public bool LogAllCommands { get; set; }

        public bool ShowLogs { get; set; }

        public SarahBillType BillType { get; set; }

        public bool AllowReports { get; set; }

        public bool AllowUserFunctions { get; set; }

        public bool AllowChangeAppDataFolder { get; set; }

        public bool AllowUserTestSale { get; set; }

        public bool PrintCopyLastBillAuto { get; set; }

        public bool DeleteReturnFile { get; set; }

        public bool LoadFailed { get; set; }

        public ConfigEmbedded Embedded { get; set; }

        public List<ConfigDevice> ConfigDevices { get; set; } = new List<ConfigDevice>();
    }

    /// <summary>
    /// Settings of the driver when it runs inside the app.
    /// </summary>
    public class ConfigEmbedded
    {
        public bool TryIcon { get; set; }

        public bool BalloonEnabled { get; set; }

        public bool AutomaticPortControl { get; set; }

        public bool AllowReports { get; set; }

        public bool AllowUserFunctions { get; set; }

        public bool AllowChangeAppDataFolder { get; set; }

        public bool KeepSerialPortOpen { get; set; }

        public bool LogTemp { get; set; }

        public bool LogBills { get; set; }

        public bool LogAllCommands { get; set; }

        public bool PrintCopyLastBillAuto { get; set; }

        public bool OpenDrawerBeforeSale { get; set; }
    }

    /// <summary>
    /// One configured device (or POS server) and the device codes it serves.
    /// </summary>
    public class ConfigDevice
    {
        public bool Active { get; set; }

        /// <summary>
        /// Found on the LAN rather than configured.
        /// </summary>
        public bool Dynamic { get; set; }

        public DeviceType DeviceType { get; set; }

        public List<string> Codes { get; set; } = new List<string>();

        /// <summary>
        /// The device's own settings, e.g. a <see cref="POSClientConfig"/>.
        /// </summary>
        public object ConfigDeviceInternal { get; set; }
    }

    public enum SarahBillType
    {
        NONE = 0,
    }

    public enum DeviceType
    {
        POSServer = 0,
    }

    /// <summary>
    /// The country whose legislation the devices follow.
    /// </summary>
    public static class Country
    {
        public static CountryCode CurrentCountry { get; set; }
    }

    public enum CountryCode
    {
        Slovakia = 0,
    }
}

namespace Sarah.Devices.ServerService
{
    using Sarah.Core;

    public enum CommClientType
    {
        HTTP = 0,
    }

    /// <summary>
    /// How the driver reaches a POS server.
    /// </summary>
    public class POSClientConfig
    {
        public CommClientType ClientType { get; set; }

        public Uri ServerUrl { get; set; }

        public string ServerPath { get; set; }

        public int ServerPort { get; set; }

        public bool UseHttp { get; set; }

        public bool UseHttps { get; set; }

        public bool TryTSClientIP { get; set; }

        public bool DnsBackup { get; set; }

        public string ClientKey { get; set; }

        public string DeviceName { get; set; }
    }

    /// <summary>
    /// Loads the configuration, runs the (publish) servers and executes jobs on the devices.
    /// </summary>
    public class ServerManager
    {
        private readonly ConcurrentDictionary<string, SarahJobData> _runningJobs = new ConcurrentDictionary<string, SarahJobData>();
        private Func<mDNSService> _publishServiceFactory;
        private mDNSService _publishService;

        internal ILogger Logger { get; private set; } = NullLogger.Instance;

        public bool IsAnyServerListening { get; private set; }

        public void SetLogger(ILoggerFactory loggerFactory)
        {
            Logger = loggerFactory?.CreateLogger("Sarah") ?? (ILogger)NullLogger.Instance;
        }

        public void StartLog()
        {
            Logger.LogInformation("Sarah: driver started (stand-in devices write to {Folder})", StandInDevices.RootFolder);
        }

        public void LogAction(string message)
        {
            Logger.LogInformation("Sarah: {Message}", message);
        }

        /// <summary>
        /// Registers the factory of the service that publishes this app on the LAN.
        /// </summary>
        public void SetPublishService(Func<mDNSService> publishServiceFactory)
        {
            _publishServiceFactory = publishServiceFactory;
        }

        /// <summary>
        /// Builds the output devices from the configured devices.
        /// </summary>
        public void LoadNewConfig(bool startServers, bool reloadDevices)
        {
            List<OutputDevice> devices = (GlobalSarah.Config?.ConfigDevices ?? new List<ConfigDevice>())
                .Where(d => d != null && d.Active)
                .Select(d => new OutputDevice(d))
                .ToList();
            GlobalSarah.OutputDevices = devices;
            GlobalSarah.IsOutputDevicesLoaded = true;
            Logger.LogInformation("Sarah: configuration loaded, {Count} device(s)", devices.Count);
            if (startServers)
            {
                StartServer(false);
            }
        }

        /// <summary>
        /// In discovery mode, starts publishing this app on the LAN.
        /// </summary>
        public void StartServer(bool restart)
        {
            if (GlobalSarah.Config?.DiscoveryServer != true)
            {
                return;
            }
            if (restart)
            {
                StopServer(false);
            }
            _publishService ??= _publishServiceFactory?.Invoke();
            _publishService?.Start();
            IsAnyServerListening = true;
        }

        public void StopServer(bool wait)
        {
            _publishService?.Dispose();
            _publishService = null;
            IsAnyServerListening = false;
        }

        /// <summary>
        /// Runs the job on its device and returns the bill with the device's answers.
        /// </summary>
        public Bill JobExecute(SarahJobData job)
        {
            if (job?.Bill == null)
            {
                throw new ArgumentException("The job has no bill.", nameof(job));
            }
            string key = job.Guid ?? Guid.NewGuid().ToString("N");
            _runningJobs[key] = job;
            try
            {
                return StandInDevices.Execute(job, Logger);
            }
            finally
            {
                _runningJobs.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// Cancels a running job; false when no such job runs.
        /// </summary>
        public bool JobCancel(SarahJobData job, bool wait)
        {
            return job?.Guid != null && _runningJobs.TryRemove(job.Guid, out _);
        }
    }
}

namespace Sarah.ProcessingData
{
    using Sarah.Core;

    /// <summary>
    /// A loaded output device (or POS server) and its reachability.
    /// </summary>
    public class OutputDevice
    {
        public OutputDevice(ConfigDevice configDevice)
        {
            ConfigDevice = configDevice;
        }

        public ConfigDevice ConfigDevice { get; }

        public bool IsUnreachable { get; set; }

        public DateTime? UnreachableSinceUtc { get; set; }
    }
}
