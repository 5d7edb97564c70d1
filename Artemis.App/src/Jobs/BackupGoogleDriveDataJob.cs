/*
 * Quartz job that uploads a backup to Google Drive through the backup service and passes along how
 * many backups to keep. Runs of this job detail never overlap, and its static members give the key
 * in the backup group, the description and the flags for internet and durable storage.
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
/// Zalohuje data na Google Drive; pocet ponechanych zaloh urcuje
/// <see cref="Settings.LocalBackupKeepCount"/>.
/// </summary>
[DisallowConcurrentExecution]
class BackupGoogleDriveDataJob : JobSyncBase<BackupGoogleDriveDataJob>, IJobSyncBaseProperty
{
	private readonly IBackupDataService _backupDataService;

	public BackupGoogleDriveDataJob(
		ILogger<BackupGoogleDriveDataJob> logger,
		IServiceProvider serviceProvider,
		IBackupDataService backupDataService)
		: base(logger, null!, serviceProvider)
	{
		_backupDataService = backupDataService;
	}

	public static bool SubscribeJobTag(string jobTag) => false;

	public static string JobDescription => AppResources.JobBackupGoogleDriveData;
	public static bool JobIsInternetRequired => true;
	public static bool JobUseStoreDurably => true;
	public static JobKey JobKey { get; } = new JobKey(nameof(BackupGoogleDriveDataJob), "backup");

	protected override Func<CancellationToken, IProgress<ProgressInfo>?, Task> JobWork
		=> (ct, pg) =>
		{
			// This is read inside the delegate, so each run uses the setting as it stands when the
			// work starts.
			int keepCount = Settings.LocalBackupKeepCount;
			return _backupDataService.BackupToGoogleDriveAsync(keepCount, pg, ct);
		};
}
