/*
 * Pulls goods data from the server, passing false as the first argument of
 * ReloadGoodsDataFromServer. It answers no job tag. A false result becomes an exception through
 * Pulled, and JobSyncBase reports the run as failed.
 */
using Artemis.App.Properties;
using Artemis.Data;
using Artemis.Services;
using Quartz;

///   quartz.job
namespace Artemis.App.Jobs;
class ReloadGoodsSettings : JobSyncBase<ReloadGoodsSettings>, IJobSyncBaseProperty
{
  public static JobKey JobKey { get; } = new(nameof(ReloadGoodsSettings), "sync");
  public static bool SubscribeJobTag(string? jobTag) => false;
  public static bool JobIsInternetRequired => true;

  public static bool JobUseStoreDurably => true;

  public static string JobDescription => AppResources.JobReloadGroupsDesc;
  protected override Func<CancellationToken,IProgress<ProgressInfo>?,Task> JobWork => (token, _) => Pulled(SyncDataServerService.ReloadGoodsDataFromServer(false, token));

  public ReloadGoodsSettings( ILogger<ReloadGoodsSettings> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider) {}
}
