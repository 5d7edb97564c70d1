
/*
 * Six observable job counters, one per state; each generated property raises change notifications
 * for binding.
 */
namespace Artemis.App.ViewModels.Setup;

public partial class JobStatsCount:ObservableObject
{
    [ObservableProperty]
    private int newCount;

    [ObservableProperty]
    private int sendingCount;

    [ObservableProperty]
    private int retryCount;

    [ObservableProperty]
    private int doneCount;

    [ObservableProperty]
    private int failedCount;

    [ObservableProperty]
    private int deletedCount;
}
