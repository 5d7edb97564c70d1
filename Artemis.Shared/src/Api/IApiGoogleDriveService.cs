using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Backups kept in the user's Google Drive, in the folder named by <see cref="IGoogleOAuthTokenProvider.BackupFolderName"/>.
/// </summary>
public interface IApiGoogleDriveService
{
    /// <summary>
    /// Id of the backup folder, created when missing; null when it cannot be had.
    /// </summary>
    Task<string?> EnsureBackupFolderAsync(CancellationToken token = default);
    Task<GoogleDriveFileDto?> UploadBackupAsync(string folderId, string zipFilePath, string? fileName = null,
        BackupUploadMetadataDto? metadata = null, CancellationToken token = default);
    Task<List<GoogleDriveFileDto>> GetBackupsAsync(string folderId, string? name = null, string? deviceId = null,
        string? appIdent = null, int? take = null, int? skip = null, CancellationToken token = default);
    Task<GoogleDriveFileDto?> GetLatestBackupAsync(string folderId, CancellationToken token = default);
    Task<(bool success, BackupUploadMetadataDto?)> DownloadFileAsync(string fileId, string destinationFilePath, CancellationToken token = default);
    Task<bool> DeleteFileAsync(string fileId, CancellationToken token = default);

    /// <summary>
    /// Keeps the backups of the newest <paramref name="keepDays"/> days that have backups; returns how many were deleted.
    /// </summary>
    Task<int> CleanupBackupsAsync(string folderId, string deviceId, string appIdent, int keepDays, CancellationToken token = default);
}
