/*
 * Quartz job that restores data from a cloud backup chosen by id, one run at a time, keeping its
 * job data after each run. The explicit IJob.Execute first copies BackupId from the merged job
 * data into _pendingBackupId and then calls the base Execute. JobWork reads that field because it
 * gets only a token and a progress reporter, not the execution context, so this order must hold.
 */
using Artemis.App.Services;
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    [DisallowConcurrentExecution]
    [PersistJobDataAfterExecution]
    internal class RestoreCloudDataJob : JobSyncBase<RestoreCloudDataJob>, IJobSyncBaseProperty, IJob
    {
        public static JobKey JobKey { get; } = new(nameof(RestoreCloudDataJob), "backup");

        public const string BackupIdKey = "BackupId";

        private readonly IBackupDataService _backupDataService;

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => Properties.AppResources.JobRestoreData;

        public static bool JobIsInternetRequired => true;
        public static bool JobUseStoreDurably => true;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) =>
        {
            var backupId = _pendingBackupId;
            // A missing or blank id throws before any restore starts.
            if (string.IsNullOrWhiteSpace(backupId))
                throw new InvalidOperationException("RestoreDataJob: BackupId chýba v JobDataMap.");
            return _backupDataService.RestoreFromCloudAsync(backupId, pg, ct);
        };

        private string? _pendingBackupId;

        public RestoreCloudDataJob(ILogger<RestoreCloudDataJob> logger, IServiceProvider serviceProvider, IBackupDataService backupDataService)
            : base(logger, null, serviceProvider)
        {
            _backupDataService = backupDataService;
        }

        async Task IJob.Execute(IJobExecutionContext ctx)
        {
            ctx.MergedJobDataMap.TryGetString(BackupIdKey, out _pendingBackupId);
            await Execute(ctx).ConfigureAwait(false);
        }
    }
}
