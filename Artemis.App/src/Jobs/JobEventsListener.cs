/*
 * Tracks each Quartz job run in the shared JobDetailState list and broadcasts it. Before a run,
 * the matching entry becomes Running with a fresh StartRun; a veto marks it Vetoed and clears
 * StartRun; after a run it gets LastRun, Duration and either Finished or Error. Every callback
 * sends its message through WeakReferenceMessenger even when no entry matches, passing a null
 * state.
 */
using Artemis.App.Helpers;
using Artemis.App.ModelsMessages;
using CommunityToolkit.Mvvm.Messaging;
using Quartz;

namespace Artemis.App.Jobs;

/// <summary>
/// Job listener - loguje cele trvani joba
/// </summary>
public class JobEventsListener : IJobListener
{
    private readonly ILogger<JobEventsListener> log;

    public JobEventsListener(ILogger<JobEventsListener> log)
    {
        this.log = log;
    }

    public string Name => "JobEvents";

    private JobDetailState? GetJobDetailState(JobKey keyJob)
    {
        // Matches on JobKey equality. An entry with a null JobKey never matches, and among
        // duplicate keys the first one wins.
        return App.Services.GetJobsDetailState().FirstOrDefault(j => j.JobKey?.Equals(keyJob)==true);
    }

    public Task JobToBeExecuted(IJobExecutionContext ctx, CancellationToken ct)
    {
        log.LogInformation("START {Job} @ {Time}", ctx.JobDetail.Key, DateTimeOffset.Now);

        var jd = GetJobDetailState(ctx.JobDetail.Key);
        if (jd != null)
        {
            jd.JobSate=JobStateEnum.Running;
            jd.StartRun = DateTimeOffset.Now.ToLocalTime();
            // Cleared so the previous run's duration is not kept while this run is under way.
            jd.Duration = null;
        }

        WeakReferenceMessenger.Default.Send(new JobStartedMessage(ctx.JobDetail, jd));

        return Task.CompletedTask;
    }

    public Task JobExecutionVetoed(IJobExecutionContext ctx, CancellationToken ct)
    {
        log.LogWarning("VETO {Job}", ctx.JobDetail.Key);

        var jd = GetJobDetailState(ctx.JobDetail.Key);
        if (jd != null)
        {
            jd.JobSate=JobStateEnum.Vetoed;
            jd.StartRun = null;
        }

        WeakReferenceMessenger.Default.Send(new JobVetoedMessage(ctx.JobDetail, jd));
        
        return Task.CompletedTask;
    }

    public Task JobWasExecuted(IJobExecutionContext ctx, JobExecutionException? jobExecutionException, CancellationToken ct)
    {
        // Only a JobExecutionException handed over by Quartz counts as an error.
        bool wasError = jobExecutionException!=null;
        if (wasError)
            log.LogError(jobExecutionException!, "END (FAILED) {Job}", ctx.JobDetail.Key);
        else
            log.LogInformation("END (OK) {Job} in {Ms} ms", ctx.JobDetail.Key, ctx.JobRunTime.TotalMilliseconds);

        var jd = GetJobDetailState(ctx.JobDetail.Key);
        if (jd != null)
        {
            jd.LastRun = DateTimeOffset.Now.ToLocalTime();
            // After a veto StartRun is null, so Duration becomes null. A start at 10:00:00 and an
            // end at 10:00:02.5 give 2.5 seconds.
            jd.Duration = jd.LastRun - jd.StartRun;
            jd.JobSate=wasError?JobStateEnum.Error:JobStateEnum.Finished;
        }

        WeakReferenceMessenger.Default.Send(new JobFinishedMessage(ctx.JobDetail, jd, jobExecutionException));
        return Task.CompletedTask;
    }
}
