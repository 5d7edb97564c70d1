using Artemis.App.Services.Helpers;
using Artemis.Data;

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex
{
    /// <summary>
    /// Print jobs still to be handed out: new ones and those waiting for a retry.
    /// </summary>
    private static readonly int[] PrintTaskPendingStates = [(int)PrintQueueState.Pending, (int)PrintQueueState.RetryWaiting];

    /// <summary>
    /// True when the search form of a value holds the (already normalised) search text.
    /// </summary>
    private static bool any(string? value, string searchNorm)
    {
        return SearchTextHelper.NormalizeForSearch(value)?.Contains(searchNorm, StringComparison.Ordinal) == true;
    }
}
