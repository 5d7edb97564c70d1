/*
 * View model for a setup page that shows app, database and device details, runs a pending database
 * migration, and starts the scheduler's sync jobs before returning to the home page. Navigation
 * decides the route: a required migration runs first, and a New navigation otherwise goes straight
 * to SyncAndClose. Sync triggers the jobs and returns at once. Their results arrive as messenger
 * messages, and JobFinished and JobVetoed hand them to CheckIfAllDone on the main thread. When no
 * sync job is still running, CheckIfAllDone releases _gate, which SyncAndClose awaits. The state
 * these paths share is _cts, wasJobError and IsBusyJobs.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Artemis.App.Models;
using Artemis.Data;
using Artemis.Shared.Services;
using System.Collections.ObjectModel;
using Artemis.App.Views.Setup;
using Artemis.App.Views;
using System.Linq;
using Artemis.App.Services;
using Artemis.App.Helpers;
using Artemis.App.Properties;
using Quartz;
using Artemis.App.Jobs;
using System.ComponentModel;
using System.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Artemis.App.ViewModels.Setup;

public partial class SetupInitDataPageViewModel : BaseViewModel
{
  /// <summary>
  /// Resolved from AppServices.ServiceProvider on first read and cached in _dbProvider. If nothing
  /// is registered, null is stored, so the next read tries the lookup again.
  /// </summary>
  public IArtemisDataProvider DBProvider
  {
    get
    {
      return _dbProvider ??= AppServices.ServiceProvider?.GetService<IArtemisDataProvider>() ?? null!;
    }
  }

  private IArtemisDataProvider _dbProvider;

  #region Command ==========

  [ObservableProperty]
  string progressStr = string.Empty;


  /// <summary>
  /// Starts with no permits and holds at most one. It is the completion signal from CheckIfAllDone
  /// to SyncAndClose, and it keeps a release that happens before anyone is waiting.
  /// </summary>
  private readonly SemaphoreSlim _gate = new SemaphoreSlim(0, 1);

  #endregion
  public SetupInitDataPageViewModel()
	{
		Title = AppResources.TitleSyncData;
    DeviceName = Settings.DeviceName;
    progressStr = string.Empty;
    // The DeviceName assignment above went through its setter, which sets this flag, so it is
    // cleared here to record only changes made after loading.
    deviceNameChanged = false;
    DebugMode = Settings.DebugMode;
    IsDebugMode = DebugMode;

    VerziaApp = string.Format(AppResources.Version + @" {0}", AppInfo.VersionString);

    StoreName = string.Format(AppResources.Store + ": {0}", ActiveTenantDisplayName);
    // Builds "label: name", which becomes "label: name, SN: serial" only when a non-empty serial
    // number is reported.
    string app_info = string.Format(@"{0}: {1}", AppResources.DeviceRegisterLb, DeviceInfoTool.GetDeviceName());
    if(!string.IsNullOrEmpty(DeviceInfoTool.GetDeviceSerialNo()))
      app_info = string.Format(@"{0}, SN: {1}",app_info, DeviceInfoTool.GetDeviceSerialNo());
    DeviceNameInfo = app_info;

    // Job lifecycle handlers. WeakReferenceMessenger holds this recipient weakly, so the
    // registrations alone do not keep the view model alive.
    WeakReferenceMessenger.Default.Register<ModelsMessages.JobStartedMessage>(this, (r, m) => { JobStarted(m.Value); });
    WeakReferenceMessenger.Default.Register<ModelsMessages.JobVetoedMessage>(this, (r, m) => { JobVetoed(m.Value); });
    WeakReferenceMessenger.Default.Register<ModelsMessages.JobFinishedMessage>(this, (r, m) => { JobFinished(m.Value, m.JobDetailState, m.JobEx); });


    // Queues RefreshDbInfo on the main thread, so it runs after the constructor has returned.
    InitAsync();

  }
  public void InitAsync()
  {
    MainThread.BeginInvokeOnMainThread(() =>
    {
      RefreshDbInfoCommand.Execute(null);
    });
  }

  [RelayCommand]
  async Task NavLogSarah()
  {
  }
  [RelayCommand]
  async Task RefreshDbInfo()
  {
    try
    {
      bool isMigrationDatabaseRequired = await DBProvider.IsMigrationDatabaseRequired();
      IsDbUpgrade = isMigrationDatabaseRequired;
      var ver = await DBProvider.GetDatabaseVersion();
      VerziaDb = VersionHelper.ParseVersion(ver).ToString();
    }
    catch (Exception ex)
    {
      IsDbUpgrade = false;
      VerziaDb = "Unknow";
    }
  }
  public override void Destroy()
  {
    base.Destroy();
  }

    [RelayCommand]
  async Task LogsPickLog(string logsTypeS)
  {
    int logsType = logsTypeS is null ? 1 : int.Parse(logsTypeS);
    if (logsType == 2)
    {
      // DB
      var dir = Path.Combine(FileSystem.AppDataDirectory, "db");
      try
      {
        if (DBProvider is not null)
        {
          // A failure here is only logged as a warning, and the folder is browsed anyway.
          await DBProvider.FlushData();
        }
      }
      catch (Exception ex)
      {
        App.Log?.LogWarning("Can't trim / consolidate db {ex}", ex);
      }

      var parms = new NavigationParameters
      {
        { "path", dir },
        { "fileFilter", @"*.db3" + (Settings.DebugMode ? @";*.db3-wal;*.db3-shm" : string.Empty) },
        { "command", NavigationCommand.New }
      };
      await NavigationService.NavigateToAsync($"{nameof(Views.Setup.BasicChooseFileInDirectoryPage)}", parms);
    }
    else
    {
      // Logs are flushed before the log folder is listed.
      App.Services.FlushLogs();

      string logDir = App.Services.GetLogDir();
      var parms = new NavigationParameters
      {
        { "path", logDir },
        { "fileFilter", "*.log;*.json" },
        { "command", NavigationCommand.New }
      };
      await NavigationService.NavigateToAsync($"{nameof(Views.Setup.BasicChooseFileInDirectoryPage)}", parms);
    }
  }

  #region Navigation and Services
  NavigationCommand _navigationCommand;
  /// <summary>
  /// Keeps the navigation command for DBMigration. A required migration takes priority, and its
  /// optional "dbmigration" flag decides whether success returns to the home page. Without a
  /// migration, only a New navigation starts the sync-and-close flow.
  /// </summary>
  public override async void OnNavigatedTo(INavigationParameters parameters)
  {
    base.OnNavigatedTo(parameters);

    var command = parameters.GetNavigationCommand();
    _navigationCommand = command;

    if (await SaleService.DataProvider.IsMigrationDatabaseRequired())
    {
      _autoStartedMigration = parameters.GetValue<bool>(@"dbmigration");
      DBMigrationCommand.Execute(null!);
    }
    else
    {
      if (command == NavigationCommand.New)
      {
        SyncAndCloseCommand.Execute(null!);
      }
    }
  }

  public override void OnNavigatedFrom(INavigationParameters parameters)
  {
    var command = parameters.GetNavigationCommand();
    if (command != NavigationCommand.Ignore)
    {
    }
    base.OnNavigatedFrom(parameters);
  }

  /// <summary>
  /// A null file does nothing. Any response other than exactly true is shown and logged as a
  /// failure.
  /// </summary>
  async void SendLogs(FileListItem file = null)
  {
    if (file is not null)
    {
      var sent = await SendLogsTools.SendLogFileToWeb(file);
      if (sent.Response != true)
      {
        ToastMessage.MakeText(AppResources.SetupSentLogsError, true);
        App.Log?.LogWarning(AppResources.SetupSentLogsError);
      }
      else
      {
        ToastMessage.MakeText(AppResources.SetupSentLogsSucess);
        App.Log?.LogInformation(AppResources.SetupSentLogsSucess);
      }
    }
  }
  #endregion
  #region Upgrade Data DB 

  [RelayCommand]
  void DebugModeClick()
  {
    clickCount++;
    if (clickCount > 4)
    {
      IsDebugMode = true;
    }
  }
  #endregion


  [RelayCommand]
  void SyncServiced()
  {
    var currStatus = App.Services.WrapServiceState();
    if (currStatus == ServiceStateEnum.Started)
    {
      App.Services.WrapServiceAction(ServiceAction.Stop);
    }
    else
    {
      App.Services.WrapServiceAction(ServiceAction.Start);
    }
    currStatus = App.Services.WrapServiceState();
    ToastMessage.MakeText($"Service Sync {currStatus}");
  }

  //jobs state
  public ObservableCollection<JobDetailState> Jobs
  {
    // Each read asks the service for the "sync" job list again rather than caching it here.
    get
    {
      return App.Services.GetJobsDetailState("sync");
    }
  }

  private void JobStarted(IJobDetail value)
  {
  }
  private void JobVetoed(IJobDetail value)
  {
    // A vetoed job may be the last one holding completion back, so progress is rechecked on the
    // main thread.
    MainThread.InvokeOnMainThreadAsync(() => { CheckIfAllDone(); });
  }
  /// <summary>
  /// Jobs outside the sync list are ignored. Only the first failure is shown, and once any job has
  /// failed, later success messages are suppressed. Completion is rechecked even when no state
  /// object came with the message.
  /// </summary>
  private void JobFinished(IJobDetail value, JobDetailState jobDetailState, JobExecutionException jobExecutionException)
  {
    // test relevance
    var job = Jobs.FirstOrDefault(j => j.JobKey?.Equals(value.Key) ?? false);
    if (job is not null)
    {
      if (jobDetailState != null)
      {
        if (jobExecutionException != null)
        {
          if (!wasJobError)
          {
            OnDisplayMessage("EntErrorMsg", string.Format(AppResources.FrmSyncJobFinishedError, value.Description, jobExecutionException.Message));
            wasJobError = true;
          }
        }
        else
        {
          if (!wasJobError)
            OnDisplayMessage("EntProgressMsg", string.Format(AppResources.FrmSyncJobFinishedOk, value.Description));

        }
      }
      MainThread.InvokeOnMainThreadAsync(() => { CheckIfAllDone(); });
    }
  }

  /// <summary>
  /// Progress is the share of sync jobs not running, truncated: 3 of 4 stopped gives 75. With zero
  /// jobs, Progress is 0 but completed &gt;= total still holds, so an empty list counts as done.
  /// </summary>
  void CheckIfAllDone()
  {
    try
    {
      int total = Jobs.Count;
      int completed = Jobs.Count(j => !j.IsRunning);

      Progress = total == 0 ? 0 : (int)((double)completed / (double)total * 100);
      if (Progress == 100 || completed >= total)
      {
        // We have finished the job.
        App.Log?.LogInformation(@"Ukončenie sync údaje");
        if(wasJobError)
        {
          OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncJobProgressFailed, null, TimeSpan.FromSeconds(5));
          OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncJobFinalMsgFailed);
        }
        else
        {
          OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncJobProgressDone, null, TimeSpan.FromSeconds(2));
          OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncJobFinalMsgOk);
        }
        // IsBusyJobs is read before it is cleared, because it is what tells a Sync-driven run
        // apart from other completions.
        bool syncWaiting = IsBusyJobs;
        Progress = 0;
        IsBusyJobs = false;
        // Wakes SyncAndClose, only at the end of a sync, so a single or background job leaves no
        // permit behind.
        if (syncWaiting)
          _gate.Release();
      }
    }
    catch (Exception)
    {
    }
  }

  [RelayCommand]
  async Task SyncAndClose()
  {
    // Drops a permit left by a sync nobody waited for (Sync tapped alone, or a SyncAndClose
    // cancelled before its jobs ended), so the wait below is for the jobs this sync triggers.
    _gate.Wait(0);
    var syncResult = await Sync();
    if(!syncResult)
    {
      Settings.ServicesIsInited = true; // even after error
      return;
    }
    // Blocks until CheckIfAllDone releases the gate once every sync job has stopped running, or
    // until SyncCancel cancels the wait.
    try
    {
      // If every job ended before this line, the permit released by CheckIfAllDone is still held,
      // so the wait returns at once.
      await _gate.WaitAsync(_cts.Token); // čakaj terajšie spustené job
    }
    catch (OperationCanceledException)
    {
      return;
    }

    // A cancellation that comes after the gate opened still prevents navigation.
    if (!wasJobError && !_cts.IsCancellationRequested)
    {
      Settings.ServicesIsInited = true;
      await NavigateToHome();
    }
  }

  private Task NavigateToHome()
  {
    var parms = new NavigationParameters
    {
      { "command", NavigationCommand.None }
    };
    return NavigationService.NavigateToAsync($"//{nameof(HomePage)}", parms);
  }

  private void SetProgress(int? actual, int? max)
  {
    if (actual.HasValue)
    {
      lock (lock_progress)
      {
        Progress = actual.GetValueOrDefault();
      }
    }
  }
  object lock_progress = new object();

  /// <summary>
  /// Null messages are ignored; anything else replaces the progress text.
  /// </summary>
  private void SetProgressMessage(string message)
  {
    if (message == null)
    {
      return;
    }
    OnDisplayMessage("EntProgressMsg", message);
  }
  [RelayCommand]
  async Task<bool> DBMigration()
  {
    var autoStarted = _autoStartedMigration;
    _autoStartedMigration = false;
    var progressbar = new Progress<ProgressInfo>(progress =>
    {
      App.Log?.LogInformation(progress.ToString());
      SetProgressMessage(progress.ToString());
    });

    try
    {
      IsBusyDb = true;
      var succes = await DBProvider.MigrateDatabase(progressbar);
      if (!succes)
      {
        OnDisplayMessage("EntFinalMsg", "Migracia DB sa nevykonala, chyba.");
      }
      else
      {
        OnDisplayMessage("EntFinalMsg", "Migracia DB prebehla úspešne.");
      }
      // Runs after either outcome, so IsDbUpgrade and the shown version reflect the migration
      // result.
      RefreshDbInfoCommand.Execute(null);

      // After success, a first-run (New) navigation continues into sync. An automatic start goes
      // home. A manual run stays on this page.
      if (succes)
      {
        if (_navigationCommand == NavigationCommand.New)
        {
          // First Run / setup procedure
          SyncAndCloseCommand.Execute(null);
        }
        else if (autoStarted)
        {
          // Autostart DBMigration, return to home page
          await NavigateToHome();
        }
      }


      return succes;
    }
    finally
    {
      IsBusyDb = false;
    }
  }

  [RelayCommand]
  async Task DebugSendJob()
  {
    string jobName = typeof(SyncDataOutbox).Name;
    if (jobDebugSend)
    {
      jobDebugSend = false;
      WeakReferenceMessenger.Default.Send(new ModelsMessages.JobInteruptMessage(jobName));
    }
    else
    {
      jobDebugSend = true;
      WeakReferenceMessenger.Default.Send(new ModelsMessages.JobRunMessage(jobName));
    }
  }

  [RelayCommand]
  async Task SyncCancel()
  {
    // Cancels only while jobs are running; this ends the gate wait in SyncAndClose.
    if (IsBusyJobs && _cts != null)
    {
      // The same token also goes to TriggerJob calls. Sync and RunJob replace a cancelled source
      // before the next run.
      await _cts?.CancelAsync();
    }
  }

  public async Task<bool> StartAndWaitAsync(Action start, Func<ServiceStateEnum> getState, TimeSpan? timeout = null, TimeSpan? pollInterval = null, CancellationToken ct = default)
  {
    timeout ??= TimeSpan.FromSeconds(30);
    pollInterval ??= TimeSpan.FromMilliseconds(250);

    // 1) Spusti akciu
    start();

    // 2) Linkni token timeoutu s tokenom zo zvonka (ak ho dál)
    using var linked = CancellationTokenSource.CreateLinkedTokenSource(ct);
    linked.CancelAfter(timeout.Value);

    // 3) Poll
    try
    {
      using var timer = new PeriodicTimer(pollInterval.Value);

      while (await timer.WaitForNextTickAsync(linked.Token))
      {
        if (getState() == ServiceStateEnum.Started)
          return true;
      }
    }
    catch (OperationCanceledException)
    {
      // buď timeout, alebo externé zrušenie ;
      return getState() == ServiceStateEnum.Started;
    }

    return false;
  }

  private static bool IsSyncJobLoaded()
  {
    if(App.Services.SyncJobServiceState() == ServiceStateEnum.Started)
      return App.Services.GetJobsDetailState(null).Any(j => j.JobKey?.Name == typeof(SyncDataOutbox).Name);
    return false;
  }

  [RelayCommand(AllowConcurrentExecutions = false)]
  async Task<bool> Sync()
  {
    if (!Settings.AllowCloudSync)
    {
      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncNotAllowedDataToServer);
      return false;
    }
    var st = App.Services.SyncJobServiceState();
    bool restartJob = st == ServiceStateEnum.Started && !IsSyncJobLoaded(); // Error bug, start job
    if (st == ServiceStateEnum.Stoped || restartJob )
    {

      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncStartingService);
      ServiceAction state = restartJob ? ServiceAction.Restart : ServiceAction.Start;
      Action act = () => { App.Services.SyncJobServiceAction(state); };
      Func<ServiceStateEnum> func = () => { return IsSyncJobLoaded() ? ServiceStateEnum.Started : ServiceStateEnum.Stoped; };
      var success = await StartAndWaitAsync(
        start: act,
        getState: func,
        timeout: TimeSpan.FromSeconds(40),
        pollInterval: TimeSpan.FromMilliseconds(300)
      );
      if (!success)
      {
        OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncServiceNotStarted);
        return false;
      }
      RefreshUIAll();
    }



    try
    {
      // The source is reused until SyncCancel cancels it; a cancelled one is replaced here.
      if (_cts == null || _cts.IsCancellationRequested)
      {
        _cts = new CancellationTokenSource();
      }
      wasJobError = false;
      IsBusyJobs = true;
      OnDisplayMessage("EntErrorMsg", string.Empty);
      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncStart);
      Progress = 0;
      OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgStart);

      var sched = App.Services.GetScheduler();
      if (sched is not null)
      {
        var jobKeys = Jobs
            .Where(j => j.JobKey != null && (j.JobSate == JobStateEnum.Waiting || j.JobSate == JobStateEnum.Error || j.JobSate == JobStateEnum.Finished))
            .Select(j => j.JobKey)
            .ToList();
        if (jobKeys.Count == 0)
        {
          IsBusyJobs = false;
          OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncEnd, null, TimeSpan.FromSeconds(2));
          return false;
        }

        var executingKeys = (await sched.GetCurrentlyExecutingJobs())
            .Select(j => j.JobDetail.Key)
            .ToHashSet();
        OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgGo1);
        // The jobs are triggered together with one token. If any trigger throws, the catch below
        // reports it, though other jobs may already have been triggered.
        await Task.WhenAll(jobKeys.Select(k => sched.TriggerJob(k, _cts.Token)));


        OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncEnd, null, TimeSpan.FromSeconds(2));
        // True means the triggers were submitted, not that the jobs finished. IsBusyJobs stays
        // true until CheckIfAllDone sees every job stopped.
        return true;
      }
      // With no scheduler, nothing is triggered and the sync reports false.
      IsBusyJobs = false;
      return false;
    }
    catch (Exception ex)
    {
      IsBusyJobs = false;
      App.Log?.LogError("Sync error " + ex.ToString(), ex);
      wasJobError = true;
      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncFinalError);
      OnDisplayMessage("EntProgressMsg", string.Format(AppResources.FrmSyncSyncPrgError, ex.Message));
      return false;
    }

  }

  [RelayCommand]
  async Task RunJob(JobKey jobKey)
  {
    if (jobKey is null || IsBusyJobs)
    {
      return;
    }
    try
    {
      if (_cts == null || _cts.IsCancellationRequested)
      {
        _cts = new CancellationTokenSource();
      }
      wasJobError = false;
      OnDisplayMessage("EntErrorMsg", string.Empty);
      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncStart);
      Progress = 0;
      OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgStart);
      var sched = App.Services.GetScheduler();
      if (sched is not null)
      {
        await sched.TriggerJob(jobKey, _cts.Token);

        OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncEnd, null, TimeSpan.FromSeconds(2));
      }
    }
    catch (Exception ex)
    {
      App.Log?.LogError("Sync error " + ex.ToString(), ex);
      wasJobError = true;
      OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncFinalError);
      OnDisplayMessage("EntProgressMsg", string.Format(AppResources.FrmSyncSyncPrgError, ex.Message));
    }
  }



  string _verziaApp;
  public string VerziaApp
  {
    get => _verziaApp;
    set => SetProperty(ref _verziaApp, value);
  }
  string _StoreName;
  public string StoreName
  {
    get => _StoreName;
    set => SetProperty(ref _StoreName, value);
  }

  #region Display properties
  bool deviceNameChanged;
  string deviceName;
  public string DeviceName
  {
    get
    {
      return deviceName;
    }
    set
    {
      SetProperty(ref deviceName, value);
      deviceNameChanged = true;
    }
  }
  string deviceNameInfo;
  public string DeviceNameInfo
  {
    get
    {
      return deviceNameInfo;
    }
    set
    {
      SetProperty(ref deviceNameInfo, value);
    }
  }

  string verziaDb;
  public string VerziaDb
  {
    get
    {
      return verziaDb;
    }
    set
    {
      SetProperty(ref verziaDb, value);
    }
  }

  bool _isBusy;
  public bool IsBusy
  {
    get => _isBusy;
    set => SetProperty(ref _isBusy, value);
  }
  bool _isBusyDb;
  public bool IsBusyDb
  {
    get => _isBusyDb;
    set => SetProperty(ref _isBusyDb, value);
  }
  bool _isDbUpgrade;
  public bool IsDbUpgrade
  {
    get => _isDbUpgrade;
    set => SetProperty(ref _isDbUpgrade, value);
  }
  bool _isBusyJobs;
  /// <summary>
  /// True from the start of a Sync until its jobs stop. RunJob, SyncCancel and the release of _gate
  /// all check it.
  /// </summary>
  public bool IsBusyJobs
  {
    get => _isBusyJobs;
    set => SetProperty(ref _isBusyJobs, value);
  }

  /// <summary>
  /// Uložené v Settings 
  /// </summary>
  bool debugMode;
  public bool DebugMode
  {
    get => debugMode;
    set => SetProperty(ref debugMode, value);
  }



  /// <summary>
  /// Iba počas zobrazenia tejto stránky, 
  /// </summary>
  bool isDebugMode;
  public bool IsDebugMode
  {
    get => isDebugMode;
    set => SetProperty(ref isDebugMode, value);
  }
  
  int progress;
  /// <summary>
  /// The text is derived from the value: 75 shows "75%" and 0 shows an empty string.
  /// </summary>
  public int Progress
  {
    get
    {
      return progress;
    }
    set
    {
      progress = value;
      if (progress != 0)
        ProgressStr = $"{progress}%";
      else
        ProgressStr = string.Empty;
    }
  }
  int clickCount;
  /// <summary>
  /// Set by failed jobs and by exceptions in Sync or RunJob, and reset when either starts. While
  /// set, it suppresses per-job messages and blocks navigation in SyncAndClose.
  /// </summary>
  bool wasJobError = false;

  /// <summary>
  /// One source is shared by Sync, RunJob, the gate wait in SyncAndClose, and SyncCancel.
  /// </summary>
  CancellationTokenSource _cts;
  #endregion

  /// <summary>
  /// Set from the "dbmigration" navigation parameter and used by the next DBMigration run.
  /// </summary>
  bool _autoStartedMigration = false;

  bool jobDebugSend;

}
