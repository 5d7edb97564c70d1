/*
 * Quartz job that runs a cloud backup by handing its base class a work delegate that calls the
 * backup service. Quartz never runs two instances of this job detail at once.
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
/// Zalohuje data do cloudu.
/// </summary>
[DisallowConcurrentExecution]
class BackupCloudDataJob : JobSyncBase<BackupCloudDataJob>, IJobSyncBaseProperty
{
	private readonly IBackupDataService _backupDataService;

	public BackupCloudDataJob(
		ILogger<BackupCloudDataJob> logger,
		IServiceProvider serviceProvider,
		IBackupDataService backupDataService)
		: base(logger, null!, serviceProvider)
	{
		_backupDataService = backupDataService;
	}

	public static bool SubscribeJobTag(string jobTag) => false;

	public static string JobDescription => AppResources.JobBackupData;
	public static bool JobIsInternetRequired => true;
	public static bool JobUseStoreDurably => true;
	public static JobKey JobKey { get; } = new JobKey(nameof(BackupCloudDataJob), "backup");

	/// <summary>
	/// The delegate takes the token first and progress second, and hands them to the service in the
	/// reverse order.
	/// </summary>
	protected override Func<CancellationToken, IProgress<ProgressInfo>?, Task> JobWork
		=> (ct, pg) => _backupDataService.BackupToCloudAsync(pg, ct);
}
