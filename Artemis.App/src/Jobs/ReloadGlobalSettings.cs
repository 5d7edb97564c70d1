/*
 * Reloads the global settings from the server through ISaleInitialService, answering no job tag.
 * Pulled turns a false result into an exception, so the run ends in error. JobIsInternetRequired
 * is the flag InternetVetoTriggerListener reads to veto runs without internet.
 */
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;
class ReloadGlobalSettings : JobSyncBase<ReloadGlobalSettings>, IJobSyncBaseProperty
{
  public static JobKey JobKey { get; } = new(nameof(ReloadGlobalSettings), "sync");
  public static bool SubscribeJobTag(string? jobTag) => false;
  public static bool JobIsInternetRequired => true;

  public static bool JobUseStoreDurably => true;

  public static string JobDescription => AppResources.JobReloadGlobalSettingsDesc;
  protected override Func<CancellationToken,IProgress<ProgressInfo>?,Task> JobWork => (token, _) => Pulled(SyncDataServerService.ReloadGlobalSettingsFromServer(token));

  public ReloadGlobalSettings( ILogger<ReloadGlobalSettings> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider) {}
}
