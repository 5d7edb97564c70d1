/*
 * Runs the Windows background sync service on a Quartz scheduler. Start, stop and restart requests
 * become action strings that OnStartCommand acts on: it builds the scheduler on a worker task,
 * attaches listeners and fills it through LoadJobs and EnsureJobAsync. Messages registered in
 * OnCreate, which the constructor calls, trigger or interrupt jobs by name, and entity changes add
 * outbox entries that then ask for the outbox sync job. The scheduler field is static, so the
 * static backup rescheduling methods work on the same instance. Jobs keeps one state per job
 * registered through EnsureJobAsync, used for name lookups and for counting skipped runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Callisto.Api.Core;
using CommunityToolkit.Mvvm.Messaging;
using TaskScheduler = System.Threading.Tasks.TaskScheduler;
using Quartz;
using AsyncAwaitBestPractices;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Services;
using Artemis.App.Jobs;
using Artemis.App.Helpers;
using Artemis.Bussiness.Data;
using Artemis.MessagesModels;
using Artemis.App.ModelsMessages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Artemis.Shared.Api;
using Artemis.Shared.Services;
using Microsoft.Maui.Networking;

namespace Artemis.App.Platforms.Windows.Services;

internal sealed class SyncJobServiceWindows : ISyncJobService
{
    /// <summary>
    /// Carries only the action string that OnStartCommand compares against its known action values.
    /// </summary>
    class Intent
    {
        public string Action { get; set; }
    }

    /// <summary>
    /// Static and shared with RescheduleLocalBackupAsync and UnscheduleAllBackupsJobsAsync; it
    /// stays null until CreateQuartzAsync first runs, and each start or restart replaces it with
    /// what the factory returns.
    /// </summary>
    private static IScheduler _scheduler;
    private bool factoryInitialized = false;
    private bool onResumeStartSarah = false;
    private CancellationTokenSource _cts;
    /// <summary>
    /// Name given to InternetVetoTriggerListener when the scheduler is built.
    /// </summary>
    private const string RequiresInternetKey = "requires_internet";
    private const string ProgressIdKey = "progress_id";
    private System.Threading.Timer _timer;
    private bool initializedFirst;
    private bool? wasServiceRunning;
    /// <summary>
    /// The scheduler being built by a start or restart; a start asked for meanwhile is that one.
    /// </summary>
    private Task? _starting;
    /// <summary>
    /// Gets one entry per job that passes through EnsureJobAsync and is cleared on every
    /// CreateQuartzAsync. The heartbeat and update-check jobs are scheduled directly in LoadJobs,
    /// so they have no entry here and cannot be found by the name lookups below.
    /// </summary>
    public ObservableCollection<Artemis.App.Helpers.JobDetailState> Jobs { get; } = new();
    /// <summary>
    /// Resolved from the service provider on first use, which is the first entity change that
    /// touches the sync outbox.
    /// </summary>
    readonly Lazy<ISaleInitialService> _saleService = new Lazy<ISaleInitialService>(() => AppServices.ServiceProvider.GetRequiredService<ISaleInitialService>());

    private static readonly string TAG = typeof(SyncJobServiceWindows).FullName;
    public static readonly string CHANNEL_ID = "com.lorvito.sync";
    /// <summary>
    /// Null means not yet computed; the IsInternet getter fills it on first read and the
    /// connectivity handler overwrites it.
    /// </summary>
    private static bool? isInternet = null;

    public SyncJobServiceWindows()
    {
        // Culture setup and message registration therefore happen as soon as the service is
        // constructed, before any start request.
        OnCreate();
    }

    public static bool IsInternet 
    { 
        get
        {
            if (isInternet == null)
            {
                // NetworkAccess orders Unknown, None, Local, ConstrainedInternet and Internet, so
                // this counts both ConstrainedInternet and Internet as online.
                isInternet = Connectivity.NetworkAccess >= NetworkAccess.ConstrainedInternet;
            }
            return isInternet.Value;
        }
        set
        {
            isInternet = value;
        }
    }

    public void ServiceAction(ServiceAction serviceAction)
    {
        // Pause and Resume fall through to the default case and do nothing, the same as any
        // unknown value.
        switch (serviceAction)
        {
            case Artemis.App.Helpers.ServiceAction.Stop:
                StopService();
                break;
            case Artemis.App.Helpers.ServiceAction.Start:
                StartService();
                break;
            case Artemis.App.Helpers.ServiceAction.Restart:
                RestartService();
                break;
            case Artemis.App.Helpers.ServiceAction.Reload:
                ReloadService();
                break;
            case Artemis.App.Helpers.ServiceAction.Pause:
            case Artemis.App.Helpers.ServiceAction.Resume:
            default:
                break;
        }
    }

    public bool IsStarted
    {
        // A null scheduler gives false through the == true comparison, and a scheduler in standby
        // counts as not started.
        get { return _scheduler?.IsStarted == true && _scheduler?.InStandbyMode == false; }
    }

    public JobDetailState GetJobDetailState(JobKey key)
    {
        // JobKey equality compares both name and group.
        return this.Jobs.FirstOrDefault(j => j.JobKey == key);
    }

    public JobDetailState GetJobDetailState(string jobName)
    {
        // The match ignores case and group, so when two groups hold a job of the same name the
        // first one in Jobs wins.
        return this.Jobs.FirstOrDefault(j => j.JobKey?.Name.Equals(jobName, StringComparison.InvariantCultureIgnoreCase)==true);
    }

    public ServiceStateEnum GetServiceState()
    {
        // Only two states are reported, so a scheduler being built or shutting down shows as
        // stopped until IsStarted says otherwise.
        return (this.IsStarted == false) ? ServiceStateEnum.Stoped : ServiceStateEnum.Started;
    }

    /// <summary>
    /// Only logs and sets the flag, so a second call does nothing.
    /// </summary>
    public void FactoryInitialize()
    {
        if (factoryInitialized == false)
        {
            LogTools.Log?.LogInformation("Wrap inicializing Devices");
            LogTools.Log?.LogInformation("Wrap inicializing Devices end");
            factoryInitialized = true;
        }
    }

    public void StartService(bool bootOS = false)
    {
        try
        {
            // Exceptions thrown while dispatching are logged and rethrown; failures inside the
            // background build started by OnStartCommand never reach this method.
            LogTools.LogInfo(TAG, $"Start Platform Init Profil: {Settings.AppIdent}");
            var result = new Intent { Action = "Sync.action.START_SERVICE" };
            OnStartCommand(result);
        }
        catch (Exception e)
        {
            LogTools.LogError(TAG, "Sarah start service failed: " + e);
            throw;
        }
    }

    public void StopService()
    {
        LogTools.LogInfo(TAG, "User requested that the service be stopped.");
        var result = new Intent { Action = "Sync.action.STOP_SERVICE" };
        OnStartCommand(result);
    }

    public void RestartService()
    {
        // When the scheduler is not running the request is dropped with no log entry.
        if (this.IsStarted)
        {
            LogTools.LogInfo(TAG, "User requested restart service.");
            var result = new Intent { Action = "Sync.action.RESTART_SERVICE" };
            OnStartCommand(result);
        }
    }

    public void ReloadService()
    {
    }

    public void OnCreate()
    {
        LogTools.LogInfo(TAG, "OnCreate: the service is initializing.");
        // Settings.CultureInfo must be at least two characters long; only the language part is
        // kept, for example "en-US" gives "en".
        var icu = Settings.CultureInfo.Substring(0, 2);
        var serviceLanguage = AppServices.ServiceProvider.GetRequiredService<ICultureTool>();
        var lang = serviceLanguage.GetLanguageByCode(icu);
        // An unknown code leaves the current culture as it is.
        if (lang != null)
        {
            serviceLanguage.SetCultureInfo(lang.Code);
            Loc.SetCulture(lang.Code);
            LogTools.LogInfo(TAG, $"OnCreate: language setup to {lang.Code}");
        }

        // The guard keeps a repeated OnCreate from subscribing twice; the messenger throws when
        // the same recipient registers the same message type again, and a second call only
        // reapplies the culture.
        if (initializedFirst == false)
        {
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;

            LogTools.LogInfo(TAG, "OnCreate: Sync first inicialize Messaging");
            // WeakReferenceMessenger holds this service weakly as the recipient; the handlers only
            // forward the message to the private methods below.
            WeakReferenceMessenger.Default.Register<UpdateAvailableMessage>(this, (r, m) =>
            {
                UpdateAppAvailable(m);
            });
            WeakReferenceMessenger.Default.Register<JobRunMessage>(this, (r, m) =>
            {
                RunJobMessage(m);
            });            
            WeakReferenceMessenger.Default.Register<JobInteruptMessage>(this, (r, m) =>
            {
                InteruptJobMessage(m);
            });
            WeakReferenceMessenger.Default.Register<NotifyEntityMessage>(this, (r, m) =>
            {
                NotifyEntityMessage(m);
            });
            initializedFirst = true;
        }
        else
        {
            LogTools.LogInfo(TAG, "OnCreate: Sarah loading config");
        }                
    }

    protected ISaleInitialService SaleInitialService => _saleService.Value;

    /// <summary>
    /// A missing service provider or ITenantContext counts as not local.
    /// </summary>
    private static bool IsActiveTenantLocal
        => AppServices.ServiceProvider?.GetService<ITenantContext>()?.IsActiveTenantLocal == true;

    // Local prevadzka nepouziva cloud sync.
    // Mimo Local: vrati true LEN ak je cloud sync povoleny a existuje device access token.
    // Pri zlyhani vracia false, nehadze.
    private async Task<bool> IsCloudSyncAvailableAsync()
    {
        try
        {
            // The order matters: a local tenant or disabled cloud sync returns false before any
            // device-auth call is made.
            if (IsActiveTenantLocal)
            {
                LogTools.LogInfo(TAG, "LoadJobs: Local prevadzka - cloud sync sa nepouziva, device-auth kontrola preskocena.");
                return false;
            }
            if (Settings.AllowCloudSync == false)
            {
                LogTools.LogInfo(TAG, "LoadJobs: Cloud sync je vypnuty (AllowCloudSync) - sync joby sa nepridaju, sluzba bezi dalej.");
                return false;
            }
            var auth = AppServices.ServiceProvider?.GetService<ILocalAuthService>();
            // When no ILocalAuthService is registered, result stays null and the check below
            // returns false.
            EnsureCredentialsResult result = (auth != null)
                ? await auth.EnsureDeviceAuthAsync(Settings.AppIdent, Settings.DeviceID, Settings.DeviceID)
                    .ConfigureAwait(false)
                : null;
            // Success needs all three: a result, IsSuccess, and a non-blank access token.
            if (result == null || result.IsSuccess == false || String.IsNullOrWhiteSpace(result.Credentials?.AccessToken))
            {
                LogTools.LogWarning(TAG, "Device Auth is not active");
                LogTools.LogError(TAG, "Device credentials are invalid or missing. Register device. Login as a User");
                return false;
            }
            return true;
        }
        catch (Exception e)
        {
            // Any exception becomes false, so LoadJobs still registers the jobs that do not need
            // the cloud.
            LogTools.LogError(TAG, "LoadJobs: device-auth kontrola pre cloud sync zlyhala: " + e);
            return false;
        }
    }

    private void NotifyEntityMessage(NotifyEntityMessage msg)
    {
        var data = msg.Value;
        // Missing data or entity and Deleted messages are ignored, so the Delete outbox operation
        // below is chosen only for message types other than Save and Deleted.
        if (data == null || data.Entity == null || data.MessageType == MessageTypeEnum.Deleted)
        {
            return;
        }
        // Local prevadzka: zmena entity nesmie triggerovat cloud sync job.
        if (IsActiveTenantLocal)
        {
            return;
        }
        var msgUpdate = false;
        if (data.Entity.SyncObject)
        {
            // The async outbox update runs on the thread pool, and this handler blocks until it
            // finishes, so the blocking wait does not depend on the caller's synchronization
            // context; its exceptions reach whoever sent the message.
            msgUpdate = Task.Run(() => SaleInitialService.UpdateEntityInSyncOutbox(data.Entity, data.MessageType == MessageTypeEnum.Save 
                ? SyncOutboxOperationEnum.Upsert 
                : SyncOutboxOperationEnum.Delete)).GetAwaiter().GetResult();
        }
        // The job is requested only when the outbox reported a change and cloud sync is allowed;
        // going through RunJobMessage applies its skip throttle unless the message carries
        // ForceRun.
        if (msgUpdate && Settings.AllowCloudSync)
        {
            LogTools.LogInfo(TAG, $"NotifyEntityMessage: Request to run SyncDataFinPapers job due to entity change {data.Entity.RecordType} Id={data.Entity.RecId} Type={data.MessageType}");
            this.RunJobMessage(new JobRunMessage(nameof(SyncDataOutbox)));
        }
    }

    private void RunJobMessage(JobRunMessage jobMsg)
    {
        if (jobMsg == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: No info about job to run");
            return;
        }
        LogTools.LogInfo(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: Job {jobMsg.Value} request to run");
        if (_scheduler == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: Scheduler is null, cannot {Loc.Get("RequestRunJob", isShowLog: false)} {jobMsg.Value}.");
            return;
        }
        // Unlike GetJobDetailState(string), this lookup compares Name exactly and with case.
        var jobDetailState = Jobs.FirstOrDefault(j => j.Name == jobMsg.Value);
        // This also covers sync jobs that LoadJobs left out because cloud sync was unavailable;
        // they have no entry, so the request is logged and dropped.
        if (jobDetailState == null || jobDetailState?.JobKey == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: {Loc.Get("Job", isShowLog: false)} {jobMsg.Value} {Loc.Get("NotFound", isShowLog: false)}, cannot {Loc.Get("RequestRunJob", isShowLog: false)}.");
            return;
        }
        bool isForceRun = jobMsg.ForceRun;
        if (jobMsg.Value == nameof(SyncDataOutbox) && !isForceRun)
        {
            // Throttle for non-forced outbox runs. With a skip interval of 15 and a max count of
            // 3, after a run at 10:00 requests at 10:05, 10:06 and 10:07 are skipped, with
            // RunSkipped going to 1, 2 and 3; a request at 10:08 runs because the count reached 3.
            // A null LastRun makes the comparison false, so the job runs.
            if (jobDetailState.LastRun?.AddMinutes(Settings.SyncDataFinPapersIntervalSkip) > DateTimeOffset.Now && jobDetailState.RunSkipped < Settings.SyncDataFinPapersSkipMaxCount)
            {
                jobDetailState.RunSkipped++;
                LogTools.LogInfo(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: {Loc.Get("Job", isShowLog: false)} {jobMsg.Value} {Loc.Get("IsRun", isShowLog: false)} {Loc.Get("Last15Min", isShowLog: false)}, na {Loc.Get("RequestRunJob", isShowLog: false)} {Loc.Get("IsSkip", isShowLog: false)}.");
                return;
            }
        }
        // The counter is reset on every run that goes through; the TriggerJob task is discarded,
        // so scheduling errors are not seen here.
        jobDetailState!.RunSkipped = 0;
        _ = _scheduler!.TriggerJob(jobDetailState.JobKey);
    }

    private void InteruptJobMessage(JobInteruptMessage jobMsg)
    {
        if (jobMsg == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: No info about job to interupt");
            return;
        }
        LogTools.LogInfo(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: {Loc.Get("Job", isShowLog: false)} {jobMsg.Value} {Loc.Get("RequestInterupt", isShowLog: false)}");
        if (_scheduler == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: Scheduler is null, cannot {Loc.Get("Interrupt", isShowLog: false)} {Loc.Get("Job", isShowLog: false)}.");
            return;
        }
        // Same exact, case-sensitive Name lookup as RunJobMessage.
        var job = Jobs.FirstOrDefault(j => j.Name == jobMsg.Value);
        var jobKey = job?.JobKey;
        if (jobKey == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: {Loc.Get("Job", isShowLog: false)} {jobMsg.Value} {Loc.Get("NotFound", isShowLog: false)}, cannot {Loc.Get("Interrupt", isShowLog: false)} {Loc.Get("Job", isShowLog: false)}.");
            return;
        }
        // Quartz signals cancellation to every running instance of this job; a job that ignores
        // its cancellation token keeps running. The returned task is discarded.
        _ = _scheduler.Interrupt(jobKey);
    }

    private async Task InteruptAllJobsMessage()
    {
        LogTools.LogInfo(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: Request to interupt all Jobs");
        if (_scheduler == null)
        {
            LogTools.LogError(TAG, $"{Loc.Get("JobRun", isShowLog: false)}: Scheduler is null, cannot {Loc.Get("Interrupt", isShowLog: false)} Jobs.");
            return;
        }
        // Only jobs executing right now are affected; jobs that are scheduled but idle are
        // untouched.
        var jobs = await _scheduler.GetCurrentlyExecutingJobs();
        foreach (var job in jobs)
        {
            // Each running instance is interrupted by its fire instance id without awaiting, so
            // this method can finish before the jobs stop.
            _ = _scheduler.Interrupt(job.FireInstanceId);
        }
    }

    private async Task CreateQuartzAsync()
    {
        // Cleared first so the state list matches the jobs that LoadJobs registers on this
        // scheduler.
        this.Jobs.Clear();
        // The scheduler comes from the ISchedulerFactory in the DI container, and the listeners
        // are attached to whatever instance it returns.
        _scheduler = await AppServices.ServiceProvider!.GetRequiredService<ISchedulerFactory>().GetScheduler();
        // The job listener is attached to every group through AnyGroup, so the heartbeat, backup,
        // print and sync jobs all report to it.
        _scheduler.ListenerManager.AddJobListener(
            new JobEventsListener(AppServices.ServiceProvider.GetRequiredService<ILogger<JobEventsListener>>()), 
            new[] { Quartz.Impl.Matchers.GroupMatcher<JobKey>.AnyGroup() }
        );
        // Built with RequiresInternetKey; EnsureJobAsync also passes every job detail through its
        // static CheckJobJobData.
        _scheduler.ListenerManager.AddTriggerListener(
            new InternetVetoTriggerListener(RequiresInternetKey)
        );
        _scheduler.ListenerManager.AddSchedulerListener(
            new SchedulerEventsListener(AppServices.ServiceProvider.GetRequiredService<ILogger<SchedulerEventsListener>>())
        );
        // Jobs are loaded before Start is called, so start delays are measured from load time and
        // nothing fires until the scheduler starts.
        await LoadJobs();
    }


    /// <summary>
    /// Returns a snapshot of currently executing jobs (running in a worker thread right now).
    /// </summary>
    public async Task<IReadOnlyCollection<IJobExecutionContext>> GetCurrentlyExecutingJobsAsync(CancellationToken token = default)
    {
        if (_scheduler == null)
        {
            LogTools.LogWarning(TAG, "GetCurrentlyExecutingJobsAsync: Scheduler is null, cannot get currently executing jobs.");
            // Before the first start this returns an empty collection instead of throwing.
            return new ReadOnlyCollection<IJobExecutionContext>(new List<IJobExecutionContext>());
        }
        return await _scheduler.GetCurrentlyExecutingJobs(token);
    }

    /// <summary>
    /// Returns keys for all jobs currently known to the scheduler (regardless of whether they are running).
    /// </summary>
    public async Task<IReadOnlyCollection<JobKey>> GetAllJobsAsync(CancellationToken token = default)
    {
        if (_scheduler == null)
        {
            LogTools.LogWarning(TAG, "GetAllJobsAsync: Scheduler is null, cannot get all jobs.");
            // Before the first start this returns an empty list of keys.
            return new ReadOnlyCollection<JobKey>(new List<JobKey>());
        }
        return await _scheduler.GetJobKeys(Quartz.Impl.Matchers.GroupMatcher<JobKey>.AnyGroup(), token);
    }

    public IScheduler GetScheduler()
    {
        if (_scheduler == null)
        {
            LogTools.LogWarning(TAG, "GetAllJobsAsync: Scheduler is null, cannot get all jobs.");
            // Returns null before the first start, so callers must check for it.
            return null;
        }
        return _scheduler;
    }

    public async Task<IReadOnlyCollection<ITrigger>> GetTriggersOfJob(JobKey keyJob, CancellationToken token = default)
    {
        if (_scheduler == null)
        {
            LogTools.LogWarning(TAG, "GetAllTriggersAsync: Scheduler is null, cannot get all triggers.");
            // Before the first start this returns an empty list of triggers.
            return new ReadOnlyCollection<ITrigger>(new List<ITrigger>());
        }
        return await _scheduler.GetTriggersOfJob(keyJob, token);
    }

    /// <summary>
    /// Returns the detail of the given job, or null if the scheduler does not exist.
    /// </summary>
    public async Task<IJobDetail> GetJobDetail(JobKey keyJob)
    {
        if (_scheduler == null)
        {
            LogTools.LogWarning(TAG, "GetJobDetail: Scheduler is null, cannot get job detail.");
            // Callers get null both when the scheduler does not exist and, from Quartz, when the
            // key is unknown.
            return null;
        }
        return await _scheduler.GetJobDetail(keyJob);
    }

    /// <summary>
    /// Registers jobs in a fixed order: heartbeat and update check, backup and restore, the backup
    /// auto-trigger, print jobs, then, only when cloud sync is available, the reload jobs and the
    /// outbox job. The CheckExists guards let a second load on the same scheduler pass, since
    /// scheduling an existing key throws.
    /// </summary>
    async Task LoadJobs()
    {
        if (_scheduler == null)
        {
            LogTools.LogError(TAG, "LoadJobs: Scheduler is null, cannot load jobs.");
            return;
        }

        // Heartbeat
        var jobGroup = "system";
        if (!await _scheduler.CheckExists(TickTockJob.Key))
        {
            var job = JobBuilder.Create<TickTockJob>()
            .WithIdentity(TickTockJob.Key)
            .WithDescription("TickTock job that runs every 15 seconds")
            .StoreDurably()
            .UsingJobData("Counter", 0)
            .Build();
            // First heartbeat 60 seconds after load, then every 180 seconds; a missed fire runs as
            // soon as the scheduler notices it.
            var trigger = TriggerBuilder.Create()
                .WithIdentity("TickTockJob-trigger", jobGroup)
                .StartAt(DateBuilder.FutureDate(60, IntervalUnit.Second))
                .WithSimpleSchedule(x => x.WithInterval(TimeSpan.FromSeconds(180L))
                                          .RepeatForever()
                                          .WithMisfireHandlingInstructionFireNow())
                .Build();

            await _scheduler.ScheduleJob(job, trigger);
        }

        //Update App
        if (!await _scheduler.CheckExists(CheckUpdateJob.Key))
        {
            // Not stored durably, so Quartz deletes this job once its trigger can no longer fire;
            // the trigger repeats forever.
            var job = JobBuilder.Create<CheckUpdateJob>()
                .WithIdentity(CheckUpdateJob.Key)
                .WithDescription("Kontrola aktualizácie aplikácie")                
                .Build();
                var startDelaySeconds = 10;
                var checkIntervalHours = 26;
            // First update check 10 seconds after load, then every 26 hours, with missed fires run
            // at once.
            var trigger = TriggerBuilder.Create()
                .WithIdentity("CheckUpdateJob-trigger", jobGroup)
                .StartAt(DateBuilder.FutureDate(startDelaySeconds, IntervalUnit.Second))
                .WithSimpleSchedule(x => x.WithInterval(TimeSpan.FromHours(checkIntervalHours))
                                          .RepeatForever()
                                          .WithMisfireHandlingInstructionFireNow())
                .Build();

            await _scheduler.ScheduleJob(job, trigger);
        }

        // When a type's JobKey group is "backup", EnsureJobAsync stores it without a trigger, so
        // it only runs when triggered with data or by the auto-backup trigger.
        await EnsureJobAsync<BackupCloudDataJob>();
        await EnsureJobAsync<RestoreCloudDataJob>();

        await EnsureJobAsync<BackupLocalDataJob>();
        await EnsureJobAsync<RestoreLocalDataJob>();

        await EnsureJobAsync<BackupGoogleDriveDataJob>();
        await EnsureJobAsync<RestoreGoogleDriveDataJob>();

        // Must follow the backup job registration: the auto trigger is scheduled for an existing
        // job key, and Quartz rejects a trigger whose job is not stored.
        await RescheduleLocalBackupAsync();

        // Print queue dispatchers, woken by the print services (local, also without cloud sync).
        await EnsureJobAsync<FinPaperPrintJob>();
        // Print jobs also stay outside the cloud gate below, so printing works for local tenants
        // and with cloud sync off.
        await EnsureJobAsync<BonPrintJob>();

        // Bez cloud konektivity (Local prevadzka / AllowCloudSync off) sync joby z registracie vynechat.
        // Sync joby sa pouziju, len ak je platny device access token.
        if (await IsCloudSyncAvailableAsync().ConfigureAwait(false) == false)
        {
            LogTools.LogInfo(TAG, "LoadJobs: cloud sync nie je dostupny - sync joby (Reload*, SyncDataOutbox) sa nepridavaju.");
            return;
        }

        //Reload Data
        await EnsureJobAsync<ReloadGlobalSettings>();
        await EnsureJobAsync<ReloadCurrentDeviceSettings>();
        await EnsureJobAsync<ReloadDevicesSettings>();
        await EnsureJobAsync<ReloadGroupsSettings>();
        await EnsureJobAsync<ReloadKindsSettings>();
        await EnsureJobAsync<ReloadRoomSettings>();
        await EnsureJobAsync<ReloadStatesSettings>();
        await EnsureJobAsync<ReloadGoodsSettings>();

        // Outbox sync job
        var syncOutboxJobDetail = await EnsureJobAsync<SyncDataOutbox>();
        if (syncOutboxJobDetail != null
            && !await _scheduler.CheckExists(new TriggerKey(SyncDataOutbox.JobKey.Name + "-trigger", SyncDataOutbox.JobKey.Group)))
        {
            // Fires every SyncDataFinPapersIntervalMin minutes starting one interval after load;
            // with 5 it runs about 5, 10, 15 minutes after load and so on.
            var syncOutboxTrigger = TriggerBuilder.Create()
                .ForJob(syncOutboxJobDetail)
                .WithIdentity(SyncDataOutbox.JobKey.Name + "-trigger", SyncDataOutbox.JobKey.Group)
                .StartAt(DateBuilder.FutureDate(Settings.SyncDataFinPapersIntervalMin, IntervalUnit.Minute))
                .WithSimpleSchedule(x => x.WithInterval(TimeSpan.FromMinutes(Settings.SyncDataFinPapersIntervalMin)).RepeatForever())
                .Build();
            await _scheduler.ScheduleJob(syncOutboxTrigger);
        }
    }

    /// <summary>
    /// Registers job type T, using the key, description, tag function and durability flag that T
    /// provides as static members. It returns the stored detail when the key already exists, the
    /// new detail after scheduling, or null on any error. It cannot be called before the scheduler
    /// exists: the null scheduler throws inside the try and the method returns null.
    /// </summary>
    public async Task<IJobDetail?> EnsureJobAsync<T>(ITrigger? trigger = null) where T : IJob, IJobSyncBaseProperty
    {
        try
        {
            // TickTockJob keeps its own key. Every other job is keyed by its own JobKey, the key
            // the backup triggers and the job state lookups use.
            var key = typeof(T) == typeof(TickTockJob) ? TickTockJob.Key : T.JobKey;
            // The job list the pages show gets one state per registered job.
            if (!Jobs.Any(j => Equals(j.JobKey, key)))
                Jobs.Add(new JobDetailState { JobKey = key, Name = key.Name, Description = T.JobDescription, SubscribeJobTagFunc = T.SubscribeJobTag });
            // For an existing job a passed trigger is ignored and nothing is rescheduled; only the
            // data check runs again.
            if (await _scheduler.CheckExists(key).ConfigureAwait(false))
            {
                var jd = await _scheduler.GetJobDetail(key).ConfigureAwait(false);
                InternetVetoTriggerListener.CheckJobJobData(jd);
                return jd;
            }

            // Only the trigger group is chosen here; the job itself keeps the group from its key.
            var jobgroup = key == TickTockJob.Key ? "system" : "sync";

            var job = JobBuilder.Create<T>()
                .WithIdentity(key)
                .StoreDurably(T.JobUseStoreDurably)
                .Build();
            InternetVetoTriggerListener.CheckJobJobData(job);

            // Backup and restore jobs run on demand (and from the auto-backup trigger) with the
            // data their caller hands in, and the print jobs when a print is queued, so they are
            // stored without a trigger of their own.
            if (key.Group == "backup" || key.Group == "print")
            {
                await _scheduler.AddJob(job, true).ConfigureAwait(false);
                return job;
            }

            // Only the default trigger leads to the extra immediate run below; a trigger supplied
            // by the caller fires on its own schedule.
            bool wireUp = trigger == null;
            if (trigger == null)
            {
                // Default schedule: first fire 30 seconds after registration, then every hour
                // forever.
                trigger = TriggerBuilder.Create()
                    .WithIdentity(key.Name + "-trigger", jobgroup)
                    .StartAt(DateBuilder.FutureDate(30, IntervalUnit.Second))
                    .WithSimpleSchedule(x => x.WithInterval(TimeSpan.FromHours(1)).RepeatForever())
                    .Build();
            }

            await _scheduler.ScheduleJob(job, trigger).ConfigureAwait(false);
            if (wireUp)
            {
                // Runs the job once right away, in addition to the trigger's first fire at 30
                // seconds.
                await _scheduler.TriggerJob(key).ConfigureAwait(false);
            }
            return job;
        }
        catch (Exception e)
        {
            // Logged under the job type name; the caller only sees the null result.
            LogTools.LogError(typeof(T).Name, $"Error scheduling job: {e.ToString()}");
            return null;
        }
    }

    /// <summary>
    /// Rebuilds the single auto-backup trigger from the settings. The settings are read first, and
    /// without a scheduler nothing changes. All auto triggers are removed before checking the mode,
    /// so turning auto backup off or setting mode 0 leaves none scheduled.
    /// </summary>
    public static async Task RescheduleLocalBackupAsync()
    {
        bool enabled = Settings.LocalBackupAutoEnabled;
        int intervalDays = Settings.LocalBackupIntervalDays;
        string timeStr = Settings.LocalBackupTime;
        int backupMode = Settings.LocalBackupMode; // 1 = lokálne, 2 = Google Drive

        if (_scheduler == null) return;

        await UnscheduleAllBackupsJobsAsync().ConfigureAwait(false);

        if (!enabled || backupMode == 0)
            return;

        TriggerKey triggerKey;
        JobKey jobKey;
        // Mode 2 needs a connected Google Drive and mode 1 a backup folder; if that is missing,
        // the method returns with the old triggers already removed.
        if (backupMode == 2)
        {
            if (!Settings.LocalGoogleDriveConnected)
            {
                LogTools.LogInfo(TAG, $"Google Drive not connected");
                return;
            }

            triggerKey = new TriggerKey("BackupGoogleDriveDataJob-auto", "backup");
            jobKey = BackupGoogleDriveDataJob.JobKey;
        }
        else if (backupMode == 1)
        {
            if (string.IsNullOrEmpty(Settings.LocalBackupFolder))
            {
                LogTools.LogInfo(TAG, $"Local backup folder path not set");
                return;
            }

            triggerKey = new TriggerKey("BackupLocalDataJob-auto", "backup");
            jobKey = BackupLocalDataJob.JobKey;
        }
        else
        {
            LogTools.LogInfo(TAG, $"Unsupported backup mode for auto backup: {backupMode}");
            return;
        }

        // Parsuj hh:mm (fallback 02:00)
        int hour = 2, minute = 0;
        // Tries two-digit and then one-digit hours, for example "07:30" or "7:30" gives 7 and 30;
        // text that fails both, such as "25:00" or an empty value, keeps 02:00.
        if (TimeSpan.TryParseExact(timeStr, "hh\\:mm", null, out TimeSpan ts) ||
            TimeSpan.TryParseExact(timeStr, "h\\:mm", null, out ts))
        {
            hour = ts.Hours;
            minute = ts.Minutes;
        }
        hour = Math.Clamp(hour, 0, 23);
        minute = Math.Clamp(minute, 0, 59);

        // Cron "interval-day" semantika: spustenie každých N dní, denne o <hh:mm>
        // Quartz cron má 7 polí: sec min hour DOM month DOW year.
        // "0 mm hh 1/N * ?" = spustenie každých N dní v dni mesiaca 1, 1+N, 1+2N ... > (deň 1 = prvý dátum).
        int interval = Math.Max(1, intervalDays);
        // Example: interval 3 at 7:30 gives "0 30 7 1/3 * ?", which fires at 07:30 local time on
        // days 1, 4, 7 and so on up to 31. The count starts again on day 1 of each month, so the
        // gap around a month end can be shorter than N days.
        string cron = $"0 {minute} {hour} 1/{interval} * ?";

        try
        {
            var trigger = TriggerBuilder.Create()
                .WithIdentity(triggerKey)
                .ForJob(jobKey)
                .WithCronSchedule(cron, x => x
                    .InTimeZone(TimeZoneInfo.Local)
                    .WithMisfireHandlingInstructionFireAndProceed())
                .Build();

            // Scheduling by trigger alone needs the job stored under jobKey; the returned first
            // fire time is logged in local time.
            var ft = await _scheduler.ScheduleJob(trigger).ConfigureAwait(false);
            var nextFire = ft.ToLocalTime();
            LogTools.LogInfo(TAG, $"Local backup auto-trigger scheduled: cron={cron}, tz={TimeZoneInfo.Local.Id}, nextFire={nextFire:yyyy-MM-dd HH:mm:ss}");
        }
        catch (Exception ex)
        {
            // Errors such as an invalid cron expression or a missing job are logged and not
            // rethrown.
            LogTools.Log?.LogError(ex, "Error scheduling backup auto-trigger: {backupMode}", backupMode);
        }
    }

    /// <summary>
    /// Removing a trigger that does not exist just returns false, so this can run with any mix of
    /// triggers present; the cloud trigger key is removed as well, although
    /// RescheduleLocalBackupAsync never creates it.
    /// </summary>
    public static async Task UnscheduleAllBackupsJobsAsync()
    {
        if (_scheduler == null) return;

        await _scheduler.UnscheduleJob(new TriggerKey("BackupLocalDataJob-auto", "backup")).ConfigureAwait(false);
        await _scheduler.UnscheduleJob(new TriggerKey("BackupCloudDataJob-auto", "backup")).ConfigureAwait(false);
        await _scheduler.UnscheduleJob(new TriggerKey("BackupGoogleDriveDataJob-auto", "backup")).ConfigureAwait(false);
        LogTools.LogInfo(TAG, "All backup auto-triggers unscheduled");
    }

    private void UpdateAppAvailable(UpdateAvailableMessage m)
    {
        LogTools.LogInfo(TAG, $"UpdateAppAvailable: New version available: {m.Version.ToString()}");
    }

    /// <summary>
    /// Runs one of the service actions. Start and restart do the scheduler work on a thread-pool
    /// task stored in _starting, and stop does it fire-and-forget, so the call returns before the
    /// scheduler has changed state.
    /// </summary>
    private void OnStartCommand(Intent intent, int startId = 0)
    {
        LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsBegin", isShowLog: false)}");
        if (intent?.Action?.Equals("Sync.action.START_SERVICE") == true)
        {
            // A running scheduler or an unfinished _starting task makes the request a no-op, so
            // repeated start requests do not build a second scheduler.
            if (this.IsStarted || _starting?.IsCompleted == false)
            {
                LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsAlready", isShowLog: false)} {Loc.Get("IsStarted", isShowLog: false)}.");
            }
            else
            {
                LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsStart", isShowLog: false)}.");
                RegisterForegroundService();
                // _starting completes once the scheduler is built and Start has been called; the
                // Start task itself is not awaited, so its errors only reach the log handler.
                _starting = Task.Run(async () =>
                {
                    try
                    {
                        LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Sync", isShowLog: false)} is starting.");
                        if (IsStarted == false)
                        {
                            LogTools.LogInfo(TAG, $"OnCreate: Inicialize Quartz");
                            await this.CreateQuartzAsync();
                            LogTools.LogInfo(TAG, $"OnCreate: Starting Quartz");
                            var task = _scheduler?.Start();
                            task?.SafeFireAndForget(ex =>
                            {
                                LogTools.LogError(TAG, $"Error starting Quartz scheduler: {ex.ToString()}");
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTools.LogError(TAG, $"Service start auth check failed: {ex.ToString()}");
                        try
                        {
                            // StopService shuts the scheduler down only if IsStarted is true; any
                            // exception from it is swallowed so the failure log above stays the
                            // last word.
                            StopService();
                        }
                        catch
                        {
                        }
                    }
                });
            }
        }
        else if (intent?.Action?.Equals("Sync.action.STOP_SERVICE") == true)
        {
            LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsStop", isShowLog: false)}.");
            // Nothing happens when the scheduler is not running.
            if (IsStarted)
            {
                // The interrupt and shutdown tasks are not awaited, so they run at the same time
                // and StopService returns before either ends; the shutdown does not wait for
                // running jobs.
                var interuptAllJobsTask = this.InteruptAllJobsMessage();
                interuptAllJobsTask.SafeFireAndForget(ex =>
                {
                    LogTools.LogError(TAG, $"Error running InteruptAllJobsMessage: {ex.ToString()}");
                });

                LogTools.LogInfo(TAG, $"OnCreate: Shutdown Quartz");
                var task = _scheduler?.Shutdown();
                task?.SafeFireAndForget(ex =>
                {
                    LogTools.LogError(TAG, $"Error shutting down Quartz scheduler: {ex.ToString()}");
                });
            }
        }
        else if (intent?.Action?.Equals("Sync.action.RESTART_SERVICE") == true)
        {
            LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Restarting", isShowLog: false)} {Loc.Get("Service", isShowLog: false)}.");
            // Restart needs a running scheduler and no unfinished build; otherwise it only logs.
            if (IsStarted && _starting?.IsCompleted != false)
            {
                _starting = Task.Run(async () =>
                {
                    try
                    {
                        LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsStop", isShowLog: false)}.");
                        // Unlike stop, each step here is awaited in order: interrupt running jobs,
                        // shut down without waiting for them, rebuild, then start.
                        await this.InteruptAllJobsMessage().ConfigureAwait(false);
                        LogTools.LogInfo(TAG, $"OnStartCommand: Shutdown Quartz");
                        if (_scheduler != null)
                        {
                            await _scheduler.Shutdown(waitForJobsToComplete: false).ConfigureAwait(false);
                        }

                        LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsStart", isShowLog: false)}.");
                        // Rebuilding clears and refills Jobs and replaces the static scheduler, so
                        // skip counters and other job state are reset.
                        await this.CreateQuartzAsync().ConfigureAwait(false);
                        LogTools.LogInfo(TAG, $"OnStartCommand: Starting Quartz");
                        if (_scheduler != null)
                        {
                            await _scheduler.Start().ConfigureAwait(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure at any step is only logged; the scheduler may be left shut
                        // down or built but not started.
                        LogTools.LogError(TAG, $"Service restart failed: {ex.ToString()}");
                    }
                });
            }
            else
            {
                LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsStop", isShowLog: false)}.");
            }
        }
        else if (intent?.Action?.Equals("Sync.action.RELOAD_CONFIG_SERVICE") == true)
        {
            LogTools.LogInfo(TAG, $"OnStartCommand: {Loc.Get("Reload config", isShowLog: false)}.");
        }
    }

    void Check(object state)
    {
        LogTools.LogInfo(TAG, "Service Sync: Tick.");
    }

    public void OnDestroy()
    {
        LogTools.LogInfo(TAG, $"OnDestroy: {Loc.Get("The started", isShowLog: false)} {Loc.Get("Service", isShowLog: false)} {Loc.Get("IsShutDown", isShowLog: false)}.");
        _cts?.Cancel();
        // Shutdown is fire-and-forget, so OnDestroy returns before the scheduler stops.
        var task = _scheduler?.Shutdown();
        task?.SafeFireAndForget(ex =>
        {
            LogTools.LogError(TAG, $"Error shutting down Quartz scheduler: {ex.ToString()}");
        });
        
        // Unregister WeakReferenceMessegager messages and event subscriptions
        try
        {
            // Unregistering only when OnCreate registered; each cleanup step swallows its own
            // exceptions.
            if (initializedFirst)
                WeakReferenceMessenger.Default.UnregisterAll(this);

            // Unsubscribe from connectivity event (guard if event handler registered)
            try
            {
                // Removing a handler that was never added has no effect.
                Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
            }
            catch { }
        }
        catch { }
    }

    // No-op on Windows.
    private static void RegisterForegroundService()
    {
    }

    void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        if (e == null)
            return;
        // Logs the new access level and the connection profiles joined with commas.
        LogTools.LogInfo(TAG, $"Network status changed {e.NetworkAccess.ToString()} using profiles {String.Join(",", e.ConnectionProfiles.ToArray())}");

        // Reads the current Connectivity.NetworkAccess rather than the value in the event args,
        // using the same threshold as the IsInternet getter.
        IsInternet = Connectivity.NetworkAccess >= NetworkAccess.ConstrainedInternet;
    }

    private bool _isNetworkNotification;

    /// <summary>
    /// Only clears the flag, and returns early when it is already clear.
    /// </summary>
    void DeleteNotificationNetwork()
    {
        if (!_isNetworkNotification)
            return;

        _isNetworkNotification = false;
    }

    /// <summary>
    /// Only sets the flag, and returns early when it is already set, so repeated calls do nothing.
    /// </summary>
    void CreateNotificationNetwork(ConnectivityChangedEventArgs e)
    {
        if (_isNetworkNotification)
            return;

        _isNetworkNotification = true;
    }
}
