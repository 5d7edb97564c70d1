using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider
{
    /// <summary>
    /// The order state of a system type from the cached code list, or null when none is stored.
    /// </summary>
    private async ValueTask<PaperOrderState?> GetOrderStateOrNull(CallStateIntMktOrderType systemType, CancellationToken token = default)
    {
        EnsureCacheForCurrentTenant();
        var d = _orderStates ?? await LoadOrderStatesCache(token).ConfigureAwait(false);
        return d?.Values.FirstOrDefault(s => s.SystemType == (int)systemType);
    }
}
