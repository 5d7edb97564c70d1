/*
 * Backs the sync settings page. It loads the sync intervals and the cloud-sync flag from Settings,
 * saves them, restarts or starts the sync job service when any of them changed, and shows outbox
 * row counts per state. Sync triggers the data jobs through the Quartz scheduler and wires each
 * job's progress events to the progress message. Completion arrives later through messenger
 * notifications handled by JobFinished and JobVetoed, which call CheckIfAllDone. That method
 * clears IsBusyJobs and releases _gate, on which SyncAndClose waits before navigating back.
 * wasJobError, IsBusyJobs and _cts are shared by all these paths.
 */
using Artemis.App.Helpers;
using Artemis.App.Models;
using Artemis.App.ModelsMessages;
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;

using Quartz;

using System.Collections.ObjectModel;
using System.Text.Json;

using BasicChooseFileInDirectoryPage=Artemis.App.Views.Setup.BasicChooseFileInDirectoryPage;

namespace Artemis.App.ViewModels.Setup;

public partial class SetupSyncOutboxPageViewModel : BaseViewModel
{
	private IArtemisDataProvider? _dbProvider;

	public IArtemisDataProvider? DBProvider
	{
		// Resolved lazily on first use; if the service provider yields null, the field stays null
		// and resolution is tried again on the next access.
		get => _dbProvider ??= AppServices.ServiceProvider?.GetService<IArtemisDataProvider>();
	}


	public SetupSyncOutboxPageViewModel()
	{
		Title = AppResources.TitleSyncData;

		DeviceName = Settings.DeviceName;

		progressStr = string.Empty;
		deviceNameChanged = false;

		DebugMode = Settings.DebugMode;
		IsDebugMode = DebugMode;

		// Fields are set directly here, so no change notifications fire while the page is being
		// built.
		allowCloudSync = Settings.AllowCloudSync;
		syncDataFinPapersIntervalMin = Settings.SyncDataFinPapersIntervalMin;
		syncDataFinPapersIntervalSkip = Settings.SyncDataFinPapersIntervalSkip;
		syncDataFinPapersSkipMaxCount = Settings.SyncDataFinPapersSkipMaxCount;

		// Job notifications come from the scheduler side through the weak messenger, so this view
		// model does not keep itself alive by registering; JobFinished and JobVetoed drive the
		// progress and completion logic.
		WeakReferenceMessenger.Default.Register<JobStartedMessage>(this, (r, m) =>
		{
			JobStarted(m.Value);
		});

		WeakReferenceMessenger.Default.Register<JobVetoedMessage>(this, (r, m) =>
		{
			JobVetoed(m.Value);
		});

		WeakReferenceMessenger.Default.Register<JobFinishedMessage>(this, (r, m) =>
		{
			JobFinished(m.Value, m.JobDetailState, m.JobEx);
		});

		// Despite its name, InitAsync only queues the statistics refresh onto the main thread and
		// returns at once.
		InitAsync();
	}


	#region properties


	[ObservableProperty]
	private string progressStr = string.Empty;

	[ObservableProperty]
	private bool allowCloudSync = true;

	[ObservableProperty]
	private int syncDataFinPapersIntervalMin = 60;

	[ObservableProperty]
	private int syncDataFinPapersIntervalSkip = 15;

	[ObservableProperty]
	private int syncDataFinPapersSkipMaxCount = 5;

	public JobStatsCount JobStatsCount { get; } = new JobStatsCount();

	public void InitAsync( )
	{
		MainThread.BeginInvokeOnMainThread(() =>
		{
			RefreshStatInfoCommand.Execute(null);
		});
	}



	[RelayCommand]
	private async Task NavLogSarah()
	{
	}

	#endregion


	#region commands

