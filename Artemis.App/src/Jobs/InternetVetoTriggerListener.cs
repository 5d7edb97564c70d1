using System.Reflection;
using Quartz;

namespace Artemis.App.Jobs;

/// <summary>
/// Lets the scheduler skip jobs flagged as needing internet while the device is offline.
/// </summary>
public class InternetVetoTriggerListener : ITriggerListener
{
  private readonly string RequiresInternetKey;
  public string Name => "InternetVeto";

  private const string DefaultRequiresInternetKey = "requires_internet";

  public InternetVetoTriggerListener(string requiresInternetKey = DefaultRequiresInternetKey)
  {
    RequiresInternetKey = requiresInternetKey;
  }

  /// <summary>
  /// Flags a job whose type requires internet (its static JobIsInternetRequired) in the job's data
  /// under the default key, unless the data already says; the scheduler stores a copy of the
  /// data, so this is called before the job is stored.
  /// </summary>
  public static void CheckJobJobData(IJobDetail? job)
  {
    if (job == null || job.JobDataMap.ContainsKey(DefaultRequiresInternetKey))
      return;
    var required = job.JobType.GetProperty("JobIsInternetRequired", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as bool?;
    job.JobDataMap.Put(DefaultRequiresInternetKey, required ?? false);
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
