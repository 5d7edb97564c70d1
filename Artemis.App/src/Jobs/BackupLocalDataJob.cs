/*
 * Quartz job that writes a local backup to a folder chosen per run. The explicit IJob.Execute
 * copies the folder from the merged job data into a field before the base class runs. The work
 * delegate reads that field, falls back to settings and then calls the backup service with the
 * keep count.
 */
using Microsoft.Extensions.Logging;
using Quartz;
using System;
using System.Threading;
using System.Threading.Tasks;
using Artemis.App.Services;
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Shared;

namespace Artemis.App.Jobs;

/// <summary>
/// Zalohuje data do priecinka z job data <c>"DestFolderPath"</c>, inak do
/// <see cref="Settings.LocalBackupFolder"/>.
/// </summary>
[DisallowConcurrentExecution]
class BackupLocalDataJob : JobSyncBase<BackupLocalDataJob>, IJobSyncBaseProperty, IJob
{
	/// <summary>
	/// Job data key whose value, when not blank, replaces the settings folder for that run.
	/// </summary>
	public const string DestFolderPathKey = "DestFolderPath";

	private readonly IBackupDataService _backupDataService;
	private string? _pendingDestFolderPath;

	public BackupLocalDataJob(
		ILogger<BackupLocalDataJob> logger,
		IServiceProvider serviceProvider,
		IBackupDataService backupDataService)
		: base(logger, null!, serviceProvider)
	{
		_backupDataService = backupDataService;
	}

	public static bool SubscribeJobTag(string jobTag) => false;

	public static string JobDescription => AppResources.JobBackupLocalData;
	public static bool JobIsInternetRequired => false;
	public static bool JobUseStoreDurably => true;
	public static JobKey JobKey { get; } = new JobKey(nameof(BackupLocalDataJob), "backup");

	/// <summary>
	/// Pred spustenim prace prevezme cielovy priecinok z job data.
	/// </summary>
	async Task IJob.Execute(IJobExecutionContext ctx)
	{
		// This must run before Execute below, because the work delegate reads the field that this
		// call fills.
		ctx.MergedJobDataMap.TryGetString(DestFolderPathKey, out _pendingDestFolderPath);
		await Execute(ctx).ConfigureAwait(false);
	}

	protected override Func<CancellationToken, IProgress<ProgressInfo>?, Task> JobWork
		=> (ct, pg) =>
		{
			string destFolderPath = _pendingDestFolderPath;
			// Null, empty or whitespace job data all fall back to the settings folder.
			if (string.IsNullOrWhiteSpace(destFolderPath))
			{
				destFolderPath = Settings.LocalBackupFolder;
			}
			if (string.IsNullOrWhiteSpace(destFolderPath))
			{
				// The lambda is not async, so this is thrown as soon as the delegate is called,
				// before any task is returned.
				throw new InvalidOperationException("BackupLocalDataJob: Cieľový priečinok nie je nastavený.");
			}

			int keepCount = Settings.LocalBackupKeepCount;
			return _backupDataService.BackupToLocalAsync(
				destFolderPath,
				keepCount,
				pg,
				ct);
		};
}
