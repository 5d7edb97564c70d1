using Artemis.App.Services.Services;
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    /// <summary>
    /// Prints the kitchen bons waiting in the print queue. Run on demand when the bon print service
    /// sends BonPrintJob (an order queued, a retry or redirect). DisallowConcurrentExecution keeps
    /// two runs from dispatching the same queue at once.
    /// </summary>
    [DisallowConcurrentExecution]
    internal class BonPrintJob : JobSyncBase<BonPrintJob>, IJobSyncBaseProperty
    {
        public static JobKey JobKey { get; } = new(nameof(BonPrintJob), "print");

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => "Tlač bonov z fronty";

        public static bool JobIsInternetRequired => false;

        public static bool JobUseStoreDurably => true;

        private readonly IBonPrintService _bonPrintService;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) => _bonPrintService.DispatchPendingAsync(ct);

        public BonPrintJob(ILogger<BonPrintJob> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider,
            IBonPrintService bonPrintService) : base(logger, saleInitialService, serviceProvider)
        {
            _bonPrintService = bonPrintService;
        }
    }
}
