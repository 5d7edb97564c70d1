// Stand-in for the cloud backend: backup upload, list, metadata, download and delete (api/app/backup), the update check and the update's package.
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using Artemis.Shared.Data;

namespace CloudBackend;

public static class BackupRoutes
{
    public static void Map(WebApplication app, CloudStore store)
    {
        var state = store.State;
        string folder = Directory.CreateDirectory(Path.Combine(store.DataFolder, "backups")).FullName;

        // Multipart: "metadata" (BackupUploadMetadataDto JSON) and "backup" (the archive). The
        // archive is refused when its SHA-256 or size differ from what the metadata says; the
        // backup is named by the archive's own file name.
        app.MapPost("/api/app/backup", async (HttpContext context) =>
        {
            if (Reply.Caller(context, store) is null)
                return Reply.Unauthorized();
            if (!context.Request.HasFormContentType)
                return Reply.Error(400, "A multipart upload is expected.");
            var form = await context.Request.ReadFormAsync();
            IFormFile? metadataPart = form.Files["metadata"], backupPart = form.Files["backup"];
            if (metadataPart is null || backupPart is null)
                return Reply.Error(400, "The parts metadata and backup are expected.");

            BackupUploadMetadataDto? metadata;
            using (var stream = metadataPart.OpenReadStream())
                metadata = await JsonSerializer.DeserializeAsync<BackupUploadMetadataDto>(stream, CloudStore.Json);
            if (metadata is null)
                return Reply.Error(400, "Unreadable metadata.");

            string id = Guid.NewGuid().ToString("N");
            string path = Path.Combine(folder, id + ".zip");
            await using (var file = File.Create(path))
                await backupPart.CopyToAsync(file);
            string sha;
            await using (var file = File.OpenRead(path))
                sha = Convert.ToHexString(await SHA256.HashDataAsync(file)).ToLowerInvariant();
            long size = new FileInfo(path).Length;
            if ((!string.IsNullOrEmpty(metadata.Sha256) && !string.Equals(metadata.Sha256, sha, StringComparison.OrdinalIgnoreCase))
                || (metadata.SizeBytes > 0 && metadata.SizeBytes != size))
            {
                File.Delete(path);
                return Reply.Error(400, "The archive does not match its SHA-256 or size.");
            }

            var stored = JsonSerializer.Deserialize<BackupMetadataDto>(JsonSerializer.Serialize(metadata, CloudStore.Json), CloudStore.Json)!;
            stored.Id = id;
            stored.Name = backupPart.FileName;
            stored.CreatedAt = DateTime.UtcNow;
            stored.Sha256 = sha;
            stored.SizeBytes = size;
            lock (store.Lock)
                state.Backups.Add(stored);
            store.Save();
            return Reply.Ok(new BackupUploadResponseDto { Id = id, CreatedAt = stored.CreatedAt });
        }).DisableAntiforgery();

        // name is a prefix of the backup's name (the page asks "backup.{appIdent}.").
        app.MapGet("/api/app/backup/list", (HttpContext context, string? name, string? deviceId, string? appIdent, int? take, int? skip) =>
            Reply.Authorized(context, store, _ => Reply.Ok(state.Backups
                .Where(b => (name is null || b.Name?.StartsWith(name, StringComparison.Ordinal) == true) && (deviceId is null || b.DeviceId == deviceId) && (appIdent is null || b.AppIdent == appIdent))
                .OrderByDescending(b => b.CreatedAt)
                .Skip(skip ?? 0).Take(take ?? int.MaxValue).ToList())));

        app.MapGet("/api/app/backup/{id}/metadata", (HttpContext context, string id) =>
            Reply.Authorized(context, store, _ => state.Backups.FirstOrDefault(b => b.Id == id) is BackupMetadataDto backup
                ? Reply.Ok(backup)
                : Reply.Error(404, "Unknown backup.")));

        app.MapGet("/api/app/backup/{id}/download", (HttpContext context, string id) =>
            Reply.Authorized(context, store, _ => state.Backups.Any(b => b.Id == id)
                ? Results.File(Path.Combine(folder, id + ".zip"), "application/zip", id + ".zip")
                : Reply.Error(404, "Unknown backup.")));

        app.MapDelete("/api/app/backup/{id}/delete", (HttpContext context, string id) =>
            Reply.Authorized(context, store, _ =>
            {
                if (state.Backups.RemoveAll(b => b.Id == id) == 0)
                    return Reply.Error(404, "Unknown backup.");
                File.Delete(Path.Combine(folder, id + ".zip"));
                return Reply.Ok(id);
            }, save: true));

        // Update check (Tools' NewVersionChecker; point TOOLS_UPDATE_SERVER_URL here): answers the
        // release described in release.json of the data folder ({"version","pageUrl","downloadUrl"}),
        // or the asking version itself (nothing newer) when there is none. Each check is logged.
        app.MapGet("/update/check", (HttpContext context, string? ver) =>
        {
            string logFolder = Directory.CreateDirectory(Path.Combine(store.DataFolder, "log")).FullName;
            var query = new JsonObject { ["receivedUtc"] = DateTime.UtcNow };
            foreach (var (key, value) in context.Request.Query)
                query[key] = value.ToString();
            lock (store.Lock)
                File.AppendAllText(Path.Combine(logFolder, "update-checks.jsonl"), query.ToJsonString() + Environment.NewLine);

            string release = Path.Combine(store.DataFolder, "release.json");
            return File.Exists(release)
                ? Results.Text(File.ReadAllText(release), "application/json")
                : Results.Json(new { version = ver ?? "0.0" });
        });

        // The update's package, as release.json's downloadUrl may name it: the file NAME of the
        // data folder's "update" folder.
        app.MapGet("/update/download/{name}", (string name) =>
        {
            string package = Path.Combine(store.DataFolder, "update", Path.GetFileName(name));
            return File.Exists(package)
                ? Results.File(package, "application/msix", Path.GetFileName(package))
                : Results.NotFound();
        });
    }
}
