/*
 * Refit client for the app's backup endpoints: uploads metadata and archive together as one
 * multipart request, lists backups with optional name, device, ident and paging filters, and reads
 * metadata, downloads or deletes a single backup by id.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy;

/// <summary>
/// Refit generates the implementation and omits null query arguments from the list request.
/// DownloadBackupAsync returns the raw HttpResponseMessage, so the caller reads the body stream and
/// disposes the response; the other calls deserialize into ApiResponseData or ApiResponseBase.
/// </summary>
internal interface IApiBackupProxyService
{
    // UPLOAD

    [Multipart("----MyGreatBoundary")]
    [Post("/api/app/backup")]
    Task<ApiResponseData<BackupUploadResponseDto>> UploadBackupAsync(
        [AliasAs("metadata")] StreamPart metadata,
        [AliasAs("backup")] StreamPart backup,
        CancellationToken cancellationToken = default);

    // LIST

    [Get("/api/app/backup/list")]
    Task<ApiResponseData<List<BackupMetadataDto>>> GetBackupsAsync(
        [AliasAs("name")] string? name,
        [AliasAs("deviceId")] string? deviceId,
        [AliasAs("appIdent")] string? appIdent,
        [AliasAs("take")] int? take = null,
        [AliasAs("skip")] int? skip = null,
        CancellationToken cancellationToken = default);

    // METADATA

    [Get("/api/app/backup/{id}/metadata")]
    Task<ApiResponseData<BackupMetadataDto>> GetBackupMetadataAsync(
        string id,
        CancellationToken cancellationToken = default);

    // DOWNLOAD
    [Get("/api/app/backup/{id}/download")]
    Task<HttpResponseMessage> DownloadBackupAsync(
        string id,
        CancellationToken cancellationToken = default);

    // DELETE

    [Delete("/api/app/backup/{id}/delete")]
    Task<ApiResponseBase> DeleteBackupAsync(
        string id, 
        CancellationToken cancellationToken = default);
}
