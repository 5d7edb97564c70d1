/*
 * Keeps ZIP backups in one named Google Drive folder through a Refit proxy. It finds or creates
 * that folder and uploads files as multipart requests whose JSON part carries tag properties
 * (appProperties). It can then list backups filtered by those tags, download a file along with its
 * tags mapped back into a metadata object, delete files, and prune backups older than a number of
 * most recent calendar days. Every backup listing goes through one query builder, so results are
 * limited to non-trashed ZIP files in the given folder carrying the expected "type" and "app"
 * tags. Public methods throw on missing required arguments but turn failures during remote calls
 * into a logged warning and a null, false, zero or empty result.
 */
namespace Artemis.Shared.Api;

using Artemis.Shared.Data;
using Artemis.Shared.Proxy;
using Artemis.Shared.Api;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;

using System.Text;
using System.Text.Json;

using Refit;

/// <summary>
/// Google Drive wrapper on top of <see cref="IApiGoogleDriveProxyService"/>.
/// </summary>
internal class ApiGoogleDriveService : IApiGoogleDriveService
{
    /// <summary>
    /// 'fields' selector applied to list calls so the response stays small and includes
    /// exactly the metadata required by the rest of the system.
    /// </summary>
    private const string DefaultListFields =
        "files(id,name,size,createdTime,modifiedTime,appProperties,mimeType)";

    /// <summary>
    /// 'fields' selector applied to metadata calls (get-by-id, create/upload response).
    /// </summary>
    private const string DefaultFileFields =
        "id,name,size,createdTime,modifiedTime,appProperties,mimeType";

    /// <summary>
    /// Refit proxy that carries every HTTP call made by this class.
    /// </summary>
    private readonly IApiGoogleDriveProxyService _api;
    /// <summary>
    /// Read on every call rather than cached, so changes to BackupFolderName or AppIdent take
    /// effect on the next operation.
    /// </summary>
    private readonly IGoogleOAuthTokenProvider _tokenProvider;
    private readonly ILogger<ApiGoogleDriveService> _logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="ApiGoogleDriveService"/> class.
    /// </summary>
    /// <param name="serviceProvider">Service provider used to resolve the Refit Google Drive proxy.</param>
    /// <param name="tokenProvider">Provider of the backup folder name and the application identifier.</param>
    /// <param name="logger">Logger instance for diagnostic and error reporting.</param>
    public ApiGoogleDriveService(
        IServiceProvider serviceProvider,
        IGoogleOAuthTokenProvider tokenProvider,
        ILogger<ApiGoogleDriveService> logger)
    {
        // GetRequiredService throws when the proxy is not registered, so a missing registration
        // fails at construction rather than on first use.
        _api = serviceProvider.GetRequiredService<IApiGoogleDriveProxyService>()
            ?? throw new System.ArgumentNullException(nameof(IApiGoogleDriveProxyService));
        _tokenProvider = tokenProvider ?? throw new System.ArgumentNullException(nameof(tokenProvider));
        _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
    }

