/*
 * Provides the Windows version of the app's service-state interface. Permission and
 * device-capability queries answer with fixed values, and job and scheduler queries are forwarded
 * to the injected sync job service. App updates are installed from a package URL through the
 * Windows PackageManager. InstallAppUpdateAsync takes one of two deployment paths depending on
 * allowForceShutdown and maps the outcome to an AppUpdateInstallResult. The forced path calls
 * FlushLogs before deploying, and SetPermissionRequestAnswer completes a pending
 * TaskCompletionSource when a matching answer arrives.
 */
using Artemis.App.Platforms.Windows.Services;
using Windows.Management.Deployment;
using Windows.Foundation;
using System.Collections.ObjectModel;
using System.Threading;

namespace Artemis.App.Helpers {
    internal class ServiceState : IServiceState {
        private readonly ISyncJobService _syncJobService;

        public ServiceState(ISyncJobService syncJobService) {
            _syncJobService = syncJobService;
        }
        /// <summary>
        /// Returns true for any input, including null or empty arrays, and
        /// SetPermissionRequestAnswer passes this value on as its result.
        /// </summary>
        public bool ArePermissionGranted(string[] permissions) {
            return true;
        }

        public bool CheckPermission(string[] permissions, int requestCode = 0) {
            return true;
        }

        /// <summary>
        /// Wraps the synchronous check in an already completed task, so awaiting it never waits on
        /// a prompt.
        /// </summary>
        public Task<bool> CheckPermissionAndRequest(string[] permissions, int requestCode = 0) {
            return Task.FromResult(CheckPermission(permissions, requestCode));
        }

        public bool CheckPermissionCanDrawOverlays() {
            return true;
        }

        private const string UpdateTag = "AppUpdate";
        /// <summary>
        /// Compared with the deployment's extended error code: on the deferred path a match reports
        /// RestartRequired instead of Failed.
        /// </summary>
        private const int HResultPackagesInUse = unchecked((int)0x80073D02);

        public void DownloadAppUpdate(string downloadUrl, string fileName) {
            // Starts the deferred-registration install and discards the task, so the caller never
            // sees the result. Exceptions are caught and logged inside InstallAppUpdateAsync.
            _ = InstallAppUpdateAsync(downloadUrl);
        }

        public bool IsAppUpdateInstallSupported => true;

        public async Task<AppUpdateInstallResult> InstallAppUpdateAsync(string downloadUrl, bool allowForceShutdown = false) {
            // Only absolute URIs are accepted. A relative or malformed string returns Failed
            // before any PackageManager is created.
            if (!Uri.TryCreate(downloadUrl, UriKind.Absolute, out var msixUri)) {
                LogTools.LogError(UpdateTag, $"InstallAppUpdateAsync: neplatna URL balika '{downloadUrl}'");
                return AppUpdateInstallResult.Failed;
            }

            var packageManager = new PackageManager();

            // Default path: the package is staged without closing the running app. Below the
            // checked OS version it returns RestartRequired without attempting deployment.
            if (!allowForceShutdown) {
                if (!OperatingSystem.IsWindowsVersionAtLeast(10, 0, 19041)) {
                    LogTools.LogInfo(UpdateTag, "InstallAppUpdateAsync: odlozena registracia vyzaduje Windows 10 2004+");
                    return AppUpdateInstallResult.RestartRequired;
                }

                try {
                    var options = new AddPackageOptions {
                        DeferRegistrationWhenPackagesAreInUse = true
                    };

                    LogTools.LogInfo(UpdateTag, $"InstallAppUpdateAsync: nasadzujem {msixUri} (odlozena registracia)");
                    var result = await packageManager.AddPackageByUriAsync(msixUri, options);

                    if (result.ExtendedErrorCode is null) {
                        LogTools.LogInfo(UpdateTag, "InstallAppUpdateAsync: balik nasadeny, aktivuje sa po restarte aplikacie");
                        return AppUpdateInstallResult.PendingRestart;
                    }

                    var errorCode = result.ExtendedErrorCode.HResult;
                    LogTools.LogError(UpdateTag, $"InstallAppUpdateAsync: nasadenie skoncilo chybou 0x{errorCode:X8} {result.ErrorText}");

                    // Example: an HResult equal to HResultPackagesInUse yields RestartRequired,
                    // and any other nonzero code yields Failed.
                    return errorCode == HResultPackagesInUse
                        ? AppUpdateInstallResult.RestartRequired
                        : AppUpdateInstallResult.Failed;
                } catch (Exception ex) {
                    LogTools.LogError(UpdateTag, $"InstallAppUpdateAsync: nasadenie zlyhalo. {ex}");
                    return AppUpdateInstallResult.Failed;
                }
            }

            // Forced path: ForceTargetShutdown allows deployment to close the running app, so the
            // logs are flushed first while the process still runs.
            try {
                LogTools.LogInfo(UpdateTag, $"InstallAppUpdateAsync: nasadzujem {msixUri} (so zatvorenim aplikacie)");
                FlushLogs();

                var result = await packageManager.AddPackageAsync(msixUri, null, DeploymentOptions.ForceTargetShutdown);

                if (result.ExtendedErrorCode is null) {
                    return AppUpdateInstallResult.PendingRestart;
                }

                // FlushLogs has already closed the Serilog logger, so failures in this path are
                // written with AppendRawLog instead of LogError.
                LogTools.AppendRawLog($"{UpdateTag}: nasadenie skoncilo chybou 0x{result.ExtendedErrorCode.HResult:X8} {result.ErrorText}");
                return AppUpdateInstallResult.Failed;
            } catch (Exception ex) {
                LogTools.AppendRawLog($"{UpdateTag}: nasadenie so zatvorenim zlyhalo. {ex}");
                return AppUpdateInstallResult.Failed;
            }
        }

