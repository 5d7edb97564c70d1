/*
 * Quartz sync job that reloads state settings from the server. As its JobWork it supplies the
 * server reload, passed through the base class's Pulled. Its static members give the scheduler
 * setup a key in the "sync" group and state that the job needs internet and is stored durably.
 */
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    internal class ReloadStatesSettings : JobSyncBase<ReloadStatesSettings>, IJobSyncBaseProperty
    {
        public static JobKey JobKey { get; } = new(nameof(ReloadStatesSettings), "sync");

        /// <summary>
        /// Hides the base static of the same name and returns false for any tag.
        /// </summary>
        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => Properties.AppResources.JobReloadStatesDesc;

        public static bool JobIsInternetRequired => true;

        public static bool JobUseStoreDurably => true;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (token, pg) => Pulled(SyncDataServerService.ReloadStatesFromServer(token));

        public ReloadStatesSettings(ILogger<ReloadStatesSettings> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider) : base(logger, saleInitialService, serviceProvider)
        {
        }

    }
}