	[RelayCommand]
	private async Task Save()
	{
		// The cloud-sync flag counts as a change only for a cloud tenant, because only then is it
		// written back below. A change to any interval or skip value alone is enough to restart
		// the service.
		var isIntervaleChanged = (IsCloudTenant && Settings.AllowCloudSync != allowCloudSync) ||
			Settings.SyncDataFinPapersIntervalMin != syncDataFinPapersIntervalMin ||
			Settings.SyncDataFinPapersIntervalSkip != syncDataFinPapersIntervalSkip ||
			Settings.SyncDataFinPapersSkipMaxCount != syncDataFinPapersSkipMaxCount;

		if (IsCloudTenant)
			Settings.AllowCloudSync = allowCloudSync;
		Settings.SyncDataFinPapersIntervalMin = syncDataFinPapersIntervalMin;
		Settings.SyncDataFinPapersIntervalSkip = syncDataFinPapersIntervalSkip;
		Settings.SyncDataFinPapersSkipMaxCount = syncDataFinPapersSkipMaxCount;

		App.Log?.LogWarning(AppResources.SetupConfigurationSave + (Settings.DebugMode ? " " + AppResources.SetupConfigurationSaveDebugMode : string.Empty));

		// Pri zmene nastavenia synchronizacie (napr. povolenie cloud sync) sa job nerestartuje automaticky.
		// Po uložení reštartujeme worker službu, aby sa obnovil stav špeciálnych jobov (CloudJob, SyncData...).
		if (isIntervaleChanged)
		{
			try
			{
				// A running service is restarted so it picks up the new values; any other state
				// gets a plain start. Failures are logged and do not block navigating back.
				var serviceState = App.Services.SyncJobServiceState();
				if (serviceState == ServiceStateEnum.Started)
					App.Services.SyncJobServiceAction(ServiceAction.Restart);
				else
					App.Services.SyncJobServiceAction(ServiceAction.Start);
			}
			catch (Exception ex)
			{
				App.Log?.LogError(ex, "Restart sync sluzby po zmene nastavenia synchronizacie zlyhal.");
			}
		}

		NavigationParameters parameters = new NavigationParameters { { "command", NavigationCommand.New } };
		await NavigationService.GoBackAsync(parameters);
	}


	[RelayCommand]
	private async Task RefreshStatInfo()
	{

		try
		{
			// ContinueWith swallows a fault from GetJobStatsAsync: the returned task completes
			// normally, and the counters are copied on the main thread only when the query
			// succeeded, so on failure they keep their old values.
			await GetJobStatsAsync()
				.ContinueWith((t) =>
				{
					if (t.IsCompletedSuccessfully)
					{
						MainThread.BeginInvokeOnMainThread(() =>
						{
							JobStatsCount.NewCount = t.Result.NewCount;
							JobStatsCount.SendingCount = t.Result.SendingCount;
							JobStatsCount.RetryCount = t.Result.RetryCount;
							JobStatsCount.DoneCount = t.Result.DoneCount;
							JobStatsCount.FailedCount = t.Result.FailedCount;
							JobStatsCount.DeletedCount = t.Result.DeletedCount;
						});
					}
				});
		}
		catch (Exception)
		{

		}

		// Runs right after the continuation is queued, so it may run before the new counts are
		// set.
		RefreshUIAll();

	}

	public override void Destroy()
	{
		base.Destroy();
	}

	[RelayCommand]
	private async Task LogsPickLog(string? logsTypeS)
	{
		// A null argument means 1 (log files). int.Parse throws on non-numeric text, and any value
		// other than 2 also falls through to the log branch.
		int logsType = logsTypeS == null ? 1 : int.Parse(logsTypeS);
		if (logsType == 2)
		{
			var dir = Path.Combine(FileSystem.AppDataDirectory, "db");
			try
			{
				// Flushing the database first lets the chosen .db3 file hold current data. In
				// debug mode the WAL and shared-memory side files are listed as well.
				if (DBProvider != null)
					await DBProvider.FlushData();
			}
			catch (Exception ex)
			{
				App.Log?.LogWarning("Can't trim / consolidate db {ex}", ex);
			}
			NavigationParameters parametersDB = new NavigationParameters { { "path", dir }, { "fileFilter", "*.db3" + ( Settings.DebugMode? ";*.db3-wal;*.db3-shm": string.Empty) }, { "command", NavigationCommand.New } };
			await NavigationService.NavigateToAsync(nameof(BasicChooseFileInDirectoryPage), parametersDB);
		}
		else
		{
			// Logs are flushed before the directory is listed so the newest entries are in the
			// files.
			App.Services.FlushLogs();
			var dirLog = App.Services.GetLogDir();
			NavigationParameters parameters = new NavigationParameters { { "path", dirLog }, { "fileFilter", "*.log;*.json" }, { "command", NavigationCommand.New } };
			await NavigationService.NavigateToAsync(nameof(BasicChooseFileInDirectoryPage), parameters);
		}
	}