    /// <inheritdoc />
    public async Task<string?> EnsureBackupFolderAsync(CancellationToken token = default)
    {
        string folderName = _tokenProvider.BackupFolderName;
        // A null, empty or whitespace folder name returns null before any Drive request is made.
        if (string.IsNullOrWhiteSpace(folderName))
        {
            _logger.LogWarning("BackupFolderName is not set in IGoogleOAuthTokenProvider.");
            return null;
        }

        try
        {
            // The folder name is escaped, so a name such as A'B is sent as name = 'A\'B'. The
            // query has no tag filter, so any same-named folder of the user's, tagged or not, is
            // found and reused.
            string query =
                $"name = '{EscapeQuery(folderName)}' " +
                $"and mimeType = '{"application/vnd.google-apps.folder"}' " +
                $"and trashed = false";

            // Ordering by createdTime with pageSize 1 means that when several folders share the
            // name, the oldest one is returned.
            var list = await _api.ListFilesAsync(
                q: query,
                orderBy: "createdTime",
                pageSize: 1,
                fields: "files(id,name)",
                spaces: "drive",
                cancellationToken: token).ConfigureAwait(false);

            // A listed entry without an id is treated like no match and falls through to creating
            // a new folder.
            if (list?.Files is { Count: > 0 } && !string.IsNullOrEmpty(list.Files[0].Id))
            {
                return list.Files[0].Id;
            }

            // Folder does not exist — create it. Mark with lorviTo properties so
            // it is distinguishable from any unrelated folder the user may have.
            var folderMeta = new GoogleDriveFileMetadataRequestDto
            {
                Name = folderName,
                MimeType = "application/vnd.google-apps.folder",
                AppProperties = new System.Collections.Generic.Dictionary<string, string>
                {
                    ["app"] = "lorvito"
                }
            };
            // The appIdent tag is written only when the provider has one; otherwise only the "app"
            // tag marks the folder.
            if (!string.IsNullOrEmpty(_tokenProvider.AppIdent))
            {
                folderMeta.AppProperties["appIdent"] = _tokenProvider.AppIdent!;
            }

            var created = await _api.CreateFileMetadataAsync(
                folderMeta,
                fields: "id,name",
                cancellationToken: token).ConfigureAwait(false);

            // A null response or one without an id is reported as null, the same result callers
            // get on an exception.
            if (created is null || string.IsNullOrEmpty(created.Id))
            {
                _logger.LogWarning("Google Drive folder creation returned empty response.");
                return null;
            }

            return created.Id;
        }
        catch (Exception ex)
        {
            // Any exception, including cancellation of the token, is logged here and reported as
            // null rather than rethrown.
            LogException(nameof(EnsureBackupFolderAsync), ex);
            return null;
        }
    }

    /// <inheritdoc />
    public async Task<GoogleDriveFileDto?> UploadBackupAsync(
        string folderId,
        string zipFilePath,
        string? fileName = null,
        BackupUploadMetadataDto? metadata = null,
        CancellationToken token = default)
    {
        // Empty strings are rejected the same way as null, with ArgumentNullException.
        if (string.IsNullOrEmpty(folderId)) throw new System.ArgumentNullException(nameof(folderId));
        if (string.IsNullOrEmpty(zipFilePath)) throw new System.ArgumentNullException(nameof(zipFilePath));

        // Checked outside the try block: a missing file returns null without contacting Drive.
        if (!System.IO.File.Exists(zipFilePath))
        {
            _logger.LogWarning("Backup file not found: {Path}", zipFilePath);
            return null;
        }

        try
        {
            // Name precedence is the explicit fileName, then metadata.Name, then the file name of
            // the path; for example, /tmp/b.zip with neither argument uploads as b.zip.
            string resolvedName = fileName ?? metadata?.Name ?? System.IO.Path.GetFileName(zipFilePath);
            var appProps = new System.Collections.Generic.Dictionary<string, string>
            {
                ["type"] = "ik_sarah_backup",
                ["app"] = "lorvito"
            };
            // The provider's AppIdent is written first; a non-empty metadata.AppIdent below
            // overwrites it.
            if (!string.IsNullOrEmpty(_tokenProvider.AppIdent))
            {
                appProps["appIdent"] = _tokenProvider.AppIdent!;
            }
            if (metadata is not null)
            {
                if (!string.IsNullOrEmpty(metadata.Name)) appProps["name"] = metadata.Name!;
                if (!string.IsNullOrEmpty(metadata.DeviceId)) appProps["deviceId"] = metadata.DeviceId!;
                if (!string.IsNullOrEmpty(metadata.AppIdent)) appProps["appIdent"] = metadata.AppIdent!;
                if (!string.IsNullOrEmpty(metadata.AppVersion)) appProps["appVersion"] = metadata.AppVersion!;
                // Schema version and size are written whenever metadata is supplied, even when
                // they are zero, while string fields are written only when non-empty.
                appProps["dbSchemaVersion"] = metadata.DbSchemaVersion.ToString();
                if (!string.IsNullOrEmpty(metadata.Sha256)) appProps["sha256"] = metadata.Sha256!;
                appProps["sizeBytes"] = metadata.SizeBytes.ToString();
            }

            // The single parent id places the upload inside the backup folder, which is what
            // BuildBackupQuery later filters on.
            var fileMeta = new GoogleDriveFileMetadataRequestDto
            {
                Name = resolvedName,
                Parents = new System.Collections.Generic.List<string> { folderId },
                MimeType = "application/zip",
                AppProperties = appProps
            };

            // FileShare.Read lets other readers open the ZIP while it uploads; the stream is
            // declared before the multipart content so both stay alive until the request
            // completes.
            using var fileStream = new System.IO.FileStream(
                zipFilePath,
                System.IO.FileMode.Open,
                System.IO.FileAccess.Read,
                System.IO.FileShare.Read);

            using var multipart = BuildMultipartRelatedContent(
                fileMeta,
                fileStream,
                "application/zip");

            // Asking for DefaultFileFields makes the response carry the full metadata, including
            // the appProperties just written.
            var response = await _api.UploadMultipartAsync(
                multipart,
                uploadType: "multipart",
                fields: DefaultFileFields,
                cancellationToken: token).ConfigureAwait(false);

            // A null response is only logged and is still returned as null to the caller.
            if (response is null)
            {
                _logger.LogWarning("Google Drive upload returned empty response.");
            }
            return response;
        }
        catch (Exception ex)
        {
            LogException(nameof(UploadBackupAsync), ex);
            return null;
        }
    }

