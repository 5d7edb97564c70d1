using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services
{
    /// <summary>
    ///     Zoznam objednávok miestnosti rozvozu podľa stavov objednávok a posun stavu objednávky o krok.
    /// </summary>
    /// <remarks>
    ///     Použité sú stavy so systémovým typom <see cref="PaperState.SystemType" /> 1 až 2, pre objednávku zúžené podľa
    ///     typu jej dopravy. Šípky stav iba posúvajú o krok v danom poradí; do ukončeného systémového typu sa neposúva.
    /// </remarks>
    /// <example>
    ///     <code>
    /// var delivery = new DeliveryOrdersService(hybrid);
    /// DeliveryRoomOrders view = await delivery.LoadRoomOrders(orderService, dataProvider, room);
    /// bool ok = await delivery.MoveOrderState(orderService, paperArgs, view.Orders[0], next: true);
    /// </code>
    /// </example>
    internal class DeliveryOrdersService : IDeliveryOrdersService
    {
        private readonly IHybridOrdersService _hybrid;

        public DeliveryOrdersService(IHybridOrdersService hybrid)
        {
            _hybrid = hybrid ?? throw new ArgumentNullException(nameof(hybrid));
        }

        /// <inheritdoc />
        public async Task<DeliveryRoomOrders> LoadRoomOrders(IOrderService orderService, IArtemisDataProvider dataProvider, SaleRoomTable room, DeliverySettings deliverySettings = null, CancellationToken token = default)
        {
            var result = new DeliveryRoomOrders();

            if (room == null)
                return result;

            var orders = await orderService.GetOrdersFromRoom(room, token).ConfigureAwait(false);
            var allStates = await GetDeliveryStates(dataProvider, token).ConfigureAwait(false);
            // Hidden states are excluded from arrow navigation but still get buckets and possibly
            // tabs.
            var navStates = allStates.Where(x => !x.IsHideState()).ToList();
            var transports = await dataProvider.GetAllTransports(token).ConfigureAwait(false);
            var items = new List<DeliveryOrderItem>();
            foreach (var order in orders)
            {
                await order.LoadPaperState(dataProvider, token).ConfigureAwait(false);
                var item = new DeliveryOrderItem(order)
                {
                    State = order.PaperStateItem
                };

                //neznámy alebo chýbajúci stav patrí do prvého stavu zoznamu.
                bool _knownCurrent = item.State?.Guid != null && allStates.Any(x => string.Equals(x.Guid, item.State.Guid, StringComparison.OrdinalIgnoreCase));
                // An unknown or missing state is bucketed into the first delivery state, so every
                // order lands in some tab.
                item.BucketStateGuid = _knownCurrent ? item.State.Guid : allStates.FirstOrDefault()?.Guid;
                string _transportGuid = order.PreTransport?.Guid;
                item.Transport = string.IsNullOrWhiteSpace(_transportGuid) ? null : transports.FirstOrDefault(t => string.Equals(t.Guid, _transportGuid, StringComparison.OrdinalIgnoreCase));
                // Navigation uses only non-hidden states narrowed to the order's transport kind,
                // while bucketing uses every delivery state.
                ResolvePrevNextState(FilterStatesForTransport(navStates, order), item);
                items.Add(item);
            }

            //poradie: podľa poradia stavov, potom objednávky bez dopravy, systémový typ dopravy zostupne, dátum vytvorenia a číslo.
            var _stateOrder = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < allStates.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(allStates[i].Guid))
                    _stateOrder[allStates[i].Guid] = i;
            }

            // Sort order: state position first, with unknown buckets last (int.MaxValue). Orders
            // without transport come before those with one, then higher transport SystemType
            // first, then creation date and paper number.
            result.Orders = items.OrderBy(x => x.BucketStateGuid != null && _stateOrder.TryGetValue(x.BucketStateGuid, out int _p) ? _p : int.MaxValue).ThenBy(x => x.Transport != null ? 1 : 0).ThenByDescending(x => x.Transport?.SystemType ?? 0).ThenBy(x => x.Order.CreateDate).ThenBy(x => x.Order.PaperNoInt).ToList();

            result.Tabs = BuildTabs(allStates, result.Orders, deliverySettings);

            return result;
        }

        /// <inheritdoc />
        public async Task<bool> MoveOrderState(IOrderService orderService, PaperOperationArgs paperArgs, DeliveryOrderItem item, bool next, CancellationToken token = default)
        {
            if (item == null)
                return false;

            // A null neighbour means there is no step in that direction, so the call returns false
            // without any side effects.
            var newState = next ? item.NextState : item.PrevState;
            if (newState == null)
                return false;

            //hybridný režim: stav sa nastaví cez hybridnú službu; ak ho aplikovala lokálne alebo nevrátila výsledok, zapíše sa cez orderService.
            if (_hybrid.IsEnabled && !string.IsNullOrWhiteSpace(item.Order.Guid) && !string.IsNullOrWhiteSpace(newState.Guid))
            {
                var hyb = await _hybrid.SetDeliveryStateAsync(item.Order.Guid, newState.Guid, token).ConfigureAwait(false);
                // Only a non-null result not applied locally counts as done remotely; otherwise
                // the state is also written through orderService.
                if (hyb != null && !hyb.AppliedLocally)
                {
                    item.State = newState;
                    item.BucketStateGuid = newState.Guid;
                    return true;
                }
            }

            var response = await orderService.SetOrderState(paperArgs, newState, token).ConfigureAwait(false);
            // Success requires the returned order to report exactly the requested state guid,
            // compared case-insensitively; a null response fails.
            if (!string.Equals(response?.Order?.PaperState?.Guid, newState.Guid, StringComparison.OrdinalIgnoreCase))
                return false;

            // The item is updated only after confirmation, so a failed move leaves its tab and
            // arrows unchanged.
            item.State = newState;
            item.BucketStateGuid = newState.Guid;
            return true;
        }

        private static async Task<List<PaperOrderState>> GetDeliveryStates(IArtemisDataProvider dataProvider, CancellationToken token)
        {
            var all = await dataProvider.GetAllOrderStates(token).ConfigureAwait(false);
            // Only system types 1 and 2 are kept, and delivery-only or unrestricted states are
            // included. ItemNo defines the step order, and that order drives both navigation and
            // tab order.
            return all.Where(x => x.SystemType >= 1 && x.SystemType <= 2)
                .Where(x => x.IsOnlyDeliveryState() || !x.IsOnlyNonDeliveryState())
                .OrderBy(x => x.ItemNo).ThenBy(x => x.SystemType).ThenBy(x => x.Name)
                .ToList();
        }

        /// <summary>
        /// Zúži stavy na tie, ktoré zodpovedajú typu dopravy objednávky; ak taký nie je, vráti všetky stavy.
        /// </summary>
        private static List<PaperOrderState> FilterStatesForTransport(List<PaperOrderState> states, ArtOrder order)
        {
            var _transportType = order.GetTransportBaseType();
            // With no transport kind, or None, all states stay available.
            if (!_transportType.HasValue || _transportType.Value == CallKindType.None)
                return states;

            var _filtered = states.Where(s => s.MatchTransportKindType(_transportType.Value)).ToList();
            // Falls back to the full list when no state matches the transport kind, so the order
            // still has neighbours.
            return _filtered.Count > 0 ? _filtered : states;
        }

        /// <summary>
        ///     Pre danú objednávku nastaví predchádzajúci/nasledujúci stav v zozname stavov.
        /// </summary>
        private static void ResolvePrevNextState(List<PaperOrderState> states, DeliveryOrderItem item)
        {
            item.PrevState = null;
            item.NextState = null;
            if (states.Count == 0)
                return;

            int idx = item.State != null ? states.FindIndex(s => string.Equals(s.Guid, item.State.Guid, StringComparison.OrdinalIgnoreCase)) : -1;
            if (idx < 0) //stav nie je v zozname; nasledujúci je prvý stav, ktorý ho neprecedí
            {
                if (item.State == null)
                    item.NextState = states.FirstOrDefault();
                else
                {
                    var cur = item.State;
                    // For a state outside the list, next is the first state with SystemType and
                    // ItemNo both at least the current one. For example, current (2, 30) over list
                    // ItemNos 10, 20, 40 selects 40, and prev becomes 20.
                    int i = states.FindIndex(s => s.SystemType >= cur.SystemType && s.ItemNo >= cur.ItemNo);
                    if (i >= 0)
                    {
                        item.NextState = states[i];
                        if (i > 0)
                            item.PrevState = states[i - 1];
                    }
                    else
                        item.PrevState = states[states.Count - 1];
                }
            }
            else
            {
                if (idx > 0)
                    item.PrevState = states[idx - 1];
                if (idx < states.Count - 1)
                    item.NextState = states[idx + 1];
            }

            //do ukončeného systémového typu (3 a vyššie) sa neposúva.
            if (item.NextState != null && item.NextState.SystemType >= 3)
                item.NextState = null;
        }

        /// <summary>
        ///     Karty stavov s počtom objednávok; prvá karta zahŕňa všetky stavy.
        ///     Odložené stavy a skryté stavy bez objednávok sa vynechajú.
        /// </summary>
        private static List<DeliveryStateTab> BuildTabs(List<PaperOrderState> states, List<DeliveryOrderItem> orders, DeliverySettings settings)
        {
            // Delivery-boy states are hidden only when delivery boys are active and their states
            // are not shown in the room.
            bool _hideDelivery = settings?.DeliveryBoyActive == true && settings?.ShowDeliveryBoyStatesInRoom != true;
            var _counts = orders.Where(o => !string.IsNullOrWhiteSpace(o.BucketStateGuid))
                .GroupBy(o => o.BucketStateGuid, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Count(), StringComparer.OrdinalIgnoreCase);

            // The all-states tab counts every order, including any whose bucket guid is null.
            var tabs = new List<DeliveryStateTab> { new DeliveryStateTab { IsAllStates = true, OrdersCount = orders.Count } };
            foreach (PaperOrderState state in states)
            {
                int _count = state.Guid != null && _counts.TryGetValue(state.Guid, out int _v) ? _v : 0;
                // A postponed state appears only while it holds orders.
                if (_count == 0 && state.IsDeliveryPostpone())
                    continue;

                bool _hidden = state.IsHideState();
                // A hidden state needs orders to show, and even then it is dropped when it is a
                // delivery-boy state with ItemType 70 or above and delivery-boy states are hidden.
                if (_hidden && (_count == 0 || (_hideDelivery && state.IsDeliveryBoyState() && state.ItemType >= 70)))
                    continue;

                tabs.Add(new DeliveryStateTab
                {
                    StateGuid = state.Guid,
                    SystemType = state.SystemType,
                    Name = state.Name ?? string.Empty,
                    OrdersCount = _count,
                    IsHidden = _hidden,
                    State = state
                });
            }

            return tabs;
        }
    }
}
