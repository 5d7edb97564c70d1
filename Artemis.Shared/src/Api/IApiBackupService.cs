using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Backups kept by the backend: upload, list, metadata, download and delete.
/// </summary>
public interface IApiBackupService
{
	Task<ApiResponseData<BackupUploadResponseDto>> UploadBackupAsync(BackupUploadMetadataDto metadata, Stream backupStream,
		string? fileName = null, CancellationToken token = default);
	Task<ApiResponseData<List<BackupMetadataDto>>> GetBackupsAsync(string? name = null, string? deviceId = null,
		string? appIdent = null, int? take = null, int? skip = null, CancellationToken token = default);
	Task<ApiResponseData<BackupMetadataDto>> GetBackupMetadataAsync(string id, CancellationToken token = default);

	/// <summary>
	/// Writes the backup to <paramref name="destinationFilePath"/>; false (never an exception) when it fails.
	/// </summary>
	Task<(bool success, BackupMetadataDto? metadata)> DownloadBackupAsync(string id, string destinationFilePath, CancellationToken token = default);
	Task<ApiResponseBase?> DeleteBackupAsync(string id, CancellationToken token = default);
}