    /// <inheritdoc />
    public async Task<List<GoogleDriveFileDto>> GetBackupsAsync(
        string folderId,
        string? name = null,
        string? deviceId = null,
        string? appIdent = null,
        int? take = null,
        int? skip = null,
        CancellationToken token = default)
    {
        if (string.IsNullOrEmpty(folderId)) throw new System.ArgumentNullException(nameof(folderId));

        try
        {
            string query = BuildBackupQuery(folderId, name, deviceId, appIdent);
            // Without take, up to 100 files are requested in a single page; no further pages are
            // fetched.
            int pageSize = take ?? 100;

            // A single page is requested; skip is implemented as a secondary slice over that page.
            var list = await _api.ListFilesAsync(
                q: query,
                orderBy: "modifiedTime desc",
                pageSize: pageSize,
                fields: DefaultListFields,
                spaces: "drive",
                cancellationToken: token).ConfigureAwait(false);

            // A null list or null Files collection becomes an empty list.
            var items = list?.Files ?? new List<GoogleDriveFileDto>();
            // Skipping works inside the fetched page: take=10, skip=3 yields at most 7 items (the
            // 4th to 10th newest), not the 4th to 13th.
            if (skip.HasValue && skip.Value > 0)
            {
                items = items.Skip(skip.Value).ToList();
            }
            return items;
        }
        catch (Exception ex)
        {
            LogException(nameof(GetBackupsAsync), ex);
            // On failure an empty list is returned, which callers cannot tell apart from a folder
            // with no backups.
            return new List<GoogleDriveFileDto>();
        }
    }

    /// <inheritdoc />
    public async Task<GoogleDriveFileDto?> GetLatestBackupAsync(
        string folderId,
        CancellationToken token = default)
    {
        if (string.IsNullOrEmpty(folderId)) throw new System.ArgumentNullException(nameof(folderId));

        try
        {
            // No name or device filter is applied, but BuildBackupQuery still adds the provider's
            // AppIdent when one is set.
            string query = BuildBackupQuery(folderId);
            var list = await _api.ListFilesAsync(
                q: query,
                orderBy: "modifiedTime desc",
                pageSize: 1,
                fields: DefaultListFields,
                spaces: "drive",
                cancellationToken: token).ConfigureAwait(false);

            // Ordering is by modifiedTime descending, so the single returned file is the most
            // recently modified matching backup.
            return list?.Files is { Count: > 0 } ? list.Files[0] : null;
        }
        catch (Exception ex)
        {
            LogException(nameof(GetLatestBackupAsync), ex);
            return null;
        }
    }

