/*
 * Reloads the current device's settings from the server through ISaleInitialService, ignoring
 * progress. Pulled turns a false result into an exception, which JobSyncBase logs and rethrows as
 * JobExecutionException, so the run ends in error.
 */
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;
class ReloadCurrentDeviceSettings : JobSyncBase<ReloadCurrentDeviceSettings>, IJobSyncBaseProperty
{
  public static JobKey JobKey { get; } = new(nameof(ReloadCurrentDeviceSettings), "sync");
  /// <summary>
  /// Answers only the tag currentdevice, compared case-insensitively, so CurrentDevice matches too.
  /// </summary>
  public static bool SubscribeJobTag(string? jobTag)  => string.Equals(jobTag, "currentdevice", StringComparison.InvariantCultureIgnoreCase);
  public static bool JobIsInternetRequired => true;

  public static bool JobUseStoreDurably => true;

  public static string JobDescription => AppResources.DeviceSetupList;
  protected override Func<CancellationToken,IProgress<ProgressInfo>?,Task> JobWork => (token, _) => Pulled(SyncDataServerService.ReloadCurrentDeviceSettingsFromServer(token));

  public ReloadCurrentDeviceSettings( ILogger<ReloadCurrentDeviceSettings> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider) {}
}
