/*
 * Backs the backup settings page, where the user picks a backup mode, sets up the local and Google
 * Drive schedules, and starts manual backups or restores. The chosen mode is written to
 * Settings.LastBackupMode as soon as it changes. The schedule fields are written to Settings and
 * rescheduled only when SaveLocalSettings runs. Each run or restore command finds its Quartz job
 * in the "backup" job group by class name and hands it to TriggerJobAsync, which sets IsBusyJobs,
 * hooks progress and merges the job data. Completion arrives later through messenger callbacks.
 * JobFinished reports the result and records the backup time, and CheckIfDone clears the busy
 * flag. _wasJobError is shared across that path so each run shows only one error.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Artemis.App.Helpers;
using Artemis.App.Jobs;
using Artemis.App.ModelsMessages;
using Artemis.App.Properties;
using Artemis.App.Services;
using Artemis.Data;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;
using Quartz;

namespace Artemis.App.ViewModels.Setup;

public partial class SetupBackupPageViewModel : BaseViewModel
{
    //------------------------------------------------
    #region Bindable properties

    [ObservableProperty]
    bool _isBusyJobs;

    /// <summary>
    /// Set while the Google sign-in flow runs. ConnectGoogleDrive checks it to ignore repeated taps
    /// and clears it in its finally block.
    /// </summary>
    [ObservableProperty]
    bool _isBusyGoogleDrive;

    /// <summary>
    /// Copied from the token provider by RefreshGoogleDriveStatus. It blocks
    /// ChooseRestoreGoogleDrive when false, and SaveLocalSettings both persists it and checks it.
    /// </summary>
    [ObservableProperty]
    bool _isGoogleDriveConnected;

    /// <summary>
    /// Either the localized "never" text or the last backup time in local short date and time.
    /// </summary>
    [ObservableProperty]
    string? _lastBackupInfo = string.Empty;

    /// <summary>
    /// The derived mode flags below read this field directly, so the setter must raise their change
    /// notifications itself.
    /// </summary>
    private BackupMode _selectedMode;
    public BackupMode SelectedMode
    {
        get => _selectedMode;
        set
        {
            // SetProperty returns false when the value is unchanged, so persistence and
            // notifications happen only on a real change. RunBackup reads the mode from
            // Settings.LastBackupMode, not from this field, so the write here keeps the two in
            // step.
            if (SetProperty(ref _selectedMode, value))
            {
                Settings.LastBackupMode = (int)value;
                OnPropertyChanged(nameof(SelectedBackupModeItem));
                OnPropertyChanged(nameof(IsModeCloude));
                OnPropertyChanged(nameof(IsModeLocal));
                OnPropertyChanged(nameof(IsModeGoogleDrive));
                OnPropertyChanged(nameof(IsAutomaticBackup));
                OnPropertyChanged(nameof(IsAutomaticLocal));
                OnPropertyChanged(nameof(IsAutomaticGoogleDrive));
            }
        }
    }

    public List<BackupModeItem> BackupModeItems { get; }

    public BackupModeItem SelectedBackupModeItem
    {
        // Finds the list entry matching the current mode so the picker selection and the enum stay
        // in sync. OnNavigatedTo maps a saved mode missing from the list to None.
        get => BackupModeItems.FirstOrDefault(x => x.Value == _selectedMode)!;
        set
        {
            // A null selection leaves the mode unchanged.
            if (value == null)
            {
                return;
            }

            SelectedMode = value.Value;
        }
    }

    public bool IsModeCloude => _selectedMode == BackupMode.Cloud;
    public bool IsModeLocal => _selectedMode == BackupMode.Local;
    public bool IsModeGoogleDrive => _selectedMode == BackupMode.GoogleDrive;
    /// <summary>
    /// Only Google Drive and Local have automatic (scheduled) backups. None and Cloud make all
    /// three of these flags false.
    /// </summary>
    public bool IsAutomaticBackup => _selectedMode == BackupMode.GoogleDrive || _selectedMode == BackupMode.Local;
    public bool IsAutomaticLocal => _selectedMode == BackupMode.Local && IsAutomaticBackup;
    public bool IsAutomaticGoogleDrive => _selectedMode == BackupMode.GoogleDrive && IsAutomaticBackup;

    [ObservableProperty]
    bool _localBackupAutoEnabled;

    /// <summary>
    /// Generated partial hook that runs after LocalBackupAutoEnabled changes. It re-raises
    /// notifications for the automatic-backup flags so their bindings re-evaluate.
    /// </summary>
    partial void OnLocalBackupAutoEnabledChanged(bool value)
    {
        OnPropertyChanged(nameof(IsAutomaticBackup));
        OnPropertyChanged(nameof(IsAutomaticLocal));
        OnPropertyChanged(nameof(IsAutomaticGoogleDrive));
    }

    /// <summary>
    /// Set by a trigger failure or by the first job exception of a run, and reset at the start of
    /// each trigger. While set, it suppresses further error, success and "done" messages.
    /// </summary>
    private bool _wasJobError;
    /// <summary>
    /// Created on the first trigger and reused for every later one. Its token is only passed to
    /// TriggerJob.
    /// </summary>
    private CancellationTokenSource? _cts;
    
    private ProgressSink? _progressSink;
    /// <summary>
    /// Each service is resolved from AppServices on first use and cached in its backing field.
    /// </summary>
    private ProgressSink ProgressSink => _progressSink ??= AppServices.GetService<ProgressSink>();
    private IGoogleOAuthTokenProvider? _googleTokenProvider;
    private IGoogleOAuthTokenProvider GoogleTokenProvider => _googleTokenProvider ??= AppServices.GetService<IGoogleOAuthTokenProvider>();
    private GoogleOAuthFlowService? _googleFlowService;
    private GoogleOAuthFlowService GoogleFlowService => _googleFlowService ??= AppServices.GetService<GoogleOAuthFlowService>();
    /// <summary>
    /// Key under which the progress id string is placed in every triggered job's data map.
    /// </summary>
    private const string ProgressIdKey = "progress_id";

    /// <summary>
    /// Re-queried from Services on every read. The commands look up their job in it by name and do
    /// nothing if the job is absent.
    /// </summary>
    public IEnumerable<JobDetailState> Jobs => Services.GetJobsDetailState("backup");

    // ---- Local settings bindable properties ----
    [ObservableProperty]
    string _localBackupFolderDisplay = string.Empty;

    /// <summary>
    /// The defaults here hold only until LoadLocalSettings overwrites them from Settings.
    /// </summary>
    [ObservableProperty]
    int _localBackupIntervalDays = 7;

    /// <summary>
    /// Free text as typed. SaveLocalSettings stores it through NormalizeTime.
    /// </summary>
    [ObservableProperty]
    string _localBackupTime = "02:00";

    [ObservableProperty]
    int _localBackupKeepCount = 5;

    #endregion
    //------------------------------------------------
    #region Constructors

    public SetupBackupPageViewModel()
    {
        Title = AppResources.TitleSetupBackup;

        // List order is the order shown in the picker. The server (Cloud) mode is appended only
        // when the tenant is not local.
        BackupModeItems =
        [
            new BackupModeItem(AppResources.FrmSetupBackupModeNone, BackupMode.None),
            new BackupModeItem(AppResources.FrmSetupBackupModeGoogleDrive, BackupMode.GoogleDrive),
            new BackupModeItem(AppResources.FrmSetupBackupModeLocal, BackupMode.Local),
        ];

        if (!IsLocalTenant)
        {
            BackupModeItems.Add(new BackupModeItem(AppResources.FrmSetupBackupModeServer, BackupMode.Cloud));
        }

        // The handlers receive the recipient as r instead of capturing this, which keeps the weak
        // registration from holding the view model alive.
        WeakReferenceMessenger.Default.Register<SetupBackupPageViewModel, JobStartedMessage>(this, (r, m) => r.JobStarted(m.Value));
        WeakReferenceMessenger.Default.Register<SetupBackupPageViewModel, JobVetoedMessage>(this, (r, m) => r.JobVetoed(m.Value));
        // jobEx is null when the job completed without an exception, and JobFinished branches on
        // that.
        WeakReferenceMessenger.Default.Register<SetupBackupPageViewModel, JobFinishedMessage>(this, (r, m) => r.JobFinished(m.Value, m.JobDetailState, m.JobEx));
    }

    #endregion    
    //------------------------------------------------
    #region Parameters And NavigatedTo

    public override void OnNavigatedTo(INavigationParameters parameters)
    {
        base.OnNavigatedTo(parameters);

        // Optimization: All UI-related state is loaded instantly from Settings.
        // Long-running background checks (like Google Drive token validation) 
        // are moved to a background task to prevent UI jank on tab switch.
        RefreshLastBackupInfo();
        // Loads the schedule fields and folder text from Settings each time the page is shown,
        // discarding any unsaved edits.
        LoadLocalSettings();
        // Shows the provider's current connection state at once. The discarded task below
        // refreshes it again after the provider finishes initializing, and it catches its own
        // exceptions.
        RefreshGoogleDriveStatus();

        // Trigger asynchronous token validation in the background
        _ = WaitForGoogleDriveInitThenRefreshAsync();

        // A stored 0 leaves the current mode as is. Otherwise the value is cast back, and a mode
        // not offered here, such as Cloud for a local tenant, becomes None, which the setter then
        // persists.
        var lastModeValue = Settings.LastBackupMode;
        if (lastModeValue != 0)
        {
            var savedMode = (BackupMode)lastModeValue;
            SelectedMode = BackupModeItems.Any(x => x.Value == savedMode) ? savedMode : BackupMode.None;
        }

        // Receives backup selected from the server to restore (only from "BackupChooseFromServerPage")
        var backupPicked = parameters.GetValue<BackupMetadataDto>("backupPicked");
        // Returning from the server listing page with a picked backup starts its restore
        // immediately.
        if (backupPicked != null)
        {
            RunRestoreCloudJobCommand.Execute(backupPicked);
        }

        // Receives backup selected from Google Drive to restore (only from "BackupChooseFromGoogleDrivePage")
        var googleDriveFilePicked = parameters.GetValue<string>("googleDriveFilePicked");
        // Returning from the Google Drive listing page with a file id starts its restore
        // immediately.
        if (!string.IsNullOrEmpty(googleDriveFilePicked))
        {
            RunRestoreGoogleDriveJobCommand.Execute(googleDriveFilePicked);
        }
    }

    #endregion
    //------------------------------------------------
    #region Methods

    private void RefreshLastBackupInfo()
    {
        // DateTime.MinValue marks "never backed up". Stored values are UTC (JobFinished writes
        // UtcNow), so they are converted to local time before formatting.
        var last = Settings.LastBackupAt;
        LastBackupInfo = last == DateTime.MinValue
            ? AppResources.FrmSetupBackupNever
            : last.ToLocalTime().ToString("g");
    }

    // ---------------------------------------------------------------------
    //
    // ---------------------------------------------------------------------    
    private void LoadLocalSettings()
    {
        // The stored automatic-backup flag drives the toggle, but the mode itself is not reloaded
        // here.
        LocalBackupAutoEnabled = Settings.LocalBackupAutoEnabled;
        // Intentionally NOT syncing IsAutomaticBackup with Settings.LocalBackupMode here:
        // the user may have picked a different BackupMode while editing. It's persisted at save time.
        LocalBackupIntervalDays = Settings.LocalBackupIntervalDays;
        LocalBackupTime = Settings.LocalBackupTime;
        LocalBackupKeepCount = Settings.LocalBackupKeepCount;
        // Refreshes the folder text from Settings.
        RefreshFolderDisplay();
    }

    private void RefreshFolderDisplay()
    {
        // A blank setting shows the default folder inside a localized template, while the setting
        // itself stays blank. RunBackupLocal falls back to the same default.
        var folder = Settings.LocalBackupFolder;
        LocalBackupFolderDisplay = string.IsNullOrWhiteSpace(folder)
            ? string.Format(AppResources.FrmSetupBackupFolderDefault, GetDefaultBackupFolder())
            : folder!;
    }
    
    // ---------------------------------------------------------------------
    //
    // ---------------------------------------------------------------------    
    [RelayCommand]
    private async Task PickLocalBackupFolder()
    {
        // Without a current Shell there is no way to show the sheet, so the command does nothing.
        var shell = Microsoft.Maui.Controls.Shell.Current;
        if (shell == null)
        {
            return;
        }

        // The action sheet returns only the chosen display text, so the option is matched back by
        // Display below.
        var options = GetFolderOptions();
        var optionsArray = options.Select(o => o.Display).ToArray();

        var picked = await shell.DisplayActionSheet(
            AppResources.FrmSetupBackupPickFolderTitle,
            AppResources.FrmBackupRestoreConfirmNo,
            null,
            optionsArray);

        // A null result or the cancel button text means the user backed out, and the folder stays
        // unchanged.
        if (string.IsNullOrEmpty(picked) || picked == AppResources.FrmBackupRestoreConfirmNo)
        {
            return;
        }

        var selectedOption = options.FirstOrDefault(o => o.Display == picked);
        if (selectedOption == null)
        {
            return;
        }

        string? newFolder;
        // The custom prompt is prefilled with the current folder, or the default when none is set,
        // and uses the URL keyboard.
        if (selectedOption.IsCustom)
        {
            var current = Settings.LocalBackupFolder;
            if (string.IsNullOrWhiteSpace(current))
            {
                current = GetDefaultBackupFolder();
            }

            newFolder = await shell.DisplayPromptAsync(
                AppResources.FrmSetupBackupFolderCustom,
                AppResources.FrmSetupBackupFolderCustomHint,
                "OK",
                "Cancel",
                initialValue: current,
                keyboard: Microsoft.Maui.Keyboard.Url);

            // An empty or cancelled prompt keeps the previous folder.
            if (string.IsNullOrWhiteSpace(newFolder))
            {
                return;
            }
        }
        else
        {
            // A preset option carries its resolved path, which is the Documents folder for the
            // only preset.
            newFolder = selectedOption.Path;
        }

        // The folder is persisted at once, independently of SaveLocalSettings.
        Settings.LocalBackupFolder = newFolder;
        RefreshFolderDisplay();
    }

    /// <summary>
    /// Persists the local settings and re-schedules the local backup.
    /// </summary>
    [RelayCommand]
    private async Task SaveLocalSettings()
    {
        // Every value is written before the checks below. An early return therefore still keeps
        // them in Settings and only skips the rescheduling.
        Settings.LocalBackupAutoEnabled = LocalBackupAutoEnabled;
        // The page's current mode is stored for the local schedule alongside the other fields.
        Settings.LocalBackupMode = (int)SelectedMode;
        Settings.LocalBackupIntervalDays = LocalBackupIntervalDays;
        // Stored in "HH:mm" form. Unparseable text becomes "02:00".
        Settings.LocalBackupTime = NormalizeTime(LocalBackupTime);
        Settings.LocalBackupKeepCount = LocalBackupKeepCount;
        Settings.LocalGoogleDriveConnected = IsGoogleDriveConnected;

        // Automatic backup enabled + Local provider without a directory => the job cannot run; warns instead of failing silently on the first run
        if (IsAutomaticLocal && string.IsNullOrWhiteSpace(Settings.LocalBackupFolder))
        {
            OnDisplayMessage(
                AppResources.FrmSetupBackupLocalSettingsNoFolder,
                TraceEventType.Error,
                TimeSpan.FromSeconds(4));
            return;
        }

        // Automatic backup enabled + Google Drive provider without login => the job would fail on every attempt; warns instead of failing silently
        if (IsAutomaticGoogleDrive && !IsGoogleDriveConnected)
        {
            OnDisplayMessage(
                AppResources.FrmSetupBackupGoogleDriveNotConnected,
                TraceEventType.Error,
                TimeSpan.FromSeconds(4));
            return;
        }

        // Rescheduling runs only after both checks pass.
        await Services.RescheduleLocalBackupAsync();

        OnDisplayMessage(
            AppResources.FrmSetupBackupLocalSettingsSaved,
            TraceEventType.Information,
            TimeSpan.FromSeconds(2));
    }

    // ---- Google Drive backup ----
    [ObservableProperty]
    string _googleDriveStatusText = string.Empty;

    private void RefreshGoogleDriveStatus()
    {
        // Treats a missing provider as disconnected, and sets both the flag and the status text
        // from the same value.
        var connected = GoogleTokenProvider?.IsConnected ?? false;
        IsGoogleDriveConnected = connected;
        GoogleDriveStatusText = connected
            ? AppResources.FrmSetupBackupGoogleDriveStatusConnected
            : AppResources.FrmSetupBackupGoogleDriveStatusDisconnected;
    }

    private async Task WaitForGoogleDriveInitThenRefreshAsync()
    {
        try
        {
            // Only the concrete provider exposes InitializationTask, so other implementations skip
            // this second refresh.
            if (GoogleTokenProvider is GoogleOAuthTokenProvider concreteProvider)
            {
                // ConfigureAwait(false) may resume off the UI thread, which is why the refresh
                // that sets bindable properties is marshalled back to the main thread.
                await concreteProvider.InitializationTask.ConfigureAwait(false);
                await Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(RefreshGoogleDriveStatus);
            }
        }
        catch (Exception ex)
        {
            // Failures here only log a warning, and the status shown earlier stays.
            LogTools.Log?.LogWarning("WaitForGoogleDriveInitThenRefresh: {ex}", ex);
        }
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task ConnectGoogleDrive()
    {
        var flow = GoogleFlowService;
        // Returns without doing anything if the flow service cannot be resolved or a sign-in is
        // already running.
        if (flow == null || IsBusyGoogleDrive)
        {
            return;
        }

        try
        {
            IsBusyGoogleDrive = true;
            // Clears earlier messages before a new attempt.
            OnDisplayMessage("EntErrorMsg", string.Empty);
            OnDisplayMessage("EntFinalMsg", string.Empty);

            var ok = await flow.SignInAsync();
            // The status is re-read from the provider whether or not sign-in succeeded.
            RefreshGoogleDriveStatus();

            if (ok)
            {
                OnDisplayMessage("EntFinalMsg", AppResources.FrmSetupBackupGoogleDriveConnectOk, null, TimeSpan.FromSeconds(3));
            }
            else
            {
                OnDisplayMessage("EntErrorMsg", AppResources.FrmSetupBackupGoogleDriveConnectFailed);
            }
        }
        catch (Exception ex)
        {
            LogTools.Log?.LogError("Google Drive connect error {ex}", ex);
            OnDisplayMessage("EntErrorMsg", AppResources.FrmSetupBackupGoogleDriveConnectFailed);
        }
        finally
        {
            // Cleared on every exit, including failures, so the button becomes usable again.
            IsBusyGoogleDrive = false;
        }
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task DisconnectGoogleDrive()
    {
        // Clears the persisted connected flag and the stored tokens, then shows the disconnected
        // status.
        Settings.LocalGoogleDriveConnected = false;
        GoogleTokenProvider?.ClearTokens();
        RefreshGoogleDriveStatus();
        OnDisplayMessage("EntFinalMsg", AppResources.FrmSetupBackupGoogleDriveDisconnected, null, TimeSpan.FromSeconds(2));
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunBackup()
    {
        // Dispatches on the persisted mode, which the SelectedMode setter keeps current. None, or
        // any unlisted value, only shows a warning.
        var selectedBackupMode = (BackupMode)Settings.LastBackupMode;
        if (selectedBackupMode == BackupMode.GoogleDrive)
        {
            await RunBackupGoogleDrive();
        }
        else if (selectedBackupMode == BackupMode.Local)
        {
            await RunBackupLocal();
        }
        else if (selectedBackupMode == BackupMode.Cloud)
        {
            await RunBackupApi();
        }
        else
        {
            // No mode selected: warn instead of failing silently
            OnDisplayMessage(
                AppResources.FrmSetupBackupNoModeSelected,
                TraceEventType.Warning,
                TimeSpan.FromSeconds(2));
            return;
        }
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunBackupGoogleDrive()
    {
        // Ignored while another backup or restore is running.
        if (IsBusyJobs) return;

        // Returns without feedback if the Drive backup job is not in the backup group.
        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(BackupGoogleDriveDataJob));
        if (jobState is null) return;

        await TriggerJobAsync(jobState, null);
    }

    // ---------------------------------------------------------------------
    // Chooses a backup from Google Drive to restore (opens the listing page)
    // ---------------------------------------------------------------------
    [RelayCommand]
    private async Task ChooseRestoreGoogleDrive()
    {
        if (!IsGoogleDriveConnected)
        {
            OnDisplayMessage("EntErrorMsg", AppResources.FrmSetupBackupGoogleDriveNotConnected);
            return;
        }

        var parameters = new NavigationParameters
        {
            ["command"] = NavigationCommand.New
        };

        await NavigationService.NavigateToAsync("BackupChooseFromGoogleDrivePage", parameters);
    }

    // ---------------------------------------------------------------------
    // Restores a backup chosen from Google Drive
    // ---------------------------------------------------------------------
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunRestoreGoogleDriveJob(string fileId)
    {
        // A missing file id starts nothing.
        if (string.IsNullOrEmpty(fileId)) return;

        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(RestoreGoogleDriveDataJob));
        if (jobState is null || IsBusyJobs) return;

        // FileId is merged with the progress id inside TriggerJobAsync.
        var jobData = new JobDataMap { ["FileId"] = fileId };
        await TriggerJobAsync(jobState, jobData);
    }
    
    // ---------------------------------------------------------------------
    //
    // ---------------------------------------------------------------------
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunBackupApi()
    {
        // Server backups need no extra job data beyond the progress id.
        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(BackupCloudDataJob));
        if (jobState is null || IsBusyJobs) return;

        await TriggerJobAsync(jobState, null);
    }

    // ---------------------------------------------------------------------
    // Chooses a backup from the server to restore (opens the listing page)
    // ---------------------------------------------------------------------
    [RelayCommand]
    private async Task ChooseRestoreBackupApi()
    {
        // Only opens the listing page. The restore starts when that page navigates back with
        // "backupPicked".
        var parameters = new NavigationParameters
        {
            ["command"] = NavigationCommand.New
        };

        await NavigationService.NavigateToAsync("BackupChooseFromServerPage", parameters);
    }

    // ---------------------------------------------------------------------
    // Manual local backup into the configured folder (or the default one)
    // ---------------------------------------------------------------------
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunBackupLocal()
    {
        if (IsBusyJobs) return;

        // A blank folder setting falls back to the app's Documents folder, as the folder display
        // shows.
        var folder = Settings.LocalBackupFolder;
        if (string.IsNullOrWhiteSpace(folder))
        {
            folder = GetDefaultBackupFolder();
        }

        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(BackupLocalDataJob));
        if (jobState is null || IsBusyJobs) return;

        // The destination folder reaches the job as DestFolderPath.
        var jobData = new JobDataMap
        {
            ["DestFolderPath"] = folder
        };

        await TriggerJobAsync(jobState, jobData);
    }

    // ---------------------------------------------------------------------
    // Restores a local backup: FilePicker (any directory)
    // ---------------------------------------------------------------------
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task ChooseRestoreLocal()
    {
        if (IsBusyJobs) return;

        FileResult? fileResult;
        string fileName;
        try
        {
            // Accepted types are given for Android, WinUI and iOS only. Android also accepts
            // octet-stream alongside zip.
            var options = new PickOptions
            {
                PickerTitle = AppResources.FrmSetupBackupBtnRestoreLocal,
                FileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new[] { "application/zip", "application/octet-stream" } },
                    { DevicePlatform.WinUI, new[] { ".zip" } },
                    { DevicePlatform.iOS, new[] { "public.zip-archive" } }
                })
            };

            // PickAsync returns null when the user cancels, which is handled after the try block.
            fileResult = await FilePicker.Default.PickAsync(options);
        }
        catch (Exception ex)
        {
            // Picker failures are logged, and the exception message is shown in the error field.
            LogTools.Log?.LogWarning(ex, "FilePicker failed");
            OnDisplayMessage("EntErrorMsg", ex.Message);
            return;
        }

        if (fileResult is null) return;

        fileName = fileResult.FileName ?? string.Empty;
        // Only files named "backup.*.zip" are accepted, compared case-insensitively. For example,
        // "Backup.main.ZIP" passes and "data.zip" is rejected.
        if (!fileName.StartsWith("backup.", StringComparison.OrdinalIgnoreCase) ||
            !fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
        {
            OnDisplayMessage("EntErrorMsg", AppResources.FrmSetupBackupLocalNoFile);
            return;
        }

        // The picked file's full path becomes the job's ZipFilePath.
        await RunRestoreLocalJob(fileResult.FullPath).ConfigureAwait(false);
    }

    // ---------------------------------------------------------------------
    // Restoration of a backup chosen locally
    // ---------------------------------------------------------------------
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunRestoreLocalJob(string filePath)
    {
        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(RestoreLocalDataJob));
        if (jobState is null || IsBusyJobs) return;

        var jobData = new JobDataMap
        {
            ["ZipFilePath"] = filePath
        };

        await TriggerJobAsync(jobState, jobData);
    }

    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task RunRestoreCloudJob(BackupMetadataDto? backup)
    {
        // Without a backup or its Id there is nothing to restore.
        if (backup?.Id == null) return;

        var jobState = Jobs?.FirstOrDefault(j => j.JobKey?.Name == nameof(RestoreCloudDataJob));
        if (jobState is null || IsBusyJobs) return;

        var jobData = new JobDataMap
        {
            ["BackupId"] = backup.Id
        };

        await TriggerJobAsync(jobState, jobData);
    }
    
    /// <summary>
    /// Starts a backup group job at once with merged job data. It returns once the trigger is
    /// submitted, not when the job ends. IsBusyJobs stays set until CheckIfDone runs after a finish
    /// or veto message, or until a failure here clears it.
    /// </summary>
    private async Task TriggerJobAsync(JobDetailState jobState, JobDataMap? extraData)
    {
        try
        {
            _cts ??= new CancellationTokenSource();
            // Resets the error flag so messages from the previous run do not suppress this run's
            // result.
            _wasJobError = false;

            IsBusyJobs = true;
            OnDisplayMessage("EntErrorMsg", string.Empty);
            OnDisplayMessage("EntFinalMsg", string.Empty);
            OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgStart);

            var scheduler = Services.GetScheduler();
            // Without a scheduler, the busy state and the start message are rolled back and
            // nothing is triggered.
            if (scheduler == null)
            {
                IsBusyJobs = false;
                OnDisplayMessage("EntProgressMsg", string.Empty);
                return;
            }

            // The tuple's first item is the progress object. The same object is fetched again in
            // JobFinished to remove this handler.
            var (progress, progressId) = jobState.GetProgressInfo();

            // Events
            progress.ProgressChanged += ProgressInfo_ProgressChanged;
            // The progress id registered with the sink is the same one stored under ProgressIdKey
            // below.
            ProgressSink?.Register(progress, progressId);

            // Data Map with ProgressId
            var jobData = new JobDataMap
            {
                [ProgressIdKey] = progressId.ToString()
            };

            // Optional Data
            if (extraData is not null)
            {
                // Extra entries are copied after the progress id, so an extra key equal to
                // "progress_id" would replace it.
                foreach (var kv in extraData)
                {
                    jobData[kv.Key] = kv.Value;
                }
            }

            // Uses the shared token source's token.
            await scheduler.TriggerJob(jobState.JobKey, jobData, _cts.Token);
        }
        catch (Exception ex)
        {
            // Setting the error flag keeps a later JobFinished for this run from repeating the
            // error message.
            IsBusyJobs = false;
            _wasJobError = true;
            LogTools.Log?.LogError("Backup/Restore job trigger error {ex}", ex);
            OnDisplayMessage("EntErrorMsg", ex.Message);
        }
    }

    /// <summary>
    /// Guards the progress message updates below.
    /// </summary>
    private readonly object _lockProgress = new();

    // ---------------------------------------------------------------------
    // 
    // ---------------------------------------------------------------------    
    private void ProgressInfo_ProgressChanged(object? sender, ProgressInfo e)
    {
        if (e == null) return;
        // Serializes overlapping progress reports so only one message update runs at a time.
        lock (_lockProgress)
        {
            OnDisplayMessage("EntProgressMsg", e.ToString() ?? string.Empty);
        }
    }

    // ---------------------------------------------------------------------
    // 
    // ---------------------------------------------------------------------    
    private void JobStarted(IJobDetail value)
    {
    }

    /// <summary>
    /// A vetoed job never runs, so only the busy state needs re-checking, on the main thread.
    /// </summary>
    private void JobVetoed(IJobDetail value)
    {
        MainThread.InvokeOnMainThreadAsync(CheckIfDone);
    }

    // ---------------------------------------------------------------------
    // Handles the end of an auxiliary job (backup/restore)
    // ---------------------------------------------------------------------
    private void JobFinished(IJobDetail value, JobDetailState jobDetailState, JobExecutionException jobEx)
    {
        // Finish messages for jobs outside the backup group are ignored.
        var job = Jobs?.FirstOrDefault(j => j.JobKey?.Equals(value.Key) == true);
        if (job == null)
        {
            return;
        }

        if (jobDetailState != null)
        {
            // Removes the handler added in TriggerJobAsync, so later runs do not stack duplicate
            // handlers.
            jobDetailState.GetProgressInfo().Item1.ProgressChanged -= ProgressInfo_ProgressChanged;

            if (jobEx != null)
            {
                // Only the first failure of a run is reported, both in the error field and as a
                // five-second toast, using the job description and the innermost exception
                // message.
                if (!_wasJobError)
                {
                    OnDisplayMessage(
                        "EntErrorMsg",
                        string.Format(AppResources.FrmSyncJobFinishedError, value.Description, jobEx.GetBaseException().Message));
                    OnDisplayMessage(
                        string.Format(AppResources.FrmSyncJobFinishedError, value.Description, jobEx.GetBaseException().Message),
                        TraceEventType.Error,
                        TimeSpan.FromSeconds(5));
                    _wasJobError = true;
                }
            }
            else
            {
                // "Last Backup" timestamp: updated only after a successful backup job.
                if (value.Key.Equals(BackupCloudDataJob.JobKey)
                    || value.Key.Equals(BackupLocalDataJob.JobKey)
                    || value.Key.Equals(BackupGoogleDriveDataJob.JobKey))
                {
                    Settings.LastBackupAt = DateTime.UtcNow;
                    MainThread.BeginInvokeOnMainThread(RefreshLastBackupInfo);
                }

                // On success, the app closes to apply the restored database
                var isRestoreJob = value.Key.Equals(RestoreLocalDataJob.JobKey)
                                || value.Key.Equals(RestoreCloudDataJob.JobKey)
                                || value.Key.Equals(RestoreGoogleDriveDataJob.JobKey);

                // Skipped when a trigger error was already shown for this run.
                if (!_wasJobError)
                {
                    OnDisplayMessage(
                        "EntFinalMsg",
                        string.Format(AppResources.FrmSyncJobFinishedOk, value.Description));
                    OnDisplayMessage(
                        string.Format(AppResources.FrmSyncJobFinishedOk, value.Description),
                        TraceEventType.Information,
                        TimeSpan.FromSeconds(3));
                }

                // After a successful restore, the app quits once the user dismisses the alert. The
                // return skips CheckIfDone, so the page stays busy until it closes.
                if (isRestoreJob && !_wasJobError)
                {
                    MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        // Not a confirmation — just an acknowledgement. Waiting for the user
                        // to acknowledge guarantees they read the message before the app closes.
                        await Microsoft.Maui.Controls.Shell.Current.DisplayAlert(
                            AppResources.FrmSetupBackupRestoreSuccessTitle,
                            AppResources.FrmSetupBackupRestoreSuccessMsg,
                            AppResources.DialogOK);

                        Microsoft.Maui.Controls.Application.Current?.Quit();
                    });
                    return;
                }
            }
        }

        // Runs for failures and for successful backups, to clear the busy state once nothing in
        // the group is running.
        MainThread.InvokeOnMainThreadAsync(CheckIfDone);
    }

    // ---------------------------------------------------------------------
    // 
    // ---------------------------------------------------------------------    
    private void CheckIfDone()
    {
        // With several jobs, the busy flag is cleared only after the last running one stops.
        var running = Jobs.Any(j => j.IsRunning);
        if (!running)
        {
            IsBusyJobs = false;

            // Shows that the job has ended
            if (!_wasJobError)
            {
                OnDisplayMessage(
                    "EntProgressMsg",
                    AppResources.FrmSyncJobProgressDone,
                    null,
                    TimeSpan.FromSeconds(2));
            }
        }
    }

    // ---- Backup mode options ----
    public record BackupModeItem(string Text, BackupMode Value)
    {
        /// <summary>
        /// Lets the picker show the localized text for each mode.
        /// </summary>
        public override string ToString() => Text;
    }

    // ---- Folder options for SQLite local backup ----
    private record FolderOption(string Display, string Path, bool IsCustom = false);

    /// <summary>
    /// Offers two choices: the Documents folder, and a custom entry with an empty path whose
    /// IsCustom flag opens a text prompt.
    /// </summary>
    private static List<FolderOption> GetFolderOptions()
    {
        return new List<FolderOption>
        {
            new FolderOption(
                AppResources.FrmSetupBackupFolderDocuments,
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)),
            new FolderOption(
                AppResources.FrmSetupBackupFolderCustom,
                string.Empty,
                IsCustom: true),
        };
    }

    // MyDocuments of the APP (never data/data) — reached on Android 11 through MANAGE_EXTERNAL_STORAGE
    private static string GetDefaultBackupFolder()
    {
        // Resolves to the same path as the Documents option in GetFolderOptions.
        return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }

    /// <summary>
    /// Normalizes the time to "HH:mm" — accepts "h:mm" and "hh:mm".
    /// </summary>
    private static string NormalizeTime(string? input)
    {
        // Tries a two-digit hour and then a one-digit hour on the trimmed input. For example, "
        // 7:05 " fails the first format and matches the second, giving 07:05. Null or text that
        // fits neither format falls through.
        if (TimeSpan.TryParseExact(input?.Trim(), "hh\\:mm", null, out var ts)
            || TimeSpan.TryParseExact(input?.Trim(), @"h\:mm", null, out ts))
        {
            // Zero-pads both parts, so 7 hours and 5 minutes become "07:05".
            return $"{ts.Hours:D2}:{ts.Minutes:D2}";
        }
        // fallback: default backup time
        return "02:00";
    }

    #endregion
}
