/*
 * Reloads the device list from the server through ISaleInitialService, answering no job tag. A
 * false result becomes an exception through Pulled, so the run is reported as failed.
 * JobIsInternetRequired is the flag InternetVetoTriggerListener reads to veto runs without
 * internet.
 */
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;
class ReloadDevicesSettings : JobSyncBase<ReloadDevicesSettings>, IJobSyncBaseProperty
{
  public static JobKey JobKey { get; } = new(nameof(ReloadDevicesSettings), "sync");
  public static bool SubscribeJobTag(string? jobTag) => false;
  public static bool JobIsInternetRequired => true;

  public static bool JobUseStoreDurably => true;

  public static string JobDescription => AppResources.JobReloadDevicesDesc;
  protected override Func<CancellationToken,IProgress<ProgressInfo>?,Task> JobWork => (token, _) => Pulled(SyncDataServerService.ReloadDevicesFromServer(token));

  public ReloadDevicesSettings( ILogger<ReloadDevicesSettings> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider) {}
}
