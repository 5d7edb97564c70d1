using Artemis.App.Services.Services;
using Artemis.Data;
using Artemis.Services;
using Quartz;

namespace Artemis.App.Jobs
{
    /// <summary>
    /// Prints the fiscal papers waiting in the print queue. Run on demand when the print service
    /// sends FinPaperPrintPending (a new receipt queued, a retry asked for). DisallowConcurrentExecution
    /// keeps two runs from dispatching the same queue at once.
    /// </summary>
    [DisallowConcurrentExecution]
    internal class FinPaperPrintJob : JobSyncBase<FinPaperPrintJob>, IJobSyncBaseProperty
    {
        public static JobKey JobKey { get; } = new(nameof(FinPaperPrintJob), "print");

        public static new bool SubscribeJobTag(string jobTag) => false;

        public static string JobDescription => "Tlač fiškálnych dokladov z fronty";

        public static bool JobIsInternetRequired => false;

        public static bool JobUseStoreDurably => true;

        private readonly IFinPaperPrintService _finPaperPrintService;

        protected override Func<CancellationToken, IProgress<ProgressInfo>, Task> JobWork => (ct, pg) => _finPaperPrintService.DispatchPendingAsync(ct);

        public FinPaperPrintJob(ILogger<FinPaperPrintJob> logger, ISaleInitialService saleInitialService, IServiceProvider serviceProvider,
            IFinPaperPrintService finPaperPrintService) : base(logger, saleInitialService, serviceProvider)
        {
            _finPaperPrintService = finPaperPrintService;
        }
    }
}
