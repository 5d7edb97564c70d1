/*
 * Declares the app-wide contract for device and service state. It checks for internet, GPS, NFC
 * and phone availability. It exposes the Quartz scheduler and observable job-state lists. It
 * starts, stops or otherwise drives the NFC, Wrap, Sarah and sync-job services through a shared
 * ServiceAction value, reading each one back as a ServiceStateEnum. It also checks and requests
 * permissions, handles log files and the log level, manages overlay permission, and downloads and
 * installs app updates. The enums at the end carry the values these members pass.
 */
using Artemis.App.Platforms.Windows.Services;
using Microsoft.Extensions.Logging;
using Quartz;
using System.Collections.ObjectModel;
using System.Runtime.Versioning;

namespace Artemis.App.Helpers
{
    public interface IServiceState
    {
        bool IsInternet();
        bool IsGPSAwailable();
        bool IsNFCAwailable();
        bool IsPhoneAwailable();
        IScheduler GetScheduler();

        /// <summary>
        /// A null filterGroup is the default, and the same optional filter is available on the
        /// tag-based listing.
        /// </summary>
        ObservableCollection<JobDetailState> GetJobsDetailState(string? filterGroup = null);
        ObservableCollection<JobDetailState> GetJobsDetailStateByTag(string jobTag, string? filterGroup = null);

        void NFCServiceAction(ServiceAction action);
        ServiceStateEnum StatusNFCService();

        ServiceStateEnum WrapServiceState();
        ServiceStateEnum SarahServiceState();        
        ServiceStateEnum SyncJobServiceState();        
        void WrapServiceAction(ServiceAction action);
        void SarahServiceAction(ServiceAction action);

        void SyncJobServiceAction(ServiceAction action);

        bool IsPermissionGranted(string permission);

        bool ArePermissionGranted(string[] permissions);

        /// <summary>
        /// requestCode defaults to 0 here and in the async variant, so callers that do not tell
        /// requests apart can omit it.
        /// </summary>
        bool CheckPermission(string[] permissions, int requestCode = 0);
        Task<bool> CheckPermissionAndRequest(string[] permissions, int requestCode = 0);

        void SetPermissionRequestAnswer(PermissionRequestAnswer permissionRequestAnswer);

        string GetLogDir();
        void SetLoggingMinimumLevel(LogLevel logLevel);

        bool CheckPermissionCanDrawOverlays();
        void OpenSettingsDrawOverlays(bool displayAlert);

        void DownloadAppUpdate(string downloadUrl, string fileName);

        bool IsAppUpdateInstallSupported { get; }

        /// <summary>
        /// allowForceShutdown defaults to false; the outcome comes back as one of the four
        /// AppUpdateInstallResult values.
        /// </summary>
        Task<AppUpdateInstallResult> InstallAppUpdateAsync(string downloadUrl, bool allowForceShutdown = false);

        void SarahServiceJob(string jobJSON, string tag="");

        //Local functions        
        void FlushLogs();

        void SarahServiceScannerReadData();
        bool SarahServiceIsScannerReadData();        
        void TestDebugFunc();

        Task RescheduleLocalBackupAsync();
    }

    public enum ServiceStateEnum
    {
        Stoped,
        Started
    }

    /// <summary>
    /// Stopped through Finished take the implicit values 0 to 4, while Error is pinned to 9, so 5
    /// to 8 stay unassigned.
    /// </summary>
    public enum JobStateEnum
    {
        Stopped,      //Normal proceed
        Waiting,      // Blocked by running job with same concurrency rule
        Running,      // Job is currently running
        Vetoed,       // Job skipped for proceed
        Finished,     // Job Final state
        Error = 9     // Job on error state
    }

    public enum ServiceAction
    {
        Stop,
        Start,
        Pause,
        Resume,
        Restart,
        Reload,
    }

    public enum AppUpdateInstallResult
    {
        NotSupported,
        PendingRestart,
        RestartRequired,
        Failed
    }
}
