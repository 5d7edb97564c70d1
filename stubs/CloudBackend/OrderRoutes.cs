// Stand-in for the cloud backend: shared orders and their locks (api/app/Orders), delivery, kitchen prepares, task notifications and menu portions.
using System.Globalization;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Artemis.Shared.Data;

namespace CloudBackend;

public static class OrderRoutes
{
    /// <summary>
    /// How long an open order stays locked to the device that opened it without a touch.
    /// </summary>
    private static readonly TimeSpan LockTime = TimeSpan.FromMinutes(2);

    // Task notification states kept by this stand-in.
    private const int NotificationOpen = 0, NotificationTaken = 1, NotificationDone = 2, NotificationIgnored = 3;

    public static void Map(WebApplication app, CloudStore store)
    {
        var state = store.State;

        app.MapGet("/api/app/Orders/getOpenOrders", (HttpContext context, string? since) => Reply.Authorized(context, store, _ =>
        {
            long? from = ParseTime(since);
            var open = state.Orders.Values.Where(o => !o.Closed && (from is null || o.Changed > from)).Select(o => o.Guid).ToList();
            return Reply.Ok(new OpenOrdersDelta { ServerTime = DateTime.UtcNow, IsFullSnapshot = from is null, OpenGuids = open });
        }));

        app.MapGet("/api/app/Orders/getOrder", (HttpContext context, string? guid) => Reply.Authorized(context, store, _ =>
            Reply.Ok(Result(guid ?? string.Empty, state.Orders.ContainsKey(guid ?? string.Empty) ? OrderSyncStatus.Ok : OrderSyncStatus.NotFound))));

        MapOrder<OrderCreateRequest>(app, store, "/api/app/Orders/createOrder", (caller, request, order) =>
        {
            if (order is not null)
                return Result(request.Guid, order.Closed ? OrderSyncStatus.AlreadyClosed : OrderSyncStatus.Ok, "The order exists.");
            state.Orders[request.Guid] = new OrderEntry
            {
                Guid = request.Guid,
                LocalPaperId = request.LocalPaperId,
                LockDeviceId = caller.DeviceId,
                LockUntil = LockEnd(),
                Version = 1,
                Changed = CloudStore.NowMs,
            };
            return Result(request.Guid, OrderSyncStatus.Ok);
        }, allowMissing: true);

        MapOrder<OrderSyncRequest>(app, store, "/api/app/Orders/openOrder", (caller, request, order) => Lock(caller, order!, true));
        MapOrder<OrderSyncRequest>(app, store, "/api/app/Orders/touchOrderLock", (caller, request, order) => Lock(caller, order!, false));

        MapOrder<OrderSaveRequest>(app, store, "/api/app/Orders/saveOrder", (caller, request, order) =>
        {
            if (IsLockedByOther(caller, order!))
                return Result(order!.Guid, OrderSyncStatus.Locked, "The order is open on another device.");
            order!.Version++;
            order.Closed |= request.Close;
            if (request.Close)
                order.LockDeviceId = null;
            return Changed(order);
        });

        MapOrder<OrderPrintBonsRequest>(app, store, "/api/app/Orders/printBons", (caller, request, order) =>
        {
            // Kinds is a set of bits; each asked kind counts as processed once it is recorded.
            order!.BonKindsPrinted |= request.Kinds;
            order.Changed = CloudStore.NowMs;
            return new BonPrintCloudResult { Status = BonPrintStatus.Ok, ProcessedKinds = BitOperations.PopCount((uint)request.Kinds) };
        }, notFound: guid => new BonPrintCloudResult { Status = BonPrintStatus.NotFound, Errors = ["Unknown order " + guid] });

        MapOrder<OrderSyncRequest>(app, store, "/api/app/Orders/closeOrder", (caller, request, order) => Close(caller, order!, false));
        MapOrder<OrderSyncRequest>(app, store, "/api/app/Orders/removeOrder", (caller, request, order) => Close(caller, order!, true));

        MapOrder<OrderMoveRequest>(app, store, "/api/app/Orders/moveOrder", (caller, request, order) =>
        {
            if (order!.Closed)
                return Result(order.Guid, OrderSyncStatus.AlreadyClosed);
            if (string.IsNullOrEmpty(request.TableGuid) || !ContainsGuid(state.Sync.GetValueOrDefault(SyncKindNames.Rooms), request.TableGuid))
                return Result(order.Guid, OrderSyncStatus.TableNotFound, "Unknown table.");
            if (IsLockedByOther(caller, order))
                return Result(order.Guid, OrderSyncStatus.Locked, "The order is open on another device.");
            order.TableGuid = request.TableGuid;
            return Changed(order);
        });

        app.MapPost("/api/app/Orders/getOrderStates", async (HttpContext context) =>
        {
            var request = await Read<OrderGuidsRequest>(context);
            return Reply.Authorized(context, store, _ => Reply.Ok(new OrderStatesResult
            {
                States = request?.Guids.Where(g => state.Orders.TryGetValue(g, out var o) && o.StateGuid is not null)
                    .ToDictionary(g => g, g => state.Orders[g].StateGuid!) ?? new(),
            }));
        });

        app.MapPost("/api/app/Orders/getOrdersByGuids", async (HttpContext context) =>
        {
            var request = await Read<OrderGuidsRequest>(context);
            return Reply.Authorized(context, store, _ => Reply.Ok(new OrdersByGuidsResult
            {
                Items = request?.Guids.Select(g => Result(g, state.Orders.ContainsKey(g) ? OrderSyncStatus.Ok : OrderSyncStatus.NotFound)).ToList() ?? new(),
            }));
        });

        // Next number of a paper kind for its period; asking again for the same order and kind
        // gives back the number already reserved.
        app.MapPost("/api/app/Orders/reservePaperNo", async (HttpContext context) =>
        {
            var request = await Read<ReservePaperNoRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                if (request is null || string.IsNullOrEmpty(request.KindGuid) || string.IsNullOrEmpty(request.OrderGuid))
                    return Reply.Error(400, "An order and a paper kind are needed.");
                string reservation = request.OrderGuid + "|" + request.KindGuid;
                if (state.PaperReservations.TryGetValue(reservation, out var reserved))
                    return Reply.Ok(reserved);
                string counter = request.KindGuid + "|" + Period(request.Day, request.PeriodType);
                int count = Math.Max(state.PaperCounters.GetValueOrDefault(counter), (request.StartCounter ?? 1) - 1) + 1;
                state.PaperCounters[counter] = count;
                reserved = new ReservePaperNoResponse { PaperNo = FormatPaperNo(request.Mask, count, request.Day), PaperNoInt = count, Count = count };
                state.PaperReservations[reservation] = reserved;
                return Reply.Ok(reserved);
            }, save: true);
        });

        // ── Delivery ──
        MapOrder<DeliveryStateRequest>(app, store, "/api/app/Delivery/setState", (caller, request, order) =>
        {
            order!.StateGuid = request.StateGuid;
            return Changed(order);
        });
        MapOrder<DeliveryTimeRequest>(app, store, "/api/app/Delivery/setDeliveryTime", (caller, request, order) =>
        {
            order!.DeliveryMinutes = request.Minutes;
            order.PredictedDate = request.PredictedDate ?? (request.Minutes is int m ? DateTime.Now.AddMinutes(m) : null);
            return Changed(order);
        });
        MapOrder<DeliveryPickupRequest>(app, store, "/api/app/Delivery/confirmPickup", (caller, request, order) =>
        {
            order!.PickedUp = true;
            return Changed(order);
        });
        MapOrder<DeliveryOrderConfirmRequest>(app, store, "/api/app/Delivery/confirmOrder", (caller, request, order) =>
        {
            order!.Confirmed = true;
            order.DeliveryMinutes = request.Minutes ?? order.DeliveryMinutes;
            return Changed(order);
        });
        MapOrder<DeliveryOrderRejectRequest>(app, store, "/api/app/Delivery/rejectOrder", (caller, request, order) =>
        {
            order!.RejectReason = request.Reason ?? string.Empty;
            order.Closed = true;
            return Changed(order);
        });

        app.MapGet("/api/app/Delivery/getAvailability", (HttpContext context) => Reply.Authorized(context, store, _ => Reply.Ok(Availability(state))));

        app.MapPost("/api/app/Delivery/setDeliveryDelay", async (HttpContext context) =>
        {
            var request = await Read<DeliveryDelayRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                var availability = Availability(state);
                var time = availability.TimeState ??= new DeliveryTimeState();
                time.TransportType = request?.TransportType ?? time.TransportType;
                time.OverrideMinutes = request?.Minutes;
                time.IsDisabled = request?.Disable ?? false;
                time.DisabledTo = request?.DisabledTo;
                return SaveAvailability(store, availability);
            }, save: true);
        });

        app.MapPost("/api/app/Delivery/setExternalSystemState", async (HttpContext context) =>
        {
            var request = await Read<ExternalSystemStateRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                var availability = Availability(state);
                var system = availability.ExternalSystems.FirstOrDefault(s => s.Id == request?.Id && s.SystemType == request.SystemType);
                if (system is null)
                    return Reply.Error(404, "Unknown external system.");
                if (!system.CanSetState)
                    return Reply.Error(403, "The state of this system cannot be set.");
                system.HasCustomState = !request!.Auto;
                system.IsActive = request.Auto || request.DisabledTo is null;
                return SaveAvailability(store, availability);
            }, save: true);
        });

        // ── Prepares (kitchen display) ──
        app.MapPost("/api/app/Prepares/markDisplayed", async (HttpContext context) =>
        {
            var request = await Read<PrepareMarkRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                var orders = request?.OrderGuids.Select(g => state.Orders.GetValueOrDefault(g)).ToList() ?? [];
                if (orders.Count == 0 || orders.Any(o => o is null))
                    return Reply.Ok(new PrepareOpResult { Status = OrderSyncStatus.NotFound, Message = "Unknown order." });
                orders.ForEach(o => o!.Displayed = true);
                return Reply.Ok(new PrepareOpResult { Status = OrderSyncStatus.Ok });
            }, save: true);
        });

        MapOrder<PrepareReadyRequest>(app, store, "/api/app/Prepares/setReady", (caller, request, order) =>
        {
            foreach (var record in request.Records)
            {
                decimal quantity = (request.Back ? -1 : 1) * record.Quantity;
                order!.Ready[record.RecordGuid] = Math.Max(0, order.Ready.GetValueOrDefault(record.RecordGuid) + quantity);
            }
            order!.Changed = CloudStore.NowMs;
            return new PrepareOpResult { Status = OrderSyncStatus.Ok };
        }, notFound: guid => new PrepareOpResult { Status = OrderSyncStatus.NotFound, Message = "Unknown order." });

        app.MapGet("/api/app/Prepares/getPrepareState", (HttpContext context, string? orderGuids) => Reply.Authorized(context, store, _ =>
        {
            var guids = (orderGuids ?? string.Empty).Split([',', ';'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var orders = guids.Select(g => state.Orders.GetValueOrDefault(g)).ToList();
            if (orders.Count == 0 || orders.Any(o => o is null))
                return Reply.Ok(new PrepareOpResult { Status = OrderSyncStatus.NotFound, Message = "Unknown order." });
            int ready = orders.Count(o => o!.Ready.Count > 0 && o.Ready.Values.All(q => q > 0));
            return Reply.Ok(new PrepareOpResult { Status = OrderSyncStatus.Ok, Message = $"{ready}/{orders.Count} ready" });
        }));

        // ── Task notifications ──
        app.MapGet("/api/app/Notifications/getNotifications", (HttpContext context, string? since) => Reply.Authorized(context, store, _ =>
        {
            long? from = ParseTime(since);
            var items = state.Notifications.Where(n => from is null || SyncVersionTime.ToUnixMilliseconds(n.UpdateDate ?? n.CreateDate) > from).ToList();
            return Reply.Ok(new TaskNotificationsDelta
            {
                ServerTime = DateTime.Now,
                IsFullSnapshot = from is null,
                Items = items,
                OpenIds = state.Notifications.Where(n => n.State is NotificationOpen or NotificationTaken).Select(n => n.Id).ToList(),
            });
        }));

        MapNotification(app, store, "/api/app/Notifications/takeNotification", NotificationOpen, NotificationTaken);
        MapNotification(app, store, "/api/app/Notifications/doneNotification", NotificationTaken, NotificationDone);
        MapNotification(app, store, "/api/app/Notifications/ignoreNotification", NotificationOpen, NotificationIgnored);

        app.MapPost("/api/app/Notifications/createCustomerAtTable", async (HttpContext context) =>
        {
            var request = await Read<TaskNotificationCreateRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                if (request is null || !ContainsGuid(state.Sync.GetValueOrDefault(SyncKindNames.Rooms), request.TableGuid))
                    return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.TableNotFound, Message = "Unknown table." });
                var item = new TaskNotification
                {
                    Id = state.Notifications.Select(n => n.Id).DefaultIfEmpty().Max() + 1,
                    Guid = Guid.NewGuid().ToString(),
                    Title = "Customer at table",
                    TableGuid = request.TableGuid,
                    CreateDate = DateTime.Now,
                    State = NotificationOpen,
                    CanTake = true,
                    CanIgnore = true,
                };
                state.Notifications.Add(item);
                return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.Ok, Item = item });
            }, save: true);
        });

        app.MapPost("/api/app/Notifications/openNotificationOrder", async (HttpContext context) =>
        {
            var request = await Read<TaskNotificationOpenRequest>(context);
            return Reply.Authorized(context, store, caller =>
            {
                var item = state.Notifications.FirstOrDefault(n => n.Id == request?.Id);
                string guid = request?.OrderGuid ?? item?.OrderGuid ?? string.Empty;
                return state.Orders.TryGetValue(guid, out var order) && item is not null
                    ? Reply.Ok(Lock(caller, order, true))
                    : Reply.Ok(Result(guid, OrderSyncStatus.NotFound, "Unknown notification or order."));
            }, save: true);
        });

        // ── Menu portions: the stock of each menu rule ("menuPortions": {ruleId: quantity}) ──
        app.MapPost("/api/app/Sync/reserveMenuPortions", async (HttpContext context) =>
        {
            var request = await Read<MenuPortionsRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                var stock = state.Sync.GetValueOrDefault("menuPortions").Deserialize<Dictionary<int, decimal>>(CloudStore.Json) ?? new();
                if (request is null)
                    return Reply.Error(400, "A request body is expected.");
                bool repeated = request.OperationGuid is not null && state.Operations.Contains("menu|" + request.OperationGuid);
                var missing = request.Portions.Where(p => !stock.TryGetValue(p.RuleId, out decimal left) || left < p.Quantity).ToList();
                if (!repeated && missing.Count > 0)
                    return Reply.Ok(new MenuPortionsResult { Status = 1, Message = "Not enough portions.", Available = stock });
                if (!repeated)
                {
                    request.Portions.ForEach(p => stock[p.RuleId] -= p.Quantity);
                    if (request.OperationGuid is not null)
                        state.Operations.Add("menu|" + request.OperationGuid);
                    state.Sync["menuPortions"] = JsonSerializer.SerializeToNode(stock, CloudStore.Json);
                }
                return Reply.Ok(new MenuPortionsResult { Status = 0, Available = stock });
            }, save: true);
        });
    }

    /// <summary>
    /// POST route over one order named by the request's Guid: reads the body, checks the
    /// caller, runs the action under the lock (a missing order gets NotFound unless
    /// <paramref name="allowMissing"/>), remembers the request's OperationGuid and saves.
    /// </summary>
    private static void MapOrder<TRequest>(WebApplication app, CloudStore store, string route,
        Func<TokenInfo, TRequest, OrderEntry?, object> action, bool allowMissing = false, Func<string, object>? notFound = null)
        where TRequest : OrderSyncRequest
        => app.MapPost(route, async (HttpContext context) =>
        {
            var request = await Read<TRequest>(context);
            return Reply.Authorized(context, store, caller =>
            {
                if (request is null || string.IsNullOrEmpty(request.Guid))
                    return Reply.Error(400, "An order guid is expected.");
                var order = store.State.Orders.GetValueOrDefault(request.Guid);
                if (order is null && !allowMissing)
                    return Reply.Ok(notFound?.Invoke(request.Guid) ?? Result(request.Guid, OrderSyncStatus.NotFound, "Unknown order."));
                // A repeated operation (same OperationGuid) that was done is answered as done, not
                // applied twice; one that was refused may be sent again.
                string? operation = (request as OrderSaveRequest)?.OperationGuid ?? (request as OrderCreateRequest)?.OperationGuid ?? (request as PrepareReadyRequest)?.OperationGuid;
                string key = route + "|" + operation;
                if (operation is not null && store.State.Operations.Contains(key))
                    return Reply.Ok<object>(request is PrepareReadyRequest ? new PrepareOpResult { Status = OrderSyncStatus.Ok, Message = "Already done." } : Result(request.Guid, OrderSyncStatus.Ok, "Already done."));
                object result = action(caller, request, order);
                if (operation is not null && result is OrderSyncResult { Status: OrderSyncStatus.Ok } or PrepareOpResult { Status: OrderSyncStatus.Ok })
                    store.State.Operations.Add(key);
                return Reply.Ok(result);
            }, save: true);
        });

    private static void MapNotification(WebApplication app, CloudStore store, string route, int from, int to)
        => app.MapPost(route, async (HttpContext context) =>
        {
            var request = await Read<TaskNotificationRequest>(context);
            return Reply.Authorized(context, store, _ =>
            {
                var item = store.State.Notifications.FirstOrDefault(n => n.Id == request?.Id);
                if (item is null)
                    return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.NotFound, Message = "Unknown notification." });
                var user = store.FindUser(request!.UserGuid);
                if (user is null)
                    return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.UserNotFound, Message = "Unknown user.", Item = item });
                if (item.State != from && item.State != to)
                    return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.AlreadyClosed, Message = "The notification is no longer open.", Item = item });
                item.State = to;
                item.UpdateDate = DateTime.Now;
                item.TakenByPersonGuid = user.Guid;
                item.TakenByPersonName = $"{user.Name} {user.Surname}".Trim();
                item.CanTake = to == NotificationOpen;
                item.CanDone = to == NotificationTaken;
                item.CanIgnore = to == NotificationOpen;
                return Reply.Ok(new TaskNotificationResult { Status = OrderSyncStatus.Ok, Item = item });
            }, save: true);
        });

    private static async Task<T?> Read<T>(HttpContext context)
    {
        try
        {
            return await JsonSerializer.DeserializeAsync<T>(context.Request.Body, CloudStore.Json);
        }
        catch (JsonException)
        {
            return default;
        }
    }

    private static OrderSyncResult Result(string guid, int status, string? message = null) => new() { Guid = guid, Status = status, Message = message };

    private static OrderSyncResult Changed(OrderEntry order)
    {
        order.Changed = CloudStore.NowMs;
        return Result(order.Guid, OrderSyncStatus.Ok);
    }

    private static long LockEnd() => DateTimeOffset.UtcNow.Add(LockTime).ToUnixTimeMilliseconds();

    private static bool IsLockedByOther(TokenInfo caller, OrderEntry order)
        => order.LockDeviceId is not null && order.LockDeviceId != caller.DeviceId && order.LockUntil > CloudStore.NowMs;

    /// <summary>
    /// Opens (takes) or touches (keeps) the order's lock for the caller's device.
    /// </summary>
    private static OrderSyncResult Lock(TokenInfo caller, OrderEntry order, bool take)
    {
        if (order.Closed)
            return Result(order.Guid, OrderSyncStatus.AlreadyClosed);
        if (IsLockedByOther(caller, order) || (!take && order.LockDeviceId != caller.DeviceId))
            return Result(order.Guid, OrderSyncStatus.Locked, "The order is open on another device.");
        order.LockDeviceId = caller.DeviceId;
        order.LockUntil = LockEnd();
        return Result(order.Guid, OrderSyncStatus.Ok);
    }

    private static OrderSyncResult Close(TokenInfo caller, OrderEntry order, bool remove)
    {
        if (order.Closed)
            return Result(order.Guid, OrderSyncStatus.AlreadyClosed);
        if (IsLockedByOther(caller, order))
            return Result(order.Guid, OrderSyncStatus.Locked, "The order is open on another device.");
        order.Closed = true;
        order.Removed = remove;
        order.LockDeviceId = null;
        return Changed(order);
    }

    private static DeliveryAvailability Availability(CloudState state)
        => state.Sync.GetValueOrDefault("deliveryAvailability").Deserialize<DeliveryAvailability>(CloudStore.Json) ?? new();

    private static IResult SaveAvailability(CloudStore store, DeliveryAvailability availability)
    {
        store.State.Sync["deliveryAvailability"] = JsonSerializer.SerializeToNode(availability, CloudStore.Json);
        return Reply.Ok(availability);
    }

    /// <summary>
    /// Whether any object in the payload (e.g. a table in the rooms) has this guid.
    /// </summary>
    private static bool ContainsGuid(JsonNode? node, string guid) => node switch
    {
        JsonObject o => string.Equals((o["guid"] as JsonValue)?.ToString(), guid, StringComparison.OrdinalIgnoreCase)
                        || o.Any(p => ContainsGuid(p.Value, guid)),
        JsonArray a => a.Any(i => ContainsGuid(i, guid)),
        _ => false,
    };

    /// <summary>
    /// A since value as Unix ms: a number, or a date such as the ServerTime sent before.
    /// </summary>
    private static long? ParseTime(string? since)
    {
        if (SyncVersionTime.TryParse(since, out long ms))
            return ms;
        return DateTime.TryParse(since, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date)
            ? SyncVersionTime.ToUnixMilliseconds(date)
            : null;
    }

    /// <summary>
    /// The counter's period, numbered as the app's counter period types: 1 = year, 2 = month,
    /// 3 = day, 4 = week, 6 = school year (from September); anything else one counter for all time.
    /// </summary>
    private static string Period(DateTime day, int? periodType) => periodType switch
    {
        1 => day.ToString("yyyy", CultureInfo.InvariantCulture),
        2 => day.ToString("yyyyMM", CultureInfo.InvariantCulture),
        3 => day.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
        4 => day.AddDays(-(((int)day.DayOfWeek + 6) % 7)).ToString("yyyyMMdd", CultureInfo.InvariantCulture),
        6 => "S" + (day.Month <= 8 ? day.Year - 1 : day.Year).ToString(CultureInfo.InvariantCulture),
        _ => "all",
    };

    /// <summary>
    /// Fills the paper number mask as the app does: &lt;c&gt; the counter, &lt;Cn&gt; the counter in n
    /// digits, &lt;yyyy&gt; &lt;yy&gt; &lt;y&gt; &lt;MM&gt; &lt;M&gt; &lt;dd&gt; &lt;d&gt; the day's parts; an empty mask
    /// gives the plain number.
    /// </summary>
    private static string FormatPaperNo(string mask, int count, DateTime day)
        => string.IsNullOrEmpty(mask) ? count.ToString(CultureInfo.InvariantCulture)
            : Regex.Replace(mask, "<(c|C\\d+|yyyy|yy|y|MM|M|dd|d)>", m => m.Groups[1].Value switch
            {
                "c" or "C0" => count.ToString(CultureInfo.InvariantCulture),
                var t when t[0] == 'C' => count.ToString(CultureInfo.InvariantCulture).PadLeft(int.Parse(t[1..]), '0')[^int.Parse(t[1..])..],
                "yyyy" => day.ToString("yyyy", CultureInfo.InvariantCulture),
                "yy" => day.ToString("yy", CultureInfo.InvariantCulture),
                "y" => (day.Year % 10).ToString(CultureInfo.InvariantCulture),
                "MM" => day.ToString("MM", CultureInfo.InvariantCulture),
                "M" => day.Month.ToString(CultureInfo.InvariantCulture),
                "dd" => day.ToString("dd", CultureInfo.InvariantCulture),
                _ => day.Day.ToString(CultureInfo.InvariantCulture),
            });
}
