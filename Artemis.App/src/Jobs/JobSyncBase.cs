using System.Linq;
using Artemis.App.Helpers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;

/// <summary>
/// Abstract base class for a job. All concrete jobs inherit from it.
/// </summary>
[DisallowConcurrentExecution]
abstract class JobSyncBase<TJob> : IJob where TJob : IJob, IJobSyncBaseProperty
{
    /// <summary>
    /// Key for Job MergedJobDataMap, queue request progress ID
    /// </summary>
    private const string ProgressIdKey = "progress_id";
    protected readonly ISaleInitialService SyncDataServerService;
    protected readonly ILogger<TJob> Logger;
  
    protected readonly ProgressSink? ProgressSink;

    protected JobSyncBase( ILogger<TJob> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) 
    {
        this.Logger = logger;
        SyncDataServerService = saleInitialService;
        // ProgressSink is optional; without it jobs run with no progress reporting.
        ProgressSink = serviceProvider.GetService<ProgressSink>();
    }

    /// <summary>
    /// Independed job code
    /// </summary>
    /// <param name="token">Job cancelation token</param>
    /// <param name="progress">Job progress</param>
    /// <returns>Work task</returns>
    protected abstract Func<CancellationToken, IProgress<ProgressInfo>?, Task> JobWork { get; }

    /// <summary>
    /// A pull from the server that answers false (no data, or it could not be stored) ends the job in error.
    /// </summary>
    protected static async Task Pulled(Task<bool> pull)
    {
        if (!await pull.ConfigureAwait(false))
            throw new InvalidOperationException($"{typeof(TJob).Name}: načítanie zo servera zlyhalo.");
    }

  /// <summary>
  /// Run job
  /// </summary>
  /// <param name="ctx">Job execution context</param>
  /// <returns>Work task</returns>
  public async Task Execute(IJobExecutionContext ctx)
  {
    try
    {
      // A missing progress id becomes null, so the sink lookup below finds no progress and the
      // work gets null.
      if(!ctx.MergedJobDataMap.TryGetString(ProgressIdKey,out var progressIdText))
        progressIdText=null;
      var progressId = GuidService.ParseGuid(progressIdText);
      IProgress<ProgressInfo>? progress = null;
      ProgressSink?.TryGet(progressId, out progress);
      Logger.LogInformation("{Job} started {Key}", typeof(TJob).Name,ctx.JobDetail.Key);
      await JobWork(ctx.CancellationToken,progress).ConfigureAwait(false);
      Logger.LogInformation("{Job} finished {Key}", typeof(TJob).Name,ctx.JobDetail.Key);
    }
    catch (Exception ex)
    {
        Logger.LogError(ex, "{Job} error {Key}", typeof(TJob).Name,ctx.JobDetail.Key);
        // The exception is rethrown as JobExecutionException with refire set to false, so
        // listeners see the failure and Quartz does not retry it immediately.
        throw new JobExecutionException(ex.Message, ex,false);
    }
  }

}
