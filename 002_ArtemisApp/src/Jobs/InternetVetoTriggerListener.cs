using Quartz;

namespace Artemis.App.Jobs;

/// <summary>
/// Lets the scheduler skip jobs flagged as needing internet while the device is offline.
/// </summary>
public class InternetVetoTriggerListener : ITriggerListener
{
  private readonly string RequiresInternetKey;
  public string Name => "InternetVeto";

  public InternetVetoTriggerListener(string requiresInternetKey = "requires_internet")
  {
    RequiresInternetKey = requiresInternetKey;
  }

  public Task<bool> VetoJobExecution(ITrigger trigger, IJobExecutionContext context, CancellationToken ct = default)
  {
    var data = context.MergedJobDataMap;
    // A missing key counts as false, so unflagged jobs are never vetoed.
    var requiresInternet = data.ContainsKey(RequiresInternetKey) && data.GetBoolean(RequiresInternetKey);

    // Constrained internet is treated as online; any other access level vetoes flagged jobs.
    if (requiresInternet && (Connectivity.Current.NetworkAccess != NetworkAccess.Internet && Connectivity.Current.NetworkAccess != NetworkAccess.ConstrainedInternet))
        // zabrani zavolat Job. posle Execute(), bez internetu neni smysl spoustet
        return Task.FromResult(true);

    return Task.FromResult(false);
  }

  public Task TriggerFired(ITrigger trigger, IJobExecutionContext context, CancellationToken ct = default)
    => Task.CompletedTask;

  public Task TriggerMisfired(ITrigger trigger, CancellationToken ct = default)
    => Task.CompletedTask;

  public Task TriggerComplete(ITrigger trigger, IJobExecutionContext context, SchedulerInstruction code, CancellationToken ct = default)
    => Task.CompletedTask;  
}
