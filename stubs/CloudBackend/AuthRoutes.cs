// Stand-in for the cloud backend: sign-in, tokens and device registration (api/app/Auth) and the event log (api/app/Log).
using System.Text.Json;
using System.Text.Json.Nodes;
using Artemis.Shared.Data;
using Microsoft.AspNetCore.Mvc;
using Tools.Models;

namespace CloudBackend;

public static class AuthRoutes
{
    public static void Map(WebApplication app, CloudStore store)
    {
        var tenant = store.State.Tenant;

        // The address answers as this tenant's backend only for its own app ident, which it
        // names in the reply.
        app.MapGet("/api/app/Auth/isValidUrl", (HttpContext context) =>
            IsTenant(context, tenant)
                ? Results.Json(new { response = (string?)null, appIdent = tenant.AppIdent }, CloudStore.Json)
                : Reply.Error(404, "Unknown app ident."));

        // username/password: the user's e-mail and password (checked against User.Hash);
        // with access_token the password is the PIN of a user (checked against User.PinHash).
        app.MapPost("/api/app/Auth/login", (HttpContext context, [FromForm] string? username, [FromForm] string? password,
            [FromForm] string? access_token, [FromForm] string? grant_type, [FromForm] string? device_id) =>
        {
            if (!IsTenant(context, tenant))
                return Reply.Error(404, "Unknown app ident.");
            if (string.IsNullOrEmpty(password))
                return Reply.Error(400, "Missing password.");

            lock (store.Lock)
            {
                User? user;
                if (!string.IsNullOrEmpty(access_token))
                {
                    if (store.ValidToken(access_token) is null)
                        return Reply.Unauthorized();
                    string pinHash = HashService.GetPinPasswordHash(password);
                    user = store.AllUsers().FirstOrDefault(u => u.Active && string.Equals(u.PinHash, pinHash, StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    string hash = HashService.GetPasswordHash(password);
                    user = store.AllUsers().Where(u => string.Equals(u.Email, username, StringComparison.OrdinalIgnoreCase)
                                                       && string.Equals(u.Hash, hash, StringComparison.OrdinalIgnoreCase))
                        .OrderByDescending(u => u.Active).FirstOrDefault();
                    if (user is { Active: false })
                        return Reply.Error(403, "The user is not active.");
                }
                if (user is null)
                    return Reply.Error(401, "Wrong user name or password.");

                var credentials = store.IssueToken("user", user.Guid, device_id);
                store.Save();
                return Reply.Ok(new LoginUserCredentials { User = user, UserCredentials = credentials });
            }
        }).DisableAntiforgery();

        app.MapGet("/api/app/Auth/validateToken", (HttpContext context, string? access_token, string? device_id) =>
        {
            lock (store.Lock)
            {
                TokenInfo? info = store.ValidToken(access_token);
                if (info is null || (info.DeviceId is not null && device_id is not null && info.DeviceId != device_id))
                    return Reply.Unauthorized();
                return Reply.Ok(new AccessTokenValidation
                {
                    DeviceId = info.DeviceId,
                    User = info.Kind == "user" ? store.FindUser(info.SubjectGuid) : null,
                    ValidToTimestamp = info.Expires,
                    Ident = tenant.Ident,
                    AppIdent = info.AppIdent,
                });
            }
        });

        // The refresh token (or, as the app sends when it has none, the access token itself) is
        // swapped for a new pair; the old pair stops working.
        app.MapGet("/api/app/Auth/refreshToken", (string? refresh_token, string? device_id) =>
        {
            lock (store.Lock)
            {
                var (access, info) = store.State.Tokens.FirstOrDefault(t =>
                    !string.IsNullOrEmpty(refresh_token) && (t.Value.RefreshToken == refresh_token || t.Key == refresh_token));
                if (info is null || (info.DeviceId is not null && device_id is not null && info.DeviceId != device_id))
                    return Reply.Unauthorized();
                store.State.Tokens.Remove(access);
                var credentials = store.IssueToken(info.Kind, info.SubjectGuid, info.DeviceId ?? device_id);
                store.Save();
                return Reply.Ok(credentials);
            }
        });

        app.MapGet("/api/app/Auth/revokeToken", (string? access_token) =>
        {
            lock (store.Lock)
            {
                if (string.IsNullOrEmpty(access_token) || !store.State.Tokens.Remove(access_token))
                    return Reply.Error(404, "Unknown token.");
                store.Save();
                return Reply.Ok("revoked");
            }
        });

        // Two callers: the auth client (access_token of a signed-in user, device_id, device_name)
        // gets the device and its own token; the sync client (gdb = tenant database guid,
        // device_id, bearer token) gets the device settings.
        app.MapGet("/api/app/Auth/registerDevice", (HttpContext context, string? access_token, string? gdb,
            string? device_id, string? device_name) =>
        {
            if (string.IsNullOrEmpty(device_id))
                return Reply.Error(400, "Missing device_id.");

            if (gdb is not null)
            {
                return Reply.Authorized(context, store, caller =>
                {
                    if (gdb != tenant.DatabaseGuid)
                        return Reply.Error(404, "Unknown database.");
                    return Reply.Ok(RegisterDevice(store, device_id, null));
                }, save: true);
            }

            lock (store.Lock)
            {
                TokenInfo? info = store.ValidToken(access_token);
                if (info is null || info.Kind != "user")
                    return Reply.Unauthorized();
                DeviceItem device = RegisterDevice(store, device_id, device_name);
                var credentials = store.IssueToken("device", device.DeviceGuid!, device_id);
                store.Save();
                return Reply.Ok(new LoginDeviceCredentials { Device = device, DeviceCredentials = credentials });
            }
        });

        app.MapGet("/api/app/Auth/updateDeviceName", (string? access_token, string? device_name) =>
        {
            lock (store.Lock)
            {
                TokenInfo? info = store.ValidToken(access_token);
                DeviceItem? device = info?.Kind == "device" ? store.FindDevice(info.DeviceId) : null;
                if (device is null)
                    return Reply.Unauthorized();
                if (string.IsNullOrWhiteSpace(device_name))
                    return Reply.Error(400, "Missing device_name.");
                device.DeviceName = device_name;
                store.Touch(SyncKindNames.DeviceSettings);
                store.Save();
                return Reply.Ok(device);
            }
        });

        // Bare GetVenueIdent, without the envelope, as the sync client reads it.
        app.MapGet("/api/app/Auth/Ident", (string? access_token) =>
        {
            lock (store.Lock)
            {
                if (store.ValidToken(access_token) is null)
                    return Reply.Unauthorized();
            }
            return Results.Json(new GetVenueIdent
            {
                AppIdent = tenant.AppIdent,
                Ident = tenant.Ident,
                PublicIdent = tenant.PublicIdent,
                DatabaseGuid = tenant.DatabaseGuid,
            }, CloudStore.Json);
        });

        app.MapGet("/api/app/Auth/getUser", (HttpContext context, string? guid) =>
            Reply.Authorized(context, store, _ => store.FindUser(guid) is User user
                ? Reply.Ok(user)
                : Reply.Error(404, "Unknown user.")));

        // One event per line in log/events.jsonl, with the device and time it came from.
        app.MapPost("/api/app/Log/logEvent", async (HttpContext context, string? access_token, string? device_id) =>
        {
            if (Reply.Caller(context, store) is null)
                return Reply.Unauthorized();
            JsonNode? body = await JsonNode.ParseAsync(context.Request.Body);
            if (body is not JsonObject entry || string.IsNullOrWhiteSpace((string?)entry["subject"]))
                return Reply.Error(400, "An event needs a subject.");
            entry["deviceId"] = device_id;
            entry["receivedUtc"] = DateTime.UtcNow;
            string folder = Directory.CreateDirectory(Path.Combine(store.DataFolder, "log")).FullName;
            lock (store.Lock)
                File.AppendAllText(Path.Combine(folder, "events.jsonl"), entry.ToJsonString() + Environment.NewLine);
            return Reply.Ok(true);
        });
    }

    private static bool IsTenant(HttpContext context, TenantInfo tenant)
        => !string.IsNullOrEmpty(tenant.AppIdent) && context.Request.Headers["POS.AppIdent"] == tenant.AppIdent;

    /// <summary>
    /// Binds the device id to the tenant (a known device keeps its settings). The device licence
    /// flag is never granted here: IsAuthorized stays false.
    /// </summary>
    private static DeviceItem RegisterDevice(CloudStore store, string deviceId, string? deviceName)
    {
        DeviceItem? device = store.FindDevice(deviceId);
        if (device is null)
        {
            device = new DeviceItem { DeviceGuid = deviceId, DeviceIdent = deviceId, DeviceName = deviceName ?? deviceId, DeviceActivity = true };
            store.State.Devices.Add(device);
        }
        else if (!string.IsNullOrWhiteSpace(deviceName))
        {
            device.DeviceName = deviceName;
        }
        device.IsAuthorized = false;
        store.Touch(SyncKindNames.Devices);
        return device;
    }
}
