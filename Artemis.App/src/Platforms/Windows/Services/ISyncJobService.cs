/*
 * Declares the sync job service contract. It covers lifecycle control (start with an optional boot
 * flag, stop, restart, reload, or any ServiceAction) and state reporting. It holds an observable
 * JobDetailState list with lookups by JobKey or name, and provides async access to the Quartz
 * scheduler's jobs, triggers and executing contexts. Scheduler-facing results are nullable, so
 * callers must handle a missing scheduler or job.
 */
using System.Collections.ObjectModel;
using Artemis.App.Helpers;
using Artemis.App.WinUI;
using Microsoft.Extensions.Logging;
using Quartz;
using Artemis.App.Jobs;


namespace Artemis.App.Platforms.Windows.Services
{    
    interface ISyncJobService
    {
        //AppService
        bool IsStarted { get; }
        public ObservableCollection<JobDetailState> Jobs { get; }
        void StartService(bool bootOS=false);
        void StopService();
        void RestartService();
        void ReloadService();

        ServiceStateEnum GetServiceState();

        JobDetailState? GetJobDetailState(JobKey key);

        JobDetailState? GetJobDetailState(String jobName);

        //Quartz
        IScheduler? GetScheduler();
        Task<IReadOnlyCollection<IJobExecutionContext>?> GetCurrentlyExecutingJobsAsync(CancellationToken token = default);
        Task<IReadOnlyCollection<JobKey>?> GetAllJobsAsync(CancellationToken token = default);
        Task<IReadOnlyCollection<ITrigger>?> GetTriggersOfJob(JobKey keyJob, CancellationToken token = default);
        Task<IJobDetail?> GetJobDetail(JobKey keyJob);
        /// <summary>
        /// T must be both a Quartz IJob and an IJobSyncBaseProperty, so the implementation can take
        /// the job key and flags from the type itself; the trigger is optional and defaults to
        /// null.
        /// </summary>
        Task<IJobDetail?> EnsureJobAsync<T>(ITrigger trigger=null) where T : IJob, IJobSyncBaseProperty;

        void ServiceAction(ServiceAction serviceAction);

    }
}