	public override async void OnNavigatedTo(INavigationParameters parameters)
	{
		base.OnNavigatedTo(parameters);

		var nc = parameters.GetNavigationCommand();

		// Opening the page with the New command starts a full sync, and the page closes itself
		// when that sync succeeds.
		if (nc == NavigationCommand.New)
		{
			SyncAndCloseCommand.Execute(null);
		}

	}

	public override void OnNavigatedFrom(INavigationParameters parameters)
	{
		var nc = parameters.GetNavigationCommand();
		if (nc != NavigationCommand.Ignore)
		{

		}
		base.OnNavigatedFrom(parameters);
	}

	private async void SendLogs(FileListItem? file = null)
	{
		if (file != null)
		{
			bool b = (await SendLogsTools.SendLogFileToWeb(file)).Response;
			if (!b)
			{
				ToastMessage.MakeText(AppResources.SetupSentLogsError, true);
				App.Log?.LogWarning(AppResources.SetupSentLogsError);
			}
			else
			{
				ToastMessage.MakeText(AppResources.SetupSentLogsSucess, false);
				App.Log?.LogInformation(AppResources.SetupSentLogsSucess);
			}
		}
	}




	#endregion commands







	[RelayCommand]
	private void DebugModeClick()
	{
		// The fifth and every later tap turn on IsDebugMode; the counter is never reset.
		clickCount++;
		if (clickCount > 4)
		{
			IsDebugMode = true;
		}

	}


	[RelayCommand]
	private void SyncServiced()
	{
		// Toggles the wrap service between started and stopped, then reads its state again so the
		// toast shows the state actually reached.
		var ssts = App.Services.WrapServiceState();
		if (ssts == ServiceStateEnum.Started)
		{
			App.Services.WrapServiceAction(ServiceAction.Stop);
		}
		else
		{
			App.Services.WrapServiceAction(ServiceAction.Start);
		}
		ssts = App.Services.WrapServiceState();

		ToastMessage.MakeText("Service Sync " + ssts.ToString());
	}

	public ObservableCollection<JobDetailState> Jobs
	{
		get
		{
			// Each access asks the service again for the "data" job states, so the job list is not
			// cached here.
			return App.Services.GetJobsDetailState("data");
		}
	}



	/// <summary>
	/// Starts with no permit and holds at most one. CheckIfAllDone releases it when a sync that set
	/// IsBusyJobs finishes. A release while it is already full throws SemaphoreFullException, which
	/// the catch in CheckIfAllDone absorbs.
	/// </summary>
	private readonly SemaphoreSlim _gate = new(0, 1);


	private bool deviceNameChanged;
	private string deviceName;
	string deviceNameInfo;
	private string verziaDb;

	private bool _isBusy;
	private bool _isBusyDb;
	private bool _isDbUpgrade;
	private bool _isBusyJobs;

	bool debugMode;
	private bool isDebugMode;

	public bool DebugMode
	{
		get
		{
			return this.debugMode;
		}
		set
		{
			SetProperty(ref debugMode, value);
		}
	}

	public bool IsDebugMode
	{
		get
		{
			return this.isDebugMode;
		}
		set
		{
			SetProperty(ref isDebugMode, value);
		}
	}


	int progress = 0;
	int clickCount = 0;

	private object lock_progress = new object();
	private object lock_progressInfo = new object();

	private bool wasJobError;

