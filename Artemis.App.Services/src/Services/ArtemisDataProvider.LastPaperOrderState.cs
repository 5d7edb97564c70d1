/*
 * Finds the order state to use for a given system type. It makes sure the cache belongs to the
 * current tenant, filters the order states by mode, and returns the one with the lowest ItemNo, or
 * null if none match.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Microsoft.Extensions.Logging;
using Tools.ConvertObjects;
using DeviceItem = Artemis.Shared.Data.DeviceItem;

namespace Artemis.App.Services.Services
{
    internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
    {
        public async ValueTask<Artemis.Shared.Data.PaperOrderState?> GetLastPaperOrderState(CallStateIntMktOrderType systemType, CancellationToken token = default)
        {
            EnsureCacheForCurrentTenant();
            // The cached dictionary is used when it is already set; otherwise LoadOrderStatesCache
            // fetches it. A null result from the loader makes the method return null instead of
            // throwing.
            var dictionary = _orderStates ?? await LoadOrderStatesCache(token).ConfigureAwait(false);
            return dictionary?.Values
                .Where(s => (CallState)s.Mode == systemType.ScanType)
                .OrderBy(s => s.ItemNo)
                .FirstOrDefault();
        }
    }
}
