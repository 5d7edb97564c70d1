/*
 * Declares backup and restore operations against a cloud API, a local folder or zip file, and
 * Google Drive. Every backup and restore method takes an IProgress<ProgressInfo> for progress
 * reports and a CancellationToken. Local and Drive backups take a keepCount. Listing methods page
 * with take and skip and accept optional device filters.
 */
using Artemis.Data;
using Artemis.Shared.Data;
using System;
using System.Collections.Generic;
using SharedMy = Artemis.Shared;

namespace Artemis.App.Services
{
    public interface IBackupDataService
    {
        Task<BackupUploadResponseDto> BackupToCloudAsync(IProgress<ProgressInfo> progress, CancellationToken ct);
        Task BackupToLocalAsync(string destFolderPath, int keepCount, IProgress<ProgressInfo> progress, CancellationToken ct);
        Task BackupToGoogleDriveAsync(int keepCount, IProgress<ProgressInfo> progress, CancellationToken ct);

        Task RestoreFromCloudAsync(string backupId, IProgress<ProgressInfo> progress, CancellationToken ct);
        Task RestoreFromZipAsync(string zipFilePath, IProgress<ProgressInfo> progress, CancellationToken ct);
        Task RestoreFromGoogleDriveAsync(string fileId, IProgress<ProgressInfo> progress, CancellationToken ct);

        /// <summary>
        /// skip defaults to 0 and every filter defaults to null; the Drive listing also filters by
        /// app identifier.
        /// </summary>
        Task<IReadOnlyList<GoogleDriveFileDto>> ListGoogleDriveBackupsAsync(
            int take,
            int skip = 0,
            string? filterAppIdent = null,
            string? filterDeviceId = null,
            string? filterDeviceName = null,
            CancellationToken ct = default);

        Task<BackupRestorePreview> GetCloudApiRestorePreviewAsync(string backupId, CancellationToken ct);
        /// <summary>
        /// Unlike the Drive listing, skip has no default here and there is no app identifier
        /// filter.
        /// </summary>
        Task<IReadOnlyList<BackupMetadataDto>> ListCloudApiBackupsAsync(
            int take,
            int skip,
            string? filterDeviceId = null,
            string? filterDeviceName = null,
            CancellationToken ct = default);

    }
} 
