/*
 * Writes one log line for each scheduler-level event that Quartz reports to this listener. It
 * covers scheduler start, standby, shutdown and errors, jobs being added or deleted, and triggers
 * being scheduled, removed or finalized. Every override only logs and returns a completed task, so
 * a call never blocks or delays the scheduler. The cancellation tokens go unused because no work
 * waits on anything.
 */
using Quartz;
using Quartz.Listener;

namespace Artemis.App.Jobs;

/// <summary>
/// Logs what happens to the scheduler itself: start, standby, shutdown, errors, and jobs and
/// triggers being added or removed.
/// </summary>
public class SchedulerEventsListener : SchedulerListenerSupport
{
    private readonly ILogger<SchedulerEventsListener> log;

    public SchedulerEventsListener(ILogger<SchedulerEventsListener> log)
    {
        this.log = log;
    }

    /// <summary>
    /// The time is local (DateTimeOffset.Now), so start and shutdown lines can be matched against
    /// the machine's clock.
    /// </summary>
    public override Task SchedulerStarted(CancellationToken cancellationToken = default)
    {
        log.LogInformation("SCHEDULER started @ {Time}", DateTimeOffset.Now);
        return Task.CompletedTask;
    }

    public override Task SchedulerInStandbyMode(CancellationToken cancellationToken = default)
    {
        log.LogInformation("SCHEDULER in standby");
        return Task.CompletedTask;
    }

    public override Task SchedulerShutdown(CancellationToken cancellationToken = default)
    {
        log.LogInformation("SCHEDULER shut down @ {Time}", DateTimeOffset.Now);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Logged at Error with the SchedulerException attached, so its stack trace lands in the log
    /// next to Quartz's message.
    /// </summary>
    public override Task SchedulerError(string msg, SchedulerException cause, CancellationToken cancellationToken = default)
    {
        log.LogError(cause, "SCHEDULER error: {Message}", msg);
        return Task.CompletedTask;
    }

    public override Task JobAdded(IJobDetail jobDetail, CancellationToken cancellationToken = default)
    {
        log.LogInformation("JOB added {Job}", jobDetail.Key);
        return Task.CompletedTask;
    }

    public override Task JobDeleted(JobKey jobKey, CancellationToken cancellationToken = default)
    {
        log.LogInformation("JOB deleted {Job}", jobKey);
        return Task.CompletedTask;
    }

    /// <summary>
    /// GetNextFireTimeUtc is null when the trigger has no future fire time; the null-conditional
    /// then logs an empty value and never throws.
    /// </summary>
    public override Task JobScheduled(ITrigger trigger, CancellationToken cancellationToken = default)
    {
        log.LogInformation("TRIGGER {Trigger} for {Job}, next fire {Next}", trigger.Key, trigger.JobKey, trigger.GetNextFireTimeUtc()?.ToLocalTime());
        return Task.CompletedTask;
    }

    public override Task JobUnscheduled(TriggerKey triggerKey, CancellationToken cancellationToken = default)
    {
        log.LogInformation("TRIGGER {Trigger} removed", triggerKey);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Quartz calls this once a trigger has no fire times left, for example after the last repeat
    /// of a simple trigger.
    /// </summary>
    public override Task TriggerFinalized(ITrigger trigger, CancellationToken cancellationToken = default)
    {
        log.LogInformation("TRIGGER {Trigger} for {Job} will not fire again", trigger.Key, trigger.JobKey);
        return Task.CompletedTask;
    }
}
