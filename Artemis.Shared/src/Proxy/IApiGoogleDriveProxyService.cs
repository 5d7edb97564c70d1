/*
 * Refit client for the Google Drive v3 REST API: lists files matching a search query, creates file
 * metadata, uploads content in multipart form, reads metadata, downloads file content and deletes
 * files by id.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    /// <summary>
    /// GetFileMetadataAsync and DownloadFileAsync use the same route; alt=media makes Drive return
    /// the file bytes instead of JSON metadata, so the download returns a raw HttpResponseMessage
    /// that the caller must read and dispose. UploadMultipartAsync takes ready-made HttpContent, so
    /// the caller assembles the metadata and media parts itself, and uploadType=multipart tells
    /// Drive to expect that layout. The fields argument limits which properties Drive returns, and
    /// null arguments are left out of the query.
    /// </summary>
    internal interface IApiGoogleDriveProxyService
    {
        // ================= FILE LIST =================

        [Get("/drive/v3/files")]
        Task<GoogleDriveFileListDto> ListFilesAsync(
            [AliasAs("q")] string q,
            [AliasAs("orderBy")] string orderBy,
            [AliasAs("pageSize")] int? pageSize,
            [AliasAs("fields")] string fields,
            [AliasAs("spaces")] string spaces = "drive",
            CancellationToken cancellationToken = default);

        // ================= METADATA =================

        [Post("/drive/v3/files")]
        Task<GoogleDriveFileDto> CreateFileMetadataAsync(
            [Body] GoogleDriveFileMetadataRequestDto metadata,
            [AliasAs("fields")] string? fields = null,
            CancellationToken cancellationToken = default);

        // ================= UPLOAD =================

        [Post("/upload/drive/v3/files")]
        Task<GoogleDriveFileDto> UploadMultipartAsync(
            [Body] HttpContent content,
            [AliasAs("uploadType")] string uploadType = "multipart",
            [AliasAs("fields")] string? fields = null,
            CancellationToken cancellationToken = default);

        // ================= METADATA GET =================

        [Get("/drive/v3/files/{fileId}")]
        Task<GoogleDriveFileDto> GetFileMetadataAsync(
            string fileId,
            [AliasAs("fields")] string? fields = null,
            CancellationToken cancellationToken = default);

        // ================= DOWNLOAD =================

        [Get("/drive/v3/files/{fileId}")]
        Task<HttpResponseMessage> DownloadFileAsync(
            string fileId,
            [AliasAs("alt")] string alt = "media",
            CancellationToken cancellationToken = default);

        // ================= DELETE =================

        [Delete("/drive/v3/files/{fileId}")]
        Task<HttpResponseMessage> DeleteFileAsync(
            string fileId,
            CancellationToken cancellationToken = default);
    }
}
