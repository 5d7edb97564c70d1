/*
 * Simulates a long job for testing. It logs a counter every five seconds until it is cancelled or
 * five minutes have passed since it started. It ends normally in both cases, so JobSyncBase logs
 * it as finished.
 */
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;
[DisallowConcurrentExecution]
class JobTestWorkSimul: JobSyncBase<JobTestWorkSimul>,IJobSyncBaseProperty
{
    public static Quartz.JobKey JobKey { get; } = new(nameof(JobTestWorkSimul), "data");
    public static bool SubscribeJobTag(string? jobTag) => false;

    public static string JobDescription => "Job test simul";
    public static bool JobIsInternetRequired => true;

    public static bool JobUseStoreDurably => true;

    public JobTestWorkSimul(ILogger<JobTestWorkSimul> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider)
    {
    }

    protected override Func<CancellationToken, IProgress<ProgressInfo>?, Task> JobWork => (token, _) => WorkSimTest(token);

    private Task WorkSimTest(CancellationToken ct)
    {
        Logger.LogInformation("SyncDataFinPapers started");
        var now = DateTime.Now;

        var counter = 0;
        // The do-while runs at least once and checks for cancellation only after each pause, so
        // stopping can take up to five seconds. An uninterrupted run makes about 60 passes (300 s
        // / 5 s).
        do
        {
            counter++;
            Task.Delay(5000).Wait();
            Logger.LogInformation($"SyncDataFinPapers doing {counter}");
        } while (!ct.IsCancellationRequested && now.AddMinutes(5) > DateTime.Now);

        if (ct.IsCancellationRequested)
            Logger.LogInformation("SyncDataFinPapers canceled end");
        else
            Logger.LogInformation("SyncDataFinPapers end");
        return Task.CompletedTask;
    }
}
