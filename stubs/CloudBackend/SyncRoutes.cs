// Stand-in for the cloud backend: data sync (api/app/Sync, api/app/Goods), the outbox pushes and the stand-in's own data routes (/stub).
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Artemis.Shared.Data;

namespace CloudBackend;

public static class SyncRoutes
{
    public static void Map(WebApplication app, CloudStore store)
    {
        var state = store.State;

        // Whole payloads as stored for the kind (seed "sync" section or PUT /stub/sync/{kind}); a
        // kind with none answers an empty one, as for a shop that has none of it.
        MapKind(app, store, "/api/app/Sync/getRooms", SyncKindNames.Rooms);
        MapKind(app, store, "/api/app/Sync/getAllGroups", SyncKindNames.Groups);
        MapKind(app, store, "/api/app/Sync/getStates", SyncKindNames.States);
        MapKind(app, store, "/api/app/Sync/getKinds", SyncKindNames.Kinds);
        MapKind(app, store, "/api/app/Sync/getDevices", SyncKindNames.Devices);
        MapKind(app, store, "/api/app/Sync/getDeliveryRules", SyncKindNames.DeliveryRules);

        // The tenant's application (licence) settings are never granted: they go out empty,
        // whatever the stored payload holds.
        app.MapGet("/api/app/Sync/getGlobalSettings", (HttpContext context) => Reply.Authorized(context, store, _ =>
        {
            JsonObject result = state.Sync.GetValueOrDefault(SyncKindNames.GlobalSettings)?.DeepClone() as JsonObject ?? new();
            result["applicationSettings"] = new JsonObject { ["settings"] = new JsonObject() };
            return Reply.Ok(result);
        }));

        app.MapGet("/api/app/Sync/getDeviceSettings", (HttpContext context, string? device_id) => Reply.Authorized(context, store, caller =>
            store.FindDevice(device_id ?? caller.DeviceId) is DeviceItem device ? Reply.Ok(device) : Reply.Error(404, "Unknown device.")));

        app.MapGet("/api/app/Sync/getGroupsData", (HttpContext context) => Reply.Authorized(context, store, _ =>
            Reply.Ok(new { groups = state.Sync.GetValueOrDefault("groupsData") ?? new JsonArray() })));

        app.MapGet("/api/app/Sync/getCategoryGoods", (HttpContext context, string? groupGuid, bool? goods) => Reply.Authorized(context, store, _ =>
        {
            JsonNode? group = (state.Sync.GetValueOrDefault("groupsData") as JsonArray)?.FirstOrDefault(g => (string?)g?["guid"] == groupGuid);
            if (group is null)
                return Reply.Error(404, "Unknown group.");
            var items = goods == false ? [] : state.Goods.Values.Where(g => GroupOf(g) == groupGuid).Select(g => g.Data).ToList();
            return Reply.Ok(new { group, goods = items });
        }));

        app.MapGet("/api/app/Sync/getCategoryRootGoods", (HttpContext context) => Reply.Authorized(context, store, _ =>
            Reply.Ok(new { goods = state.Goods.Values.Where(g => string.IsNullOrEmpty(GroupOf(g))).Select(g => g.Data).ToList() })));

        // Delta: items changed after changedSince (Unix ms), oldest first, at most limit of them.
        app.MapGet("/api/app/Sync/getGoodsChanged", (HttpContext context, string? changedSince, int? limit) => Reply.Authorized(context, store, _ =>
        {
            long serverTime = Math.Max(CloudStore.NowMs, state.Versions.GetValueOrDefault(SyncKindNames.Goods));
            var changed = Since(state.Goods.Values, changedSince).ToList();
            int take = limit is > 0 ? limit.Value : changed.Count;
            var batch = changed.Take(take).ToList();
            string next = batch.Count < changed.Count ? SyncVersionTime.ToVersionString(batch[^1].Changed) : SyncVersionTime.ToVersionString(serverTime);
            return Reply.Ok(new { goods = batch.Select(g => g.Data), serverTime = next, hasMore = batch.Count < changed.Count });
        }));

        app.MapGet("/api/app/Sync/getPriceCampaigns", (HttpContext context, string? changedSince) => Reply.Authorized(context, store, _ =>
            Reply.Ok(new
            {
                campaigns = Since(state.PriceCampaigns.Values, changedSince).Select(c => c.Data),
                serverTime = SyncVersionTime.ToVersionString(Math.Max(CloudStore.NowMs, state.Versions.GetValueOrDefault(SyncKindNames.PriceCampaigns))),
            })));

        // Goods named in the "joinedGoods" list; nothing is sent again while the client's time
        // stamp and campaigns hash are still the current ones.
        app.MapGet("/api/app/Sync/getGoodsJoinedCampaigns", (HttpContext context, long? cacheTimeStamp, string? campaignsHash) => Reply.Authorized(context, store, _ =>
        {
            long stamp = state.Versions.GetValueOrDefault(SyncKindNames.JoinedGoods);
            string hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(
                string.Join(";", state.PriceCampaigns.OrderBy(c => c.Key).Select(c => c.Key + "@" + c.Value.Changed)))));
            var guids = (state.Sync.GetValueOrDefault(SyncKindNames.JoinedGoods) as JsonArray)?.Select(g => (string?)g).ToHashSet() ?? [];
            bool unchanged = cacheTimeStamp == stamp && campaignsHash == hash;
            var goods = unchanged ? [] : state.Goods.Where(g => guids.Contains(g.Key)).Select(g => g.Value.Data).ToList();
            return Reply.Ok(new { cacheTimeStamp = stamp, campaignsHash = hash, goods });
        }));

        app.MapGet("/api/app/Sync/getUsers", (HttpContext context, string? changedSince) => Reply.Authorized(context, store, _ =>
            Reply.Ok(new
            {
                users = Since(state.Users.Values, changedSince).Select(u => u.Data),
                version = SyncVersionTime.ToVersionString(state.Versions.GetValueOrDefault(SyncKindNames.Users)),
            })));

        app.MapGet("/api/app/Sync/getSyncVersions", (HttpContext context) => Reply.Authorized(context, store, _ =>
            Reply.Ok(new SyncVersions
            {
                ServerTime = CloudStore.NowMs,
                Versions = SyncKindNames.All.ToDictionary(k => k, k => SyncVersionTime.ToVersionString(state.Versions.GetValueOrDefault(k))),
            })));

        app.MapPost("/api/app/Sync/reportSyncStatus", async (HttpContext context) =>
        {
            JsonNode? report = await JsonNode.ParseAsync(context.Request.Body);
            return Reply.Authorized(context, store, caller =>
            {
                state.SyncReports[caller.DeviceId ?? caller.SubjectGuid] = report;
                return Reply.Ok(true);
            }, save: true);
        });

        app.MapGet("/api/app/Sync/searchContacts", (HttpContext context, string? text, int? page, int? pageSize) => Reply.Authorized(context, store, _ =>
        {
            int size = Math.Clamp(pageSize ?? 20, 1, 50), current = Math.Max(page ?? 1, 1);
            var found = state.Contacts.Where(c => string.IsNullOrWhiteSpace(text)
                || c.Where(p => p.Key != "detail").Any(p => p.Value is JsonValue v && v.ToString().Contains(text, StringComparison.OrdinalIgnoreCase))).ToList();
            var items = found.Skip((current - 1) * size).Take(size).Select(c => { var item = c.DeepClone().AsObject(); item.Remove("detail"); return item; });
            return Reply.Ok(new { items, currentPage = current, pageSize = size, totalCount = found.Count });
        }));

        app.MapGet("/api/app/Sync/getContact", (HttpContext context, string? guid) => Reply.Authorized(context, store, _ =>
            state.Contacts.FirstOrDefault(c => (string?)c["guid"] == guid)?["detail"] is JsonNode detail
                ? Reply.Ok(detail)
                : Reply.Error(404, "Unknown contact.")));

        // Status 1 = found, 2 = not found (GoodsCloudInfoResult).
        app.MapGet("/api/app/Goods/getGoodsInfo", (HttpContext context, string? goodsGuid) => Reply.Authorized(context, store, _ =>
        {
            if (goodsGuid is null || !state.Goods.TryGetValue(goodsGuid, out Stamped? goods))
                return Reply.Ok(new GoodsCloudInfoResult { Status = 2 });
            JsonNode? data = goods.Data;
            return Reply.Ok(new GoodsCloudInfoResult
            {
                Status = 1,
                Info = new GoodsCloudInfo
                {
                    GoodsGuid = goodsGuid,
                    Name = (string?)data?["name"],
                    Unit = (string?)data?["unit"],
                    SalePriceWithVat = data?["price"]?["priceDph"] is JsonValue price && price.TryGetValue(out decimal p) ? p : null,
                },
            });
        }));

        MapOutbox(app, store, "/api/app/Sync/sendReceipts", "receipts");
        MapOutbox(app, store, "/api/app/Sync/sendPayments", "payments");
        MapOutbox(app, store, "/api/app/Sync/sendCashReports", "cashreports");

        // Entries need an event and a time; one bad entry refuses the batch (400), as the app
        // expects of entries the server cannot take.
        app.MapPost("/api/app/Sync/sendAuditLogs", async (HttpContext context) =>
        {
            if (Reply.Caller(context, store) is not TokenInfo caller)
                return Reply.Unauthorized();
            var entries = await JsonSerializer.DeserializeAsync<List<AuditLogEntry>>(context.Request.Body, CloudStore.Json);
            if (entries is null || entries.Any(e => string.IsNullOrWhiteSpace(e.Event) || e.CreatedUtc == default))
                return Reply.Error(400, "Every audit log entry needs an event and a time.");
            string folder = Directory.CreateDirectory(Path.Combine(store.DataFolder, "outbox")).FullName;
            lock (store.Lock)
                File.AppendAllLines(Path.Combine(folder, "auditlogs.jsonl"), entries.Select(e => JsonSerializer.Serialize(e, CloudStore.Json)));
            return Reply.Ok(entries.Count);
        });

        // The stand-in's own data routes (the cloud's admin side): replace a sync payload, or add
        // and change goods, price campaigns and users; each bumps the kind's sync version.
        app.MapPut("/stub/sync/{kind}", async (HttpContext context, string kind) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(context.Request.Body);
            lock (store.Lock)
            {
                state.Sync[kind] = body;
                store.Touch(kind);
            }
            store.Save();
            return Reply.Ok(kind);
        });

        app.MapPut("/stub/{kind:regex(^(goods|priceCampaigns|users)$)}", async (HttpContext context, string kind) =>
        {
            JsonArray items = (await JsonNode.ParseAsync(context.Request.Body))?.AsArray() ?? [];
            if (items.Any(i => i is not JsonObject o || string.IsNullOrEmpty((string?)o["guid"])))
                return Reply.Error(400, "Every item needs a guid.");
            lock (store.Lock)
            {
                foreach (JsonObject item in items.Cast<JsonObject>())
                {
                    // Each item gets its own time, so a delta cut by its limit never splits equal times.
                    long now = store.Touch(kind);
                    if (kind == SyncKindNames.Users)
                        CloudStore.UpsertUser(state, item, now);
                    else
                        (kind == SyncKindNames.Goods ? state.Goods : state.PriceCampaigns)[(string)item["guid"]!] = new Stamped { Changed = now, Data = item.DeepClone() };
                }
            }
            store.Save();
            return Reply.Ok(items.Count);
        });
    }

    private static void MapKind(WebApplication app, CloudStore store, string route, string kind)
        => app.MapGet(route, (HttpContext context) => Reply.Authorized(context, store, _ =>
            Reply.Ok(store.State.Sync.GetValueOrDefault(kind) ?? new JsonObject())));

    private static string? GroupOf(Stamped goods) => (string?)goods.Data?["group"]?["guid"];

    /// <summary>
    /// Items changed after the given Unix ms (a date is read too); all of them without one.
    /// </summary>
    private static IEnumerable<Stamped> Since(IEnumerable<Stamped> items, string? since)
    {
        long from = 0;
        if (!SyncVersionTime.TryParse(since, out from) && DateTimeOffset.TryParse(since, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date))
            from = date.ToUnixTimeMilliseconds();
        return items.Where(i => i.Changed > from).OrderBy(i => i.Changed);
    }

    /// <summary>
    /// Outbox push: each item must be an object with a guid; accepted items are written to
    /// outbox/{kind}/{guid}.json and their guids confirmed. An item already stored is confirmed
    /// again without change; a batch with no acceptable item is refused.
    /// </summary>
    private static void MapOutbox(WebApplication app, CloudStore store, string route, string kind)
        => app.MapPost(route, async (HttpContext context) =>
        {
            if (Reply.Caller(context, store) is null)
                return Reply.Unauthorized();
            JsonNode? body;
            try
            {
                body = await JsonNode.ParseAsync(context.Request.Body);
            }
            catch (JsonException ex)
            {
                return Reply.Error(400, ex.Message);
            }
            if (body is not JsonArray items)
                return Reply.Error(400, "A list of items is expected.");

            string folder = Directory.CreateDirectory(Path.Combine(store.DataFolder, "outbox", kind)).FullName;
            var confirmed = new List<string>();
            lock (store.Lock)
            {
                foreach (JsonNode? item in items)
                {
                    string? guid = item is JsonObject ? (string?)item["guid"] : null;
                    if (string.IsNullOrWhiteSpace(guid) || guid.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        continue;
                    string path = Path.Combine(folder, guid + ".json");
                    if (!File.Exists(path))
                        File.WriteAllText(path, item!.ToJsonString());
                    confirmed.Add(guid);
                }
            }
            return confirmed.Count == 0 && items.Count > 0
                ? Reply.Error(400, "No item has a guid.")
                : Reply.Ok(confirmed);
        });
}
