/*
 * Quartz job that restores data from a Google Drive file chosen by id, one run at a time, keeping
 * its job data after each run. The explicit IJob.Execute first copies FileId from the merged job
 * data into _pendingFileId and then calls the base Execute. JobWork reads that field because it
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
    internal class RestoreGoogleDriveDataJob : JobSyncBase<RestoreGoogleDriveDataJob>, IJobSyncBaseProperty, IJob
    {
        public static JobKey JobKey { get; } = new(nameof(RestoreGoogleDriveDataJob), "backup");

        public const string FileIdKey = "FileId";

        private readonly IBackupDataService _backupDataService;

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => Properties.AppResources.JobRestoreGoogleDriveData;

        public static bool JobIsInternetRequired => true;
        public static bool JobUseStoreDurably => true;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) =>
        {
            var fileId = _pendingFileId;
            // A missing or blank file id throws before any restore starts.
            if (string.IsNullOrWhiteSpace(fileId))
                throw new InvalidOperationException("RestoreGoogleDriveDataJob: FileId chýba v JobDataMap.");
            return _backupDataService.RestoreFromGoogleDriveAsync(fileId, pg, ct);
        };

        private string? _pendingFileId;

        public RestoreGoogleDriveDataJob(ILogger<RestoreGoogleDriveDataJob> logger, IServiceProvider serviceProvider, IBackupDataService backupDataService)
            : base(logger, null, serviceProvider)
        {
            _backupDataService = backupDataService;
        }

        async Task IJob.Execute(IJobExecutionContext ctx)
        {
            ctx.MergedJobDataMap.TryGetString(FileIdKey, out _pendingFileId);
            await Execute(ctx).ConfigureAwait(false);
        }
    }
}
