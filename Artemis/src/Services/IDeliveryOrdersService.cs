using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Offline-first nacteni prepravniho seznamu objednavek (pripravit/hotovo) v jedne pousobnosti:
/// nacte objednavky + kontext z API, napocita nezaplacene hotovostni platby (cache-first
/// <see cref="IArtemisDataProvider"/>), sestavi radky a zjisti, jestli se v danem stavu aktivne tiskne.
/// </summary>
public interface IDeliveryOrdersService
{
    /// <summary>
    /// Nacte seznam objednavek pro prepravu v mistnosti a kontext nutny pro posun stavu.
    /// Kontext staci nacist jen pri <c>!DeliveryOrderItems.OfflineMode</c> (online rezim;
    /// offline plati puvodni startovaci nacteni bez kontextu).
    /// </summary>
    Task<DeliveryRoomOrders> LoadRoomOrders(IOrderService orderService, IArtemisDataProvider dataProvider,
        SaleRoomTable room, DeliverySettings? deliverySettings = null, CancellationToken token = default);

    /// <summary>
    /// Presune objednavku do dalsiho/predchoziho stavu procesu. Jedina cesta zmeny stavu
    /// (kazdy prechod je pozadavek serveru). Vraci true pri uspechu.
    /// </summary>
    Task<bool> MoveOrderState(IOrderService orderService, PaperOperationArgs paperArgs, DeliveryOrderItem item,
        bool next, CancellationToken token = default);
}
