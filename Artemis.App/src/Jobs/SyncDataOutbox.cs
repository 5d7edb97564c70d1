/*
 * Quartz job in the "data" group that sends the outbox to the server, one run at a time. Its
 * JobWork calls SendFinPapesToServer, which hands progress and cancellation to the server sync
 * service. When the AllowCloudSync setting is off, it does nothing. The job needs internet and is
 * stored durably.
 */
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    [DisallowConcurrentExecution]
    internal class SyncDataOutbox : JobSyncBase<SyncDataOutbox>, IJobSyncBaseProperty
    {
        public static JobKey JobKey { get; } = new(nameof(SyncDataOutbox), "data");

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => Properties.AppResources.JobSyncDataFinPapers;

        public static bool JobIsInternetRequired => true;

        public static bool JobUseStoreDurably => true;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) => SendFinPapesToServer(pg, ct);

        public SyncDataOutbox(ILogger<SyncDataOutbox> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider)
        {

        }
        private Task SendFinPapesToServer(IProgress<ProgressInfo> pg, CancellationToken ct)
        {
            // With cloud sync off, the method logs and returns a completed task instead of
            // throwing, so the run ends without sending anything.
            if (!Settings.AllowCloudSync)
            {
                Logger.LogInformation("SyncDataOutbox: cloud sync je vypnuty (AllowCloudSync) - odosielanie sa preskakuje.");
                return Task.CompletedTask;
            }

            return SyncDataServerService.SyncOutboxService(pg, ct);
        }
    }
}