	public string DeviceName
	{
		get => deviceName;
		set
		{
			SetProperty(ref deviceName, value);
			// Any assignment marks the name as changed, even when the value is the same.
			deviceNameChanged = true;
		}
	}

	public string DeviceNameInfo
	{
		get => deviceNameInfo;
		set => SetProperty(ref deviceNameInfo, value);
	}

	public string VerziaDb
	{
		get => verziaDb;
		set => SetProperty(ref verziaDb, value);
	}



	public bool IsBusy
	{
		get => _isBusy;
		set => SetProperty(ref _isBusy, value);
	}

	public bool IsBusyDb
	{
		get => _isBusyDb;
		set => SetProperty(ref _isBusyDb, value);
	}

	public bool IsDbUpgrade
	{
		get => _isDbUpgrade;
		set => SetProperty(ref _isDbUpgrade, value);
	}

	public bool IsBusyJobs
	{
		get => _isBusyJobs;
		set => SetProperty(ref _isBusyJobs, value);
	}

	public bool IsCloudTenant
	{
		get
		{
			var ctx = this.TenantContext;
			// True only when a tenant context exists and its active tenant is of the Cloud type.
			return ctx != null && ctx.ActiveTenant?.Type == TenantType.Cloud;
		}
	}

	public int Progress
	{
		get => progress;
		set
		{
			// 0 clears the text rather than showing "0%"; for example, 40 shows "40%".
			progress = value;
			if (progress != 0)
			{
				ProgressStr = $"{progress}%";
			}
			else
			{
				ProgressStr = string.Empty;
			}
		}
	}


	private void JobStarted(IJobDetail value)
	{
	}

	private void JobVetoed(IJobDetail value)
	{
		MainThread.InvokeOnMainThreadAsync(() =>
		{
			CheckIfAllDone();
		});
	}