    /// <inheritdoc />
    public async Task<(bool success, BackupUploadMetadataDto?)> DownloadFileAsync(
        string fileId,
        string destinationFilePath,
        CancellationToken token = default)
    {
        if (string.IsNullOrEmpty(fileId)) throw new System.ArgumentNullException(nameof(fileId));
        if (string.IsNullOrEmpty(destinationFilePath))
            throw new System.ArgumentNullException(nameof(destinationFilePath));

        try
        {
            // Fetch metadata first so the caller can verify checksum / schema version
            // of the downloaded file.
            var meta = await _api.GetFileMetadataAsync(
                fileId,
                fields: DefaultFileFields,
                cancellationToken: token).ConfigureAwait(false);

            // Files without appProperties give a null metadata object, so a successful download
            // can return (true, null).
            var metadataDto = MapAppPropertiesToMetadata(meta?.AppProperties);

            using var response = await _api.DownloadFileAsync(
                fileId,
                alt: "media",
                cancellationToken: token).ConfigureAwait(false);

            // On a non-success status nothing is written to disk and the metadata already fetched
            // is discarded.
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("Google Drive download failed: HTTP {Status}.", (int)response.StatusCode);
                return (false, null);
            }

            // A bare file name has no directory part, so destDir is empty and no directory is
            // created.
            string? destDir = System.IO.Path.GetDirectoryName(destinationFilePath);
            if (!string.IsNullOrEmpty(destDir) && !System.IO.Directory.Exists(destDir))
            {
                System.IO.Directory.CreateDirectory(destDir);
            }

            using var src = await response.Content.ReadAsStreamAsync(token).ConfigureAwait(false);
            // FileMode.Create overwrites any existing file at the destination, and FileShare.None
            // keeps others from opening it during the copy.
            using var dst = new System.IO.FileStream(
                destinationFilePath,
                System.IO.FileMode.Create,
                System.IO.FileAccess.Write,
                System.IO.FileShare.None);
            await src.CopyToAsync(dst, token).ConfigureAwait(false);

            // Returned metadata comes from the tags stored at upload time, so the caller can
            // compare sha256 or schema version against the written file.
            return (true, metadataDto);
        }
        catch (Exception ex)
        {
            LogException(nameof(DownloadFileAsync), ex);
            return (false, null);
        }
    }

    /// <inheritdoc />
    public async Task<bool> DeleteFileAsync(
        string fileId,
        CancellationToken token = default)
    {
        if (string.IsNullOrEmpty(fileId)) throw new System.ArgumentNullException(nameof(fileId));

        try
        {
            using var response = await _api.DeleteFileAsync(fileId, cancellationToken: token).ConfigureAwait(false);
            // Any 2xx status counts as deleted; the response is disposed by the using declaration
            // in every case.
            if (response.IsSuccessStatusCode) return true;

            // A non-success status is logged with the file id and reported as false without
            // throwing.
            _logger.LogWarning(
                "Google Drive delete failed: HTTP {Status} for fileId={FileId}.",
                (int)response.StatusCode, fileId);
            return false;
        }
        catch (Exception ex)
        {
            LogException(nameof(DeleteFileAsync), ex);
            return false;
        }
    }

    /// <inheritdoc />
    public async Task<int> CleanupBackupsAsync(
        string folderId,
        string deviceId,
        string appIdent,
        int keepDays,
        CancellationToken token = default)
    {
        if (string.IsNullOrEmpty(folderId)) throw new System.ArgumentNullException(nameof(folderId));
        if (string.IsNullOrEmpty(deviceId)) throw new System.ArgumentNullException(nameof(deviceId));
        // keepDays of 0 is allowed and makes every matching backup obsolete.
        if (keepDays < 0) throw new System.ArgumentOutOfRangeException(nameof(keepDays));

        try
        {
            // Only the page that GetBackupsAsync returns (up to 100 newest by modifiedTime) is
            // considered. An empty appIdent becomes null, so BuildBackupQuery falls back to the
            // provider's AppIdent.
            var all = await GetBackupsAsync(folderId, deviceId: deviceId, appIdent: string.IsNullOrEmpty(appIdent) ? null : appIdent, token: token).ConfigureAwait(false);
            if (all.Count == 0) return 0;

            // Backups are bucketed by the calendar date of CreatedTime, else ModifiedTime, else
            // DateTime.MinValue, and the newest date comes first; no time-zone conversion is
            // applied before taking the date.
            var groups = all
                .GroupBy(f => (f.CreatedTime ?? f.ModifiedTime ?? DateTime.MinValue).Date)
                .OrderByDescending(g => g.Key)
                .ToList();

            // Days, not files, are kept: with files on 3 distinct dates and keepDays 2, the third
            // group is obsolete, and with 2 or fewer dates nothing is deleted.
            if (groups.Count <= keepDays) return 0;

            // Every file in each older day group is deleted, however many files that day holds.
            var obsolete = groups.Skip(keepDays).SelectMany(g => g).ToList();
            int deleted = 0;
            foreach (var file in obsolete)
            {
                // Entries without an id are skipped. The count includes only deletions that
                // succeeded, and each failed delete is already logged inside DeleteFileAsync.
                if (string.IsNullOrEmpty(file.Id)) continue;
                if (await DeleteFileAsync(file.Id, token).ConfigureAwait(false)) deleted++;
            }
            return deleted;
        }
        catch (Exception ex)
        {
            // An exception stops the loop, and 0 is returned even if some files were already
            // deleted.
            LogException(nameof(CleanupBackupsAsync), ex);
            return 0;
        }
    }

    // ----------------------------------------------------------
    // Internals
    // ----------------------------------------------------------

    private static BackupUploadMetadataDto? MapAppPropertiesToMetadata(System.Collections.Generic.Dictionary<string, string>? appProperties)
    {
        // Null or empty properties give null rather than an empty metadata object.
        if (appProperties is null || appProperties.Count == 0) return null;
        var dto = new BackupUploadMetadataDto();
        if (appProperties.TryGetValue("name", out var name)) dto.Name = name;
        if (appProperties.TryGetValue("appIdent", out var ident)) dto.AppIdent = ident;
        if (appProperties.TryGetValue("deviceId", out var device)) dto.DeviceId = device;
        if (appProperties.TryGetValue("appVersion", out var ver)) dto.AppVersion = ver;
        if (appProperties.TryGetValue("dbSchemaVersion", out var sch))
        {
            // An unparsable value leaves DbSchemaVersion at its default instead of failing the
            // mapping.
            if (int.TryParse(sch, out var s)) dto.DbSchemaVersion = s;
        }
        if (appProperties.TryGetValue("sha256", out var hash)) dto.Sha256 = hash;
        if (appProperties.TryGetValue("sizeBytes", out var size))
        {
            // Like the schema version, a non-numeric size is ignored and SizeBytes keeps its
            // default.
            if (long.TryParse(size, out var bytes)) dto.SizeBytes = bytes;
        }
        return dto;
    }

    /// <summary>
    /// Builds a <see cref="MultipartContent"/> with the supplied metadata part (JSON) and the
    /// file stream (binary). Drive's multipart upload protocol expects:
    /// <code>
    /// POST /upload/drive/v3/files?uploadType=multipart&amp;fields=...
    /// Content-Type: multipart/related; boundary=...
    ///
    /// --boundary
    /// Content-Type: application/json; charset=UTF-8
    ///
    /// {json metadata}
    ///
    /// --boundary
    /// Content-Type: {media MIME type}
    ///
    /// {binary file content}
    /// --boundary--
    /// </code>
    /// </summary>
    private static MultipartContent BuildMultipartRelatedContent(
        GoogleDriveFileMetadataRequestDto metadata,
        Stream fileStream,
        string fileMimeType)
    {
        // A fresh GUID-based boundary per request keeps the separator from matching bytes inside
        // the file content.
        string boundary = "----artemis-gdrive-" + System.Guid.NewGuid().ToString("N");
        var content = new MultipartContent("related", boundary);

        // The metadata is serialized with the shared ApiJsonExtensions options, so the JSON
        // property names follow those options.
        var jsonContent = new StringContent(
            JsonSerializer.Serialize(metadata, ApiJsonExtensions.JsonOptions),
            Encoding.UTF8,
            "application/json");
        content.Add(jsonContent);

        // StreamContent reads from the stream's current position, which is the start of the
        // freshly opened file.
        var binaryContent = new StreamContent(fileStream);
        // The media part gets an explicit content type because StreamContent sets none by itself.
        binaryContent.Headers.ContentType =
            new System.Net.Http.Headers.MediaTypeHeaderValue(fileMimeType);
        content.Add(binaryContent);

        return content;
    }

    /// <summary>
    /// Builds the Drive v3 query that selects lorviTo-managed ZIP backups, scoped to a folder.
    /// Always go through this helper so the system never accidentally matches non-lorviTo
    /// files in the user's Drive.
    /// </summary>
    private string BuildBackupQuery(
        string folderId,
        string? name = null,
        string? deviceId = null,
        string? appIdent = null)
    {
        var sb = new StringBuilder();
        // The folder id is escaped and quoted like any user value before being matched against
        // parents.
        sb.Append('\'').Append(EscapeQuery(folderId)).Append("' in parents");
        sb.Append(" and trashed = false");
        sb.Append(" and mimeType = '").Append("application/zip").Append('\'');
        sb.Append(" and appProperties has { key='").Append("type")
          .Append("' and value='").Append("ik_sarah_backup").Append("' }");
        sb.Append(" and appProperties has { key='").Append("app")
          .Append("' and value='").Append("lorvito").Append("' }");

        // An explicit appIdent argument takes precedence over the provider's; when both are empty,
        // backups from any app identity carrying the other tags match.
        string? ident = appIdent ?? _tokenProvider.AppIdent;
        if (!string.IsNullOrEmpty(ident))
        {
            sb.Append(" and appProperties has { key='").Append("appIdent")
              .Append("' and value='").Append(EscapeQuery(ident)).Append("' }");
        }
        if (!string.IsNullOrEmpty(name))
        {
            // Name filtering uses Drive's contains operator on the escaped value, not an exact
            // match.
            sb.Append(" and name contains '").Append(EscapeQuery(name)).Append('\'');
        }
        if (!string.IsNullOrEmpty(deviceId))
        {
            // The device filter relies on the deviceId tag written at upload from
            // metadata.DeviceId; backups uploaded without it never match.
            sb.Append(" and appProperties has { key='").Append("deviceId")
              .Append("' and value='").Append(EscapeQuery(deviceId)).Append("' }");
        }
        return sb.ToString();
    }

    /// <summary>
    /// Drive query strings escape backslashes and single quotes with a backslash.
    /// </summary>
    private static string EscapeQuery(string s) => s.Replace("\\", "\\\\").Replace("'", "\\'");

    /// <summary>
    /// Shared by every public method's catch block, so failures surface only as warnings and never
    /// as thrown exceptions.
    /// </summary>
    private void LogException(string operation, Exception ex)
    {
        // Refit's ApiException carries the HTTP status and response body, which are logged. Other
        // exceptions are logged with the exception object so the stack trace is kept.
        if (ex is ApiException ae)
        {
            _logger.LogWarning(
                "Google Drive {Op} failed: HTTP {Status} {Message}\nContent: {Content}",
                operation, (int)ae.StatusCode, ae.Message, ae.Content);
        }
        else
        {
            _logger.LogWarning(ex, "Google Drive {Op} failed: {Message}", operation, ex.Message);
        }
    }
}
