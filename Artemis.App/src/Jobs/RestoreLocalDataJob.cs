/*
 * Quartz job that restores data from a local zip file, one run at a time, keeping its job data
 * after each run. It is the one restore job that does not require internet. The explicit
 * IJob.Execute first copies ZipFilePath from the merged job data into _pendingZipFilePath and then
 * calls the base Execute. JobWork reads that field because it gets only a token and a progress
 * reporter, so this order must hold.
 */
using Artemis.App.Services;
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    [DisallowConcurrentExecution]
    [PersistJobDataAfterExecution]
    internal class RestoreLocalDataJob : JobSyncBase<RestoreLocalDataJob>, IJobSyncBaseProperty, IJob
    {
        public static JobKey JobKey { get; } = new(nameof(RestoreLocalDataJob), "backup");

        public const string ZipFilePathKey = "ZipFilePath";

        private readonly IBackupDataService _backupDataService;

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => Properties.AppResources.JobRestoreLocalData;

        public static bool JobIsInternetRequired => false;
        public static bool JobUseStoreDurably => true;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) =>
        {
            var path = _pendingZipFilePath;
            // A missing or blank path throws before any restore starts.
            if (string.IsNullOrWhiteSpace(path))
                throw new InvalidOperationException("RestoreLocalDataJob: ZipFilePath chýba v JobDataMap.");
            return _backupDataService.RestoreFromZipAsync(path, pg, ct);
        };

        private string? _pendingZipFilePath;

        public RestoreLocalDataJob(ILogger<RestoreLocalDataJob> logger, IServiceProvider serviceProvider, IBackupDataService backupDataService)
            : base(logger, null, serviceProvider)
        {
            _backupDataService = backupDataService;
        }

        async Task IJob.Execute(IJobExecutionContext ctx)
        {
            ctx.MergedJobDataMap.TryGetString(ZipFilePathKey, out _pendingZipFilePath);
            await Execute(ctx).ConfigureAwait(false);
        }
    }
}