	private void JobFinished(IJobDetail value, JobDetailState jobDetailState, JobExecutionException jobExecutionException)
	{
		// Only jobs from the "data" list are handled; notifications for other jobs are ignored.
		if (Jobs.FirstOrDefault(j => j.JobKey?.Equals(value.Key) ?? false) != null)
		{
			if (jobDetailState != null)
			{
				// The progress handler is detached per finished job, balancing the subscription
				// made when it was triggered.
				jobDetailState.GetProgressInfo().Item1.ProgressChanged -= ProgressInfo_ProgressChanged;

				if (jobExecutionException is JobExecutionException)
				{
					// Only the first failure in a run is shown, and once a failure is latched,
					// later successes no longer overwrite the progress message.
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

			MainThread.InvokeOnMainThreadAsync(() =>
			{
				CheckIfAllDone();
			});
		}
	}

	private void CheckIfAllDone()
	{
		try
		{
			int jCount = Jobs.Count;

			// A job counts as done once it is not running. Example: 3 jobs with 2 idle gives
			// (2/3)*100 = 66.67, truncated to 66.
			int jDone = Jobs.Where(j => !j.IsRunning).Count();

			Progress = jCount == 0 ? 0 : (int)(((double)jDone / (double)jCount) * 100);

			// With no jobs, jDone (0) >= jCount (0), so an empty list is treated as complete.
			if (Progress == 100 || (jDone >= jCount))
			{
				App.Log?.LogInformation("Ukončenie sync údaje");

				if (wasJobError)
				{
					OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncJobProgressFailed, displayDuration: TimeSpan.FromSeconds(5));
					OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncJobFinalMsgFailed);

				}
				else
				{
					OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncJobProgressDone, displayDuration: TimeSpan.FromSeconds(2));
					OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncJobFinalMsgOk);
				}

				// Captured before IsBusyJobs is cleared, so the gate is released only for runs
				// started by Sync. RunJob never sets the flag, so it never releases the gate.
				bool syncWaiting = IsBusyJobs;

				Progress = 0;

				IsBusyJobs = false;

				if (syncWaiting)
					_gate.Release();
			}
		}
		catch (Exception)
		{
		}

	}

	private CancellationTokenSource? _cts;
	private bool jobDebugSend = false;

	[RelayCommand]
	private async Task SyncAndClose()
	{
		// Drops a permit left by a sync nobody waited for (Sync tapped alone, or a SyncAndClose
		// cancelled before its jobs ended), so the wait below is for the jobs this sync triggers.
		_gate.Wait(0);
		await Sync();

		try
		{
			// Waits until CheckIfAllDone reports every job idle. Cancelling through SyncCancel
			// ends the wait and leaves the page open.
			await _gate.WaitAsync(_cts!.Token);
		}
		catch (OperationCanceledException)
		{
			return;
		}

		// The page closes only when no job reported an error during this run.
		if (!wasJobError && !_cts.IsCancellationRequested)
		{
			NavigationParameters parameters = new NavigationParameters { { "command", NavigationCommand.None } };
			await NavigationService.GoBackAsync(parameters);
		}

	}

	private void SetProgress(int? actual, int? max)
	{

		if (actual != null)
		{
			lock (lock_progress)
				Progress = (int)actual;
		}
	}

	private void SetProgressMessage(string message)
	{
		if (message == null)
			return;

		OnDisplayMessage("EntProgressMsg", message);

	}

	[RelayCommand]
	private async Task SyncCancel()
	{
		if (IsBusyJobs)
		{
			if (_cts != null)
				await _cts.CancelAsync();
		}
	}

	/// <summary>
	/// AllowConcurrentExecutions = false keeps the command from starting again while a previous run
	/// is still awaiting.
	/// </summary>
	[RelayCommand(AllowConcurrentExecutions = false)]
	private async Task Sync()
	{
		try
		{
			// A cancelled source cannot be reused, so a fresh one is created after any SyncCancel.
			if (_cts == null || _cts.IsCancellationRequested)
				_cts = new CancellationTokenSource();

			wasJobError = false;

			IsBusyJobs = true;

			OnDisplayMessage("EntErrorMsg", string.Empty);
			OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncStart);

			Progress = 0;

			OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgStart);

			var scheduler = App.Services.GetScheduler();
			if (scheduler != null)
			{
				// Picks jobs that have a key and are Waiting, Error or Finished, which skips jobs
				// already running.
				var jobKeys = Jobs.Where(j => j.JobKey != null && (j.JobSate == JobStateEnum.Waiting || j.JobSate == JobStateEnum.Error || j.JobSate == JobStateEnum.Finished)).Select(j => j).ToList();

				var envir = (await scheduler.GetCurrentlyExecutingJobs()).Select(j => j.JobDetail.Key).ToHashSet();
				// With nothing to trigger, the busy state is reset here. No job notifications
				// arrive in this case, so CheckIfAllDone never runs for it.
				if (jobKeys.Count == 0)
				{
					OnDisplayMessage("EntProgressMsg", string.Empty);
					OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncJobFinalMsgOk);

					Progress = 0;

					IsBusyJobs = false;


					return;
				}

				// TriggerJob only schedules an immediate run, so this await finishes once all jobs
				// are queued, not when they complete. Completion comes later through JobFinished.
				await Task.WhenAll(
				  jobKeys.Select(jobState =>
				  {
					  var progres = jobState.GetProgressInfo();
					  // The handler is detached again in JobFinished. The progress id under
					  // "progress_id" lets the job find the ProgressInfo registered with
					  // ProgressSink.
					  progres.Item1.ProgressChanged += ProgressInfo_ProgressChanged;
					  ProgressSink?.Register(progres.Item1, progres.Item2);

					  var jm = new JobDataMap
					  {
						  [ProgressIdKey] = progres.Item2.ToString() ?? string.Empty
					  };

					  return scheduler.TriggerJob(jobState.JobKey, jm, _cts.Token);
				  })
				);

				OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncEnd, displayDuration: TimeSpan.FromSeconds(2));

				// Calls the method directly rather than the command, so the counts update right
				// after triggering.
				await RefreshStatInfo();


			}
		}
		catch (Exception ex)
		{
			// Any failure while triggering clears the busy flag at once, because no completion
			// notification may follow.
			IsBusyJobs = false;
			App.Log?.LogError("Sync error " + ex.ToString(), ex);
			wasJobError = true;
			OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncFinalError);
			OnDisplayMessage("EntProgressMsg", string.Format(AppResources.FrmSyncSyncPrgError, ex.Message));
		}


	}

	private ProgressSink? _progressSink;

	private ProgressSink? ProgressSink
	{
		// Resolved lazily like DBProvider; while it is null, progress objects are not registered,
		// but jobs are still triggered.
		get => _progressSink ??= AppServices.ServiceProvider?.GetService<ProgressSink>();
	}

	private const string ProgressIdKey = "progress_id";

	private void ProgressInfo_ProgressChanged(object? sender, ProgressInfo e)
	{
		if (e == null)
			return;

		// Progress events come from job threads, so the lock keeps message updates from
		// interleaving.
		lock (lock_progressInfo)
		{
			OnDisplayMessage("EntProgressMsg", e.ToString() ?? string.Empty);
		}
	}

	[RelayCommand]
	private async Task RunJob(JobDetailState? jobState)
	{
		var jobKey = jobState?.JobKey;
		// A single job cannot be started while a full sync is busy.
		if (jobKey == null || jobState == null || IsBusyJobs)
			return;

		try
		{
			if (_cts == null || _cts.IsCancellationRequested)
				_cts = new CancellationTokenSource();

wasJobError = false;

			OnDisplayMessage("EntErrorMsg", string.Empty);
			OnDisplayMessage("EntFinalMsg", AppResources.FrmSyncSyncStart);

			Progress = 0;

			OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncPrgStart);

			var scheduler = App.Services.GetScheduler();
			if (scheduler != null)
			{
				var progres = jobState.GetProgressInfo();
				progres.Item1.ProgressChanged += ProgressInfo_ProgressChanged;
				ProgressSink?.Register(progres.Item1, progres.Item2);

				var jm = new JobDataMap
				{
					[ProgressIdKey] = progres.Item2.ToString()
				};

				// This only queues the job. IsBusyJobs stays false, so its completion updates the
				// messages but does not release _gate.
				await scheduler.TriggerJob(jobKey, jm, _cts.Token);

OnDisplayMessage("EntProgressMsg", AppResources.FrmSyncSyncEnd, displayDuration: TimeSpan.FromSeconds(2));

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


	private string _verziaApp;
	private string _StoreName;

	public string VerziaApp
	{
		get => _verziaApp;
		set => SetProperty(ref _verziaApp, value);
	}

	public string StoreName
	{
		get => _StoreName;
		set => SetProperty(ref _StoreName, value);
	}

	/// <summary>
	/// Sums rows per outbox state; Boarding and Ready (being sent) share one counter, and unknown
	/// states are dropped. Throws if DBProvider cannot be resolved.
	/// </summary>
	public async Task<JobStatsCount> GetJobStatsAsync(CancellationToken token = default)
	{
		// Example: rows (Boarding, 3) and (Ready, 2) give SendingCount 5; a state value outside
		// the enum falls to default and is not counted.
		var sss = await DBProvider!.GetJobStats(token);
		var sssC = new JobStatsCount();

		foreach (var item in sss)
		{
			switch ((SyncOutboxStateEnum)item.State)
			{
				case SyncOutboxStateEnum.New:
					sssC.NewCount += item.Count;
					break;

				case SyncOutboxStateEnum.Boarding:
				case SyncOutboxStateEnum.Ready:
					sssC.SendingCount += item.Count;
					break;
				case SyncOutboxStateEnum.RetrySent:
					sssC.RetryCount += item.Count;
					break;
				case SyncOutboxStateEnum.Done:
					sssC.DoneCount += item.Count;
					break;
				case SyncOutboxStateEnum.Failed:
					sssC.FailedCount += item.Count;
					break;
				case SyncOutboxStateEnum.Deleted:
					sssC.DeletedCount += item.Count;
					break;

				default:
					break;
			}
		}

		return sssC;
	}

}