        public void FlushLogs() {
            try {
                // Flushes and closes the Serilog static logger, then blocks the calling thread for
                // one second. Any exception is swallowed so the update path continues.
                Serilog.Log.CloseAndFlush();
                Thread.Sleep(1000);
            } catch (Exception) {

            }
        }

        public string GetLogDir() {
            return LogTools.LogDir;
        }

        public bool IsGPSAwailable() {
            return false;
        }

        public bool IsInternet() {
            // Only the NetworkAccess values above Local count (ConstrainedInternet and Internet),
            // so Unknown, None and Local return false.
            return Connectivity.NetworkAccess > NetworkAccess.Local;
        }

        public bool IsNFCAwailable() {
            return false;
        }

        public bool IsPermissionGranted(string permission) {
            return true;
        }
        public bool IsPhoneAwailable() {
            return false;
        }
        public void NFCServiceAction(ServiceAction action) {
        }

        public void OpenSettingsDrawOverlays(bool displayAlert) {
        }

        public void SarahServiceAction(ServiceAction action) {
        }

        public bool SarahServiceIsScannerReadData() {
            return false;
        }

        public void SarahServiceJob(string jobJSON, string tag = "") {
        }

        public void SarahServiceScannerReadData() {
        }

        public ServiceStateEnum SarahServiceState() {
            return ServiceStateEnum.Stoped;
        }

        public void SetLoggingMinimumLevel(Microsoft.Extensions.Logging.LogLevel logLevel) {
            LogTools.SetLoggingMinimumLevel(logLevel);
        }

        private TaskCompletionSource<bool> tcs;
        private int permissionRequestCode;

        private PermissionRequestAnswer PermissionRequestAnswer { get; set; }

        /// <summary>
        /// Set permission request answer
        /// </summary>
        public void SetPermissionRequestAnswer(PermissionRequestAnswer permissionRequestAnswer) {
            // Acts only when the answer's requestCode matches the stored code and at least one
            // grant result is present. Otherwise the answer is dropped and any pending task stays
            // incomplete. TrySetResult ignores answers after the first, and the null-conditional
            // skips completion when no task exists.
            if (this.permissionRequestCode == permissionRequestAnswer.requestCode && permissionRequestAnswer.grantResults.Length > 0) {
                this.PermissionRequestAnswer = permissionRequestAnswer;
                var grantedAll = ArePermissionGranted(this.PermissionRequestAnswer.permissions);
                tcs?.TrySetResult(grantedAll);
            }
        }

        public ServiceStateEnum StatusNFCService() {
            return ServiceStateEnum.Stoped;
        }

        public void TestDebugFunc() {
        }

        public void WrapServiceAction(ServiceAction action) {
        }

        public ServiceStateEnum WrapServiceState() {
            return ServiceStateEnum.Stoped;
        }

        public Quartz.IScheduler GetScheduler() {
            return SyncJobProvider.GetScheduler();
        }

        /// <summary>
        /// A null filter returns the provider's own collection instance, so callers see later
        /// changes. A group filter returns a new snapshot that stays fixed from the moment of the
        /// call, matched with case-sensitive Equals.
        /// </summary>
        public ObservableCollection<JobDetailState> GetJobsDetailState(string filterGroup = null) {
            if (filterGroup == null) {
                return SyncJobProvider.Jobs;
            }

            return new ObservableCollection<JobDetailState>(SyncJobProvider.Jobs.Where(e => e.Group.Equals(filterGroup)));
        }

        public ServiceStateEnum SyncJobServiceState() {
            return SyncJobProvider.GetServiceState();
        }

        public void SyncJobServiceAction(ServiceAction action) {
            SyncJobProvider.ServiceAction(action);
        }
        public ObservableCollection<JobDetailState> GetJobsDetailStateByTag(string jobTag, string filterGroup = null) {
            // Always builds a new collection, even when filterGroup is null, and keeps only the
            // jobs whose SubscribeJobTag accepts jobTag.
            return new ObservableCollection<JobDetailState>(GetJobsDetailState(filterGroup).Where(e => e.SubscribeJobTag(jobTag)));
        }

        public async Task RescheduleLocalBackupAsync() {
            await SyncJobServiceWindows.RescheduleLocalBackupAsync();
        }

        protected ISyncJobService SyncJobProvider {
            get {
                return _syncJobService;
            }
        }
    }
}
