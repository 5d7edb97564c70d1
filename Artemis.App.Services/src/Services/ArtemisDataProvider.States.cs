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

    /// <summary>
    /// True when the goods is stored and active now; a joined item of an inactive goods is not offered.
    /// </summary>
    private async Task<bool> CheckCurrentJoinedGoodsActiveState(IOrderGoodsInfo? goodsInfo, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(goodsInfo?.Guid))
        {
            return false;
        }

        var goods = await _dbFactory.GetGoods(goodsInfo.Guid, token).ConfigureAwait(false);
        return goods is { Active: true };
    }

    /// <summary>
    /// The orders of each room or table, with the minimal paper data the order index shows.
    /// </summary>
    public async Task<List<ArtOrder>> GetOrderListForIndexAsync(List<SaleRoomTable> roomsOrTables, CancellationToken token = default)
    {
        var result = new List<ArtOrder>();
        foreach (var roomOrTable in roomsOrTables ?? new List<SaleRoomTable>())
        {
            foreach (var order in await GetOrdersFromRoom(roomOrTable, token).ConfigureAwait(false) ?? new List<Order>())
            {
                result.Add(await new ArtOrder(order, this).LoadMinimalPaperData(this, token).ConfigureAwait(false));
            }
        }

        return result;
    }
}
