using System.IO.Compression;
using System.Security.Cryptography;
using System.Text.Json;
using Artemis.App.Properties;
using Artemis.App.Helpers;
using Artemis.Data;
using Artemis.Services;
using Artemis.App.Services.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.ComponentModel;
using SQLite;

namespace Artemis.App.Services;

/// <summary>
/// Vytvara / obnovuje zalohy
/// Backup   : SQLite hot backup - VACUUM INTO + WAL checkpoint (checksum)
/// Restore  : Stiahne ZIP, overi SHA256, uvolni DB, rozbali a nahradi subory.
///
/// Vsetky verejne metody prijimaju IProgress&lt;ProgressInfo?&gt; a CancellationToken.
/// ProgressInfo.Value  = 0-100 percent
/// ProgressInfo.Header = aktualny krok (lokalizovany)
/// ProgressInfo.Detail = konkretna info, napr. poradie kroku, nazov suboru.
/// </summary>
internal sealed class BackupDataService : IBackupDataService
{
    /// <summary>
    /// Folder names are joined to FileSystem.CacheDirectory. Every public backup or restore deletes
    /// its folder before use and again in finally, so nothing placed there outlives one run.
    /// </summary>
    private const string TempBackupDir = "backup_temp";
    private const string TempRestoreDir = "restore_temp";
    /// <summary>
    /// Fixed name under which a downloaded or copied ZIP is stored inside the restore folder,
    /// whatever the original file was called.
    /// </summary>
    private const string TempRestoreFile = "restore_temp.zip";
    /// <summary>
    /// Entry inside the ZIP that holds name, ident, device id, app version and schema version;
    /// ApplyZipRestoreAsync refuses a ZIP that lacks it.
    /// </summary>
    private const string ManifestFileName = "manifest.json";

    /// <summary>
    /// Filled with ident, device id and a 14-digit UTC timestamp (yyyyMMddHHmmss).
    /// CleanupOldLocalBackups finds old files by the pattern backup.*.zip, so a new format must
    /// keep that prefix and extension or old files stop being cleaned.
    /// </summary>
    private const string ZipFileNameFormat = "backup.{0}.{1}.{2}.zip";
    /// <summary>
    /// The {0} is Settings.AppIdent both when packing and when restoring, and the file lives in
    /// LogTools.LogDir, so restore only picks up an entry whose name matches the current ident.
    /// </summary>
    private const string SettingsSarahFileNameFormat = "setting.sarah.{0}.json";
    /// <summary>
    /// Entry for the KnownSettings export; on restore its absence is only a warning and global
    /// settings stay as they are.
    /// </summary>
    private const string SettingsFileName = "settings.json";
    /// <summary>
    /// Entry for the copied tenants registry; it is optional on both sides, and a missing entry
    /// just makes ApplyTenantProfile return early.
    /// </summary>
    private const string TenantsFileName = "art_tenants.json";
    
    // Zvysi sa pri zmene SQLite schemy.
    // 0 = baseline verzia schemy.
    private const int DbSchemaVersion = 0;
    
    // reprezentuje jedno nastavenie: stabilny kluc pre JSON, ako ho precitat z Settings
    // a ako ho ostro nastavit. Kluce su zamerne explicitne (nie ziaden reflection).
    // Kluce sa nesmu nikdy zmenit, stali sa sucastou formatu zalohy,
    // restore musi vediet precitat aj zalohu zo starsej verzie aplikacie
    // (neznamy kluc sa pri restore ticho preskoci).
    private const string GB = "global.";
    /// <summary>
    /// Each Get returns the current value boxed. Each Set type-checks before assigning, so a value
    /// of the wrong kind is dropped without error: a string for a bool key, or a number that isn't
    /// an Int32 for an int key. ExportSettings and ApplySettings both walk this list, so a setting
    /// absent here is neither written nor read back.
    /// </summary>
    private static readonly IReadOnlyList<(string Key, Func<object?> Get, Action<object?> Set)> KnownSettings =
        new (string Key, Func<object?> Get, Action<object?> Set)[]
        {
            // Obsah sa musi aktualizovat pri kazdej zmene statickej triedy Settings.
            
            (GB + "debugMode", () => Settings.DebugMode, v => { if (v is bool b) Settings.DebugMode = b; }),
            (GB + "webCoreDomain", () => Settings.WebCoreDomain, v => { if (v is string s) Settings.WebCoreDomain = s; }),
            (GB + "cultureInfo", () => Settings.CultureInfo, v => { if (v is string s) Settings.CultureInfo = s; }),
            (GB + "supportEmail", () => Settings.SupportEmail, v => { if (v is string s) Settings.SupportEmail = s; }),
            (GB + "sarahUrlEndpoint", () => Settings.SarahUrlEndpoint, v => { if (v is string s) Settings.SarahUrlEndpoint = s; }),
            (GB + "autoStart", () => Settings.AutoStart, v => { if (v is bool b) Settings.AutoStart = b; }),
            (GB + "checkUpdate", () => Settings.CheckUpdate, v => { if (v is bool b) Settings.CheckUpdate = b; }),
            (GB + "useWebView", () => Settings.UseWebView, v => { if (v is bool b) Settings.UseWebView = b; }),
            (GB + "isWebBrowserAvailable", () => Settings.IsWebBrowserAvailable, v => { if (v is bool b) Settings.IsWebBrowserAvailable = b; }),
            (GB + "sendCrashAutomatic", () => Settings.SendCrashAutomatic, v => { if (v is bool b) Settings.SendCrashAutomatic = b; }),
            (GB + "analyticsMode", () => Settings.AnalyticsMode, v => { if (v is int i) Settings.AnalyticsMode = i; }),
            (GB + "usePhoneBroadcast", () => Settings.UsePhoneBroadcast, v => { if (v is bool b) Settings.UsePhoneBroadcast = b; }),
            (GB + "useGPSBroadcast", () => Settings.UseGPSBroadcast, v => { if (v is bool b) Settings.UseGPSBroadcast = b; }),
            (GB + "useNFCReader", () => Settings.UseNFCReader, v => { if (v is bool b) Settings.UseNFCReader = b; }),
            (GB + "intervalGPSBroadcast", () => Settings.IntervalGPSBroadcast, v => { if (v is int i) Settings.IntervalGPSBroadcast = i; }),
            (GB + "metersGPSBroadcast", () => Settings.MetersGPSBroadcast, v => { if (v is int i) Settings.MetersGPSBroadcast = i; }),
            (GB + "deviceName", () => Settings.DeviceName, v => { if (v is string s) Settings.DeviceName = s; }),
            (GB + "unattendMode", () => Settings.UnattendMode, v => { if (v is bool b) Settings.UnattendMode = b; }),
            (GB + "homeStatsCollapsed", () => Settings.HomeStatsCollapsed, v => { if (v is bool b) Settings.HomeStatsCollapsed = b; }),
            (GB + "appThemePreference", () => Settings.AppThemePreference, v => { if (v is int i) Settings.AppThemePreference = i; })

        };   
    
    // potrebne pre restore
    private static readonly string[] DbSideFileSuffixes = ["-wal", "-shm", "-journal"];

    /// <summary>
    /// Injected collaborators: the backup REST API, the config that supplies DeviceId and AppIdent,
    /// Google Drive access, and the data provider whose connections are closed before the database
    /// file is swapped.
    /// </summary>
    private readonly ILogger<BackupDataService> _logger;
    private readonly IApiBackupService _backupApi;
    private readonly IApiConfigBaseProvider _config;
    private readonly IApiGoogleDriveService _driveService;
    private readonly IArtemisDataProvider _dataProvider;

    /// <summary>
    /// Only stores the dependencies; no file or network work happens until a public method runs.
    /// </summary>
    public BackupDataService(
        ILogger<BackupDataService> logger,
        IApiBackupService backupApi,
        IApiConfigBaseProvider config,
        IApiGoogleDriveService driveService,
        IArtemisDataProvider dataProvider)
    {
        _logger = logger;
        _backupApi = backupApi;
        _config = config;
        _driveService = driveService;
        _dataProvider = dataProvider;
    }

    // ----- Restore spolocne API -----

    /// <inheritdoc />
    public async Task<BackupRestorePreview?> GetCloudApiRestorePreviewAsync(string backupId, CancellationToken ct)
    {
        // Returns null when the API has no metadata. Otherwise it returns the metadata plus every
        // issue found, including blocking errors, and lets the caller decide; nothing is
        // downloaded here. Other failures are logged and rethrown, while cancellation passes
        // through unlogged.
        try
        {
            var meta = (await _backupApi.GetBackupMetadataAsync(backupId, ct).ConfigureAwait(false))?.Response;
            if (meta is null)
            {
                _logger.LogError("GetRestorePreviewAsync: cannot fetch metadata for backupId={Id}", backupId);
                return null;
            }

            var issues = ValidateMetadataForRestore(meta);
            return new BackupRestorePreview { Metadata = meta, Issues = issues };
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "GetRestorePreviewAsync failed for backupId={Id}", backupId);
            throw;
        }
    }
    
    /// <summary>
    /// Lists reasons a backup may not fit this install. Only a newer schema is an Error, and every
    /// restore path treats an Error as blocking; the rest are Warnings that restores accept.
    /// Example: backup schema 1 against DbSchemaVersion 0 gives SchemaTooNew, 0 against 0 gives
    /// nothing.
    /// </summary>
    private List<BackupRestoreIssue> ValidateMetadataForRestore(BackupUploadMetadataDto meta)
    {
        var issues = new List<BackupRestoreIssue>();

        if (meta.DbSchemaVersion > DbSchemaVersion)
            issues.Add(new BackupRestoreIssue
            {
                Severity = BackupRestoreIssueSeverity.Error,
                Code = "SchemaTooNew",
                Message = string.Format(AppResources.RestoreErrorSchemaIncompatible, meta.DbSchemaVersion, DbSchemaVersion)
            });
        else if (meta.DbSchemaVersion < DbSchemaVersion)
            issues.Add(new BackupRestoreIssue
            {
                Severity = BackupRestoreIssueSeverity.Warning,
                Code = "SchemaOlder",
                Message = string.Format(AppResources.RestoreIssueSchemaOlder, meta.DbSchemaVersion, DbSchemaVersion)
            });

        // Device id z API configu
        var deviceId = _config.DeviceId;
        // The device id is compared only when both sides are non-blank, so a backup or install
        // without an id never produces this warning.
        if (!string.IsNullOrWhiteSpace(meta.DeviceId) &&
            !string.IsNullOrWhiteSpace(deviceId) &&
            !string.Equals(meta.DeviceId, deviceId, StringComparison.InvariantCulture))
            issues.Add(new BackupRestoreIssue
            {
                Severity = BackupRestoreIssueSeverity.Warning,
                Code = "DeviceIdMismatch",
                Message = string.Format(AppResources.RestoreIssueDeviceIdMismatch, meta.DeviceId, deviceId)
            });

        // Nazov zariadenia (Settings.DeviceName)
        var currentDeviceName = Settings.DeviceName ?? string.Empty;
        // Same rule for the device name: blank on either side means no warning. The current name
        // is read from Settings.DeviceName, which a later ApplySettings may overwrite with the
        // backup's value.
        if (!string.IsNullOrWhiteSpace(meta.Name) &&
            !string.IsNullOrWhiteSpace(currentDeviceName) &&
            !string.Equals(meta.Name, currentDeviceName, StringComparison.InvariantCulture))
            issues.Add(new BackupRestoreIssue
            {
                Severity = BackupRestoreIssueSeverity.Warning,
                Code = "DeviceNameMismatch",
                Message = string.Format(AppResources.RestoreIssueDeviceNameMismatch, meta.Name, currentDeviceName)
            });

        // Verzia appky. String "{VersionString}.{BuildString}" je unikatny pre kazdy build
        var currentAppVersion = AppInfo.VersionString + "." + AppInfo.BuildString;
        if (!string.IsNullOrWhiteSpace(meta.AppVersion) &&
            !string.Equals(meta.AppVersion, currentAppVersion, StringComparison.InvariantCulture))
            issues.Add(new BackupRestoreIssue
            {
                Severity = BackupRestoreIssueSeverity.Warning,
                Code = "AppVersionMismatch",
                Message = string.Format(AppResources.RestoreIssueAppVersionMismatch, meta.AppVersion, currentAppVersion)
            });

        // Issues come back in check order: schema, device id, device name, app version.
        return issues;
    }

    // ----- Backup API -----

    /// <inheritdoc />
    public async Task<BackupUploadResponseDto?> BackupToCloudAsync(IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        // This method reports steps 1/5 and 5/5. CreateBackupZipAsync, given offset 1 and total 5,
        // reports 2/5 for the database, 3/5 for settings and 4/5 for packing.
        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempBackupDir);
        try
        {
            progress.ReportStep(1, 5, AppResources.BackupProgressPrepare);
            // Cleaning first removes leftovers of an interrupted run. This matters because VACUUM
            // INTO refuses to write over an existing non-empty file.
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            var (zipPath, zipFileName, sha256, sizeBytes) = await CreateBackupZipAsync(tempDir, progress, 1, 5, ct).ConfigureAwait(false);

            progress.ReportStep(5, 5, AppResources.BackupProgressUpload);

            // The upload metadata carries the ZIP's SHA-256 and size, which RestoreFromCloudAsync
            // later checks the downloaded file against.
            var deviceId = _config.DeviceId;
            var appVersion = AppInfo.VersionString + "." + AppInfo.BuildString;
            var metadata = new BackupUploadMetadataDto
            {
                Name = Settings.DeviceName,
                DeviceId = deviceId,
                AppIdent = _config.AppIdent,
                AppVersion = appVersion,
                DbSchemaVersion = DbSchemaVersion,
                Sha256 = sha256,
                SizeBytes = sizeBytes
            };

            // The using declaration ends with the try block, so the stream is closed before
            // finally deletes the temp folder that holds the ZIP.
            await using var fs = new FileStream(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            var uploadResult = await _backupApi.UploadBackupAsync(metadata, fs, zipFileName, ct).ConfigureAwait(false);

            // A missing Response counts as failure. IsOffline only picks which localized message
            // the InvalidOperationException carries.
            if (uploadResult?.Response is null)
            {
                var offline = uploadResult?.IsOffline == true;
                var msg = offline ? AppResources.BackupErrorOffline : AppResources.BackupErrorUpload;
                _logger.LogError("Backup upload failed: offline={Offline}", uploadResult?.IsOffline);
                throw new InvalidOperationException(msg);
            }

            // The server's creation time is preferred; the local UTC clock is used only when the
            // response has none.
            Settings.LastBackupAt = uploadResult.Response?.CreatedAt ?? DateTime.UtcNow;
            _logger.LogInformation("Backup uploaded successfully. Id={Id}", uploadResult.Response?.Id);
            progress?.Report(AppResources.BackupProgressDone);
            return uploadResult.Response;
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "BackupAsync failed");
            throw;
        }
        finally
        {
            TryCleanDir(tempDir); 
        }
    }

    // ----- Local backup / restore (bez API) -----

    /// <inheritdoc />
    public async Task BackupToLocalAsync(string destFolderPath, int keepCount, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempBackupDir);
        try
        {
            progress.ReportStep(1, 5, AppResources.BackupProgressPrepare);
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            // Same ZIP creation as the cloud path, but only the file name is kept; checksum and
            // size are not needed for a local copy.
            var (zipPath, zipFileName, _, _) = await CreateBackupZipAsync(tempDir, progress, 1, 5, ct).ConfigureAwait(false);

            progress.ReportStep(5, 5, AppResources.BackupProgressCopy);
            // CreateDirectory does nothing if the folder exists. CopyFileAsync opens the target
            // with FileMode.Create, so a file of the same name is overwritten.
            Directory.CreateDirectory(destFolderPath);
            var destPath = Path.Combine(destFolderPath, zipFileName);
            await CopyFileAsync(zipPath, destPath, ct).ConfigureAwait(false);

            Settings.LastBackupAt = DateTime.UtcNow;
            _logger.LogInformation("BackupToLocalAsync done. DestPath={Path}", destPath);

            progress?.Report(AppResources.BackupProgressDone);
            
            // A keepCount of zero or less keeps every file. Cleanup runs after the new copy is
            // written, so today's backup is among the kept days, and cleanup failures are only
            // logged.
            if (keepCount > 0)
            {
                _logger.LogInformation("BackupToLocalAsync cleaning up old backups. KeepCount={KeepCount}", keepCount);
                progress?.Report(AppResources.BackupProgressCleanup);
                CleanupOldLocalBackups(destFolderPath, keepCount);
            }
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "BackupToLocalAsync failed");
            throw;
        }
        finally
        {
            TryCleanDir(tempDir);
        }
    }
    
    /// <inheritdoc />
    public async Task BackupToGoogleDriveAsync(int keepCount, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempBackupDir);
        try
        {
            // Six steps here: 1 prepare, 2–4 reported by CreateBackupZipAsync with offset 1, 5 for
            // the folder lookup, 6 for the upload.
            progress.ReportStep(1, 6, AppResources.BackupProgressPrepare);
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            // prva cast je rovnaka ako pre BackupToCloud 
            var (zipPath, zipFileName, sha256, sizeBytes) = await CreateBackupZipAsync(tempDir, progress, 1, 6, ct).ConfigureAwait(false);

            // metadata zalohy v Google Drive
            var deviceId = _config.DeviceId;
            var appVersion = AppInfo.VersionString + "." + AppInfo.BuildString;
            // These are the same fields the cloud upload sends. The Drive service receives them
            // with the file, and RestoreFromGoogleDriveAsync later validates them and compares the
            // hash.
            var metadata = new BackupUploadMetadataDto
            {
                Name = Settings.DeviceName,
                DeviceId = deviceId,
                AppIdent = _config.AppIdent,
                AppVersion = appVersion,
                DbSchemaVersion = DbSchemaVersion,
                Sha256 = sha256,
                SizeBytes = sizeBytes
            };

            progress.ReportStep(5, 6, AppResources.BackupProgressPrepare);

            // krok 5/6: priecinok v Google Drive
            var folderId = await _driveService.EnsureBackupFolderAsync(ct).ConfigureAwait(false);
            // Without a folder id nothing can be uploaded, so this fails with the general upload
            // message.
            if (string.IsNullOrEmpty(folderId))
            {
                _logger.LogError("BackupToGoogleDriveAsync: nepodarilo sa získať/vytvoriť backup priečinok v Google Drive");
                throw new InvalidOperationException(AppResources.BackupErrorUpload);
            }

            progress.ReportStep(6, 6, AppResources.BackupProgressUpload);

            // A null result is the only failure signal checked; any exception from the service
            // propagates through the catch below.
            var uploaded = await _driveService.UploadBackupAsync(folderId, zipPath, zipFileName, metadata, ct).ConfigureAwait(false);
            if (uploaded is null)
            {
                _logger.LogError("BackupToGoogleDriveAsync: upload do Google Drive zlyhal");
                throw new InvalidOperationException(AppResources.BackupErrorUpload);
            }

            // Unlike the cloud path, the local UTC clock is always used, since the Drive result's
            // time isn't read.
            Settings.LastBackupAt = DateTime.UtcNow;
            _logger.LogInformation("BackupToGoogleDriveAsync: záloha nahraná. DriveFileId={Id}", uploaded.Id);
            
            progress?.Report(AppResources.BackupProgressDone);

            // Cleanup errors are swallowed inside CleanupOldGoogleDriveBackups, so the finished
            // upload is not reported as failed because of them.
            if (keepCount > 0)
            {
                _logger.LogInformation("BackupToGoogleDriveAsync cleaning up old backups. KeepCount={KeepCount}", keepCount);
                progress?.Report(AppResources.BackupProgressCleanup);
                await CleanupOldGoogleDriveBackups(keepCount, ct).ConfigureAwait(false);
            }
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "BackupToGoogleDriveAsync failed");
            throw;
        }
        finally
        {
            TryCleanDir(tempDir);
        }
    }

    /// <summary>
    /// Resolves the backup folder again and passes this install's DeviceId and AppIdent with
    /// keepCount to the Drive service, which selects what to delete. Every failure except
    /// cancellation becomes a warning.
    /// </summary>
    private async Task CleanupOldGoogleDriveBackups(int keepCount, CancellationToken ct)
    {
        try
        {
            var folderId = await _driveService.EnsureBackupFolderAsync(ct).ConfigureAwait(false);
            if (string.IsNullOrEmpty(folderId))
            {
                _logger.LogWarning("CleanupOldGoogleDriveBackups: priečinok v Google Drive nie je dostupný");
                return;
            }
            var deviceId = _config.DeviceId;
            var appIdent = _config.AppIdent;
            await _driveService.CleanupBackupsAsync(folderId, deviceId, appIdent, keepCount, ct).ConfigureAwait(false);
            _logger.LogInformation("CleanupOldGoogleDriveBackups: cleanup hotový. KeepCount={KeepCount}", keepCount);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogWarning(ex, "CleanupOldGoogleDriveBackups failed");
        }
    }

    /// <summary>
    /// Returns an empty list when the folder can't be found or any non-cancellation error occurs,
    /// so callers only see from the log whether the list is truly empty or the lookup failed.
    /// </summary>
    public async Task<IReadOnlyList<GoogleDriveFileDto>> ListGoogleDriveBackupsAsync(
        
        int takeCount,
        int skipCount = 0,
        string? filterAppIdent = null,
        string? filterDeviceId = null,
        string? filterDeviceName = null,
        CancellationToken ct = default)
    {
        try
        {
            var folderId = await _driveService.EnsureBackupFolderAsync(ct).ConfigureAwait(false);
            if (string.IsNullOrEmpty(folderId))
            {
                _logger.LogWarning("ListGoogleDriveBackupsAsync: priečinok v Google Drive nie je dostupný");
                return [];
            }

            // The Drive service takes the filters in name, device id, ident order, unlike this
            // method's parameters; keep this mapping when editing either side.
            var list = await _driveService.GetBackupsAsync(folderId, filterDeviceName, filterDeviceId, filterAppIdent, takeCount, skipCount, ct).ConfigureAwait(false);
            return list.AsReadOnly();
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "ListGoogleDriveBackupsAsync failed");
            return [];
        }
    }

    /// <inheritdoc />
    public async Task RestoreFromGoogleDriveAsync(string fileId, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        // Blank or whitespace ids are also rejected with ArgumentNullException before any folder
        // is touched.
        if (string.IsNullOrWhiteSpace(fileId))
            throw new ArgumentNullException(nameof(fileId));

        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempRestoreDir);
        try
        {
            var zipPath = Path.Combine(tempDir, TempRestoreFile);
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            progress.ReportStep(1, 2, AppResources.RestoreProgressDownload);

            // stiahnutie ZIP + metadata
            var (success, meta) = await _driveService.DownloadFileAsync(fileId, zipPath, ct).ConfigureAwait(false);

            if (!success)
            {
                _logger.LogError("RestoreFromGoogleDriveAsync: stiahnutie súboru zlyhalo. FileId={Id}", fileId);
                throw new InvalidOperationException(AppResources.RestoreErrorDownload);
            }

            ct.ThrowIfCancellationRequested();

            if (meta is null)
            {
                _logger.LogError("RestoreFromGoogleDriveAsync: cannot fetch metadata for fileId={Id}", fileId);
                throw new InvalidOperationException(AppResources.RestoreErrorMetadata);
            }

            // Only the first Error-severity issue stops the restore; warnings such as a different
            // device or app version are accepted.
            var blockingIssue = ValidateMetadataForRestore(meta).FirstOrDefault(i => i.Severity == BackupRestoreIssueSeverity.Error);
            if (blockingIssue is not null)
            {
                _logger.LogError("RestoreFromGoogleDriveAsync: blocking error issue {Code} fileId={Id}", blockingIssue.Code, fileId);
                throw new InvalidOperationException(blockingIssue.Message);
            }

            ct.ThrowIfCancellationRequested();

            // verify SHA256
            progress.ReportStep(3, 4, AppResources.RestoreProgressVerify);

            // The hash check is skipped when the metadata has no hash. Otherwise case is ignored,
            // although ComputeSha256Async already yields lowercase hex.
            var actualSha = await ComputeSha256Async(zipPath, ct).ConfigureAwait(false);
            if (!string.IsNullOrEmpty(meta.Sha256) &&
                !string.Equals(actualSha, meta.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                _logger.LogError("RestoreFromApiAsync: SHA256 mismatch. Expected={Expected} Actual={Actual}",
                    meta.Sha256, actualSha);
                throw new InvalidOperationException(AppResources.RestoreErrorChecksum);
            }

            ct.ThrowIfCancellationRequested();

            // aplikuj restore
            progress.ReportStep(2, 2, AppResources.RestoreProgressApply);
            // Everything after this point, including the database swap and rollback, happens in
            // ApplyZipRestoreAsync.
            await ApplyZipRestoreAsync(zipPath, progress, ct).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "RestoreFromGoogleDriveAsync failed for fileId={Id}", fileId);
            throw;
        }
        finally
        {
            TryCleanDir(tempDir);
        }
    }
    
    /// <summary>
    /// keepDays counts distinct UTC calendar days by last write time, not files, so every backup of
    /// a kept day survives. Example: files on days D, D, D-1 and D-3 with keepDays 2 group into D,
    /// D-1 and D-3; the single D-3 file is deleted and both D files stay.
    /// </summary>
    private void CleanupOldLocalBackups(string folderPath, int keepDays)
    {
        try
        {
            // Only top-level files matching backup.*.zip are considered; other files in the folder
            // are left alone.
            var allFiles = Directory.GetFiles(folderPath, "backup.*.zip")
                .Select(f => new FileInfo(f))
                .ToList();
            // Group by date (day) and keep only the newest keepDays days
            var grouped = allFiles
                .GroupBy(f => f.LastWriteTimeUtc.Date)
                .OrderByDescending(g => g.Key)
                .ToList();
            // With as many distinct days as keepDays or fewer, nothing is deleted.
            if (grouped.Count <= keepDays)
                return; // nothing to clean up
            var filesToDelete = grouped
                .Skip(keepDays)
                .SelectMany(g => g)
                .ToList();
            // A file that can't be deleted is logged and the loop moves on, so the reported count
            // is of files selected, not files removed.
            foreach (var file in filesToDelete)
            {
                try { file.Delete(); }
                catch (Exception ex) { _logger.LogWarning(ex, "CleanupOldLocalBackups: cannot delete {File}", file.FullName); }
            }
            _logger.LogInformation("CleanupOldLocalBackups: removed {Count} old backup(s) from {Folder}",
                filesToDelete.Count, folderPath);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "CleanupOldLocalBackups failed for folder {Folder}", folderPath);
        }
    }

    // ----- Private Helpers -----

    /// <summary>
    /// Vytvori lokalny backup ZIP v tempDir. Vrati (zipFullPath, zipFileName, sha256, sizeBytes).
    /// </summary>
    private async Task<(string ZipPath, string ZipFileName, string Sha256, long SizeBytes)>
        CreateBackupZipAsync(
            string tempDir,
            IProgress<ProgressInfo?>? progress,
            int stepOffset,
            int totalSteps,
            CancellationToken ct)
    {
        // AppIdent falls back to "local" for the file name and manifest. The device id is used as
        // is, and string.Format renders a null id as an empty segment.
        var deviceId = _config.DeviceId;
        var appIdent = _config.AppIdent ?? "local";
        var appVersion = AppInfo.VersionString + "." + AppInfo.BuildString;
        var name = Settings.DeviceName;
        var zipFileName = string.Format(ZipFileNameFormat, appIdent, deviceId, DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
        var dbPath = GetDatabasePath();
        var manifestPath = Path.Combine(tempDir, ManifestFileName);
        var zipPath = Path.Combine(tempDir, zipFileName);

        // 1) db copy
        ct.ThrowIfCancellationRequested();
        progress.ReportStep(stepOffset + 1, totalSteps, AppResources.BackupProgressDb);
        // The copy keeps the live database's file name, which is the name ApplyZipRestoreAsync
        // looks for after extracting.
        var backupDbPath = Path.Combine(tempDir, Path.GetFileName(dbPath));
        // Produces one self-contained file, so the ZIP needs no -wal or -shm entries.
        await HotBackupDatabaseAsync(dbPath, backupDbPath, ct).ConfigureAwait(false);

        // 2) settings + setting.sarah.{ident}
        ct.ThrowIfCancellationRequested();
        progress.ReportStep(stepOffset + 2, totalSteps, AppResources.BackupProgressSettings);
        var backupSettingsPath = Path.Combine(tempDir, SettingsFileName);
        // Writes synchronously; settings whose getter throws are left out of the file.
        ExportSettings(backupSettingsPath);

        // register prevadzok (art_tenants.json) - bez neho by sa restore
        // o profiloch prevadzok nedozvedel vobec
        var backupTenantsPath = Path.Combine(tempDir, TenantsFileName);
        TryCopyTenantsRegistry(backupTenantsPath);

        // The per-ident settings file is optional and copied only if it exists in LogTools.LogDir.
        var settingsSarahFile = string.Format(SettingsSarahFileNameFormat, Settings.AppIdent);
        var settingsSarahPathBackup = Path.Combine(tempDir, settingsSarahFile);
        var settingsSarahPathSource = Path.Combine(LogTools.LogDir, settingsSarahFile);
        if (File.Exists(settingsSarahPathSource))
            File.Copy(settingsSarahPathSource, settingsSarahPathBackup, overwrite: true);

        // 3) manifest
        var manifest = new { Name = name, AppIdent = appIdent, DeviceId = deviceId, AppVersion = appVersion, DbSchemaVersion = DbSchemaVersion, CreatedAtUtc = DateTime.UtcNow };
        // Serialized with default options, so property names stay as declared; ReadManifestAsync
        // reads it back case-insensitively. The manifest holds no checksum, since the checksum is
        // of the ZIP that contains it.
        await File.WriteAllTextAsync(manifestPath, JsonSerializer.Serialize(manifest), ct).ConfigureAwait(false);

        // 4) ZIP
        ct.ThrowIfCancellationRequested();
        progress.ReportStep(stepOffset + 3, totalSteps, AppResources.BackupProgressPack);
        // ZipArchiveMode.Create does not open an existing file, so any old ZIP with this name is
        // removed first.
        if (File.Exists(zipPath)) File.Delete(zipPath);
        // Every entry goes to the ZIP root and is guarded by File.Exists, so a missing optional
        // file just leaves its entry out. The using block must close before hashing, because the
        // archive's central directory is written on dispose.
        using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
        {
            if (File.Exists(backupDbPath))
                zip.CreateEntryFromFile(backupDbPath, Path.GetFileName(backupDbPath));
            if (File.Exists(backupSettingsPath))
                zip.CreateEntryFromFile(backupSettingsPath, SettingsFileName);
            if (File.Exists(backupTenantsPath))
                zip.CreateEntryFromFile(backupTenantsPath, TenantsFileName);
            if (File.Exists(settingsSarahPathBackup))
                zip.CreateEntryFromFile(settingsSarahPathBackup, Path.GetFileName(settingsSarahPathBackup));
            if (File.Exists(manifestPath))
                zip.CreateEntryFromFile(manifestPath, ManifestFileName);
        }

        // 5) SHA256 + velkost
        ct.ThrowIfCancellationRequested();
        // Hash and size describe the finished ZIP; only the remote uploads send them on.
        var sha256 = await ComputeSha256Async(zipPath, ct).ConfigureAwait(false);
        var sizeBytes = new FileInfo(zipPath).Length;

        return (zipPath, zipFileName, sha256, sizeBytes);
    }

    /// <inheritdoc />
    public async Task RestoreFromCloudAsync(string backupId, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        // Blank or whitespace ids are rejected before the temp folder is touched.
        if (string.IsNullOrWhiteSpace(backupId))
            throw new ArgumentNullException(nameof(backupId));

        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempRestoreDir);
        try
        {
            var zipPath = Path.Combine(tempDir, TempRestoreFile);
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            // 1. Stiahni ZIP
            progress.ReportStep(1, 4, AppResources.RestoreProgressDownload);

            // Writes the ZIP to zipPath and returns the stored metadata; a false success flag
            // fails the restore with the download message.
            var (success, meta) = await _backupApi.DownloadBackupAsync(backupId, zipPath, ct).ConfigureAwait(false);

            if (!success)
            {
                _logger.LogError("DownloadBackup failed. backupId={Id}", backupId);
                throw new InvalidOperationException(AppResources.RestoreErrorDownload);
            }

            ct.ThrowIfCancellationRequested();

            // 2. Skontroluj metadata
            progress.ReportStep(2, 4, AppResources.RestoreProgressMeta);

            if (meta is null)
            {
                _logger.LogError("RestoreFromApiAsync: cannot fetch metadata for backupId={Id}", backupId);
                throw new InvalidOperationException(AppResources.RestoreErrorMetadata);
            }

            // Only the first Error-severity issue blocks; with the current checks that can only be
            // a newer schema.
            var blockingIssue = ValidateMetadataForRestore(meta).FirstOrDefault(i => i.Severity == BackupRestoreIssueSeverity.Error);
            if (blockingIssue is not null)
            {
                _logger.LogError("RestoreFromApiAsync: blocking error issue {Code} backupId={Id}", blockingIssue.Code, backupId);
                throw new InvalidOperationException(blockingIssue.Message);
            }

            ct.ThrowIfCancellationRequested();

            // 3. Over SHA256
            progress.ReportStep(3, 4, AppResources.RestoreProgressVerify);

            var actualSha = await ComputeSha256Async(zipPath, ct).ConfigureAwait(false);
            // Unlike the Drive restore, the comparison runs even when meta.Sha256 is empty, and a
            // computed hash never equals an empty value, so such a backup stops with the checksum
            // message.
            if (!string.Equals(actualSha, meta.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                _logger.LogError("RestoreFromApiAsync: SHA256 mismatch. Expected={Expected} Actual={Actual}",
                    meta.Sha256, actualSha);
                throw new InvalidOperationException(AppResources.RestoreErrorChecksum);
            }

            ct.ThrowIfCancellationRequested();

            // 4. Aplikuj restore
            progress.ReportStep(4, 4, AppResources.RestoreProgressApply);
            await ApplyZipRestoreAsync(zipPath, progress, ct).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "RestoreFromApiAsync failed for backupId={Id}", backupId);
            throw;
        }
        finally
        {
            TryCleanDir(tempDir);
        }
    }

    
        
    /// <inheritdoc />
    public async Task RestoreFromZipAsync(string zipFilePath, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        // Checked before any temp folder is touched. The FileNotFoundException carries the
        // localized zip-content message and the path.
        if (!File.Exists(zipFilePath))
        {
            _logger.LogError("RestoreFromZipAsync: ZIP file not found at {Path}", zipFilePath);
            throw new FileNotFoundException(AppResources.RestoreErrorZipContent, zipFilePath);
        }

        var tempDir = Path.Combine(FileSystem.CacheDirectory, TempRestoreDir);
        try
        {
            TryCleanDir(tempDir);
            Directory.CreateDirectory(tempDir);

            // 1. Skopiruj ZIP do temp dir - aby sme nemenili originalny subor a mali istotu ze je konzistentny
            progress.ReportStep(1, 2, AppResources.RestoreProgressDownload);
            
            var destPath = Path.Combine(tempDir, TempRestoreFile);
            // The copy also means extraction and the final cleanup act only on files inside the
            // restore folder, never next to the user's file.
            await CopyFileAsync(zipFilePath, destPath, ct).ConfigureAwait(false);

            ct.ThrowIfCancellationRequested();

            // 2. Aplikuj restore - nahradi DB, subory a nastavenia
            progress.ReportStep(2, 2, AppResources.RestoreProgressApply);
            
            // A local file has no remote metadata or checksum, so the manifest check inside
            // ApplyZipRestoreAsync is its only metadata check.
            await ApplyZipRestoreAsync(destPath, progress, ct).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogError(ex, "RestoreFromZipAsync failed for zipFilePath={Path}", zipFilePath);
            throw;
        }
        finally
        {
            TryCleanDir(tempDir);
        }
    }

    /// <summary>
    /// Z lokalneho ZIP suboru obnovi aplikacne stavy.
    /// 1. Rozbali sa
    /// 2. Kontrola vnutornej struktury ZIP
    /// 3. Kontrola metadat zalohy
    /// 4. Vymena DB suboru
    /// 5. Verifikacia (pri chybe rollback)
    /// 6. Nastavenia a profil prevadzky
    /// </summary>
    /// <param name="zipPath"></param>
    /// <param name="progress"></param>
    /// <param name="ct"></param>
    private async Task ApplyZipRestoreAsync(string zipPath, IProgress<ProgressInfo?>? progress, CancellationToken ct)
    {
        // The extracted folder lies inside the caller's temp folder, so the caller's finally
        // removes it. Cleaning first matters because ExtractToDirectory throws when a target file
        // already exists.
        var extractDir = Path.Combine(Path.GetDirectoryName(zipPath)!, "extracted");
        TryCleanDir(extractDir);

        // 1. Rozbaluj
        progress.ReportStep(1, 6, AppResources.RestoreProgressUnzip);
        // Progress numbering restarts at 1/6 here, independent of the step numbers the caller
        // reported before.
        System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractDir);

        // 2. Kontrola obsahu - aby sa nezacalo s vymenou DB ak ZIP obsahuje nezmysel
        var dbName = Path.GetFileName(GetDatabasePath());
        // The expected entry name is the live database's file name, matching how
        // CreateBackupZipAsync names the database copy.
        var restoredDbPath = Path.Combine(extractDir, dbName);
        var restoredSettingsPath = Path.Combine(extractDir, SettingsFileName);
        var restoredTenantsPath = Path.Combine(extractDir, TenantsFileName);
        var settingsSarahFile = string.Format(SettingsSarahFileNameFormat, Settings.AppIdent);
        var settingsSarahPath = Path.Combine(extractDir, settingsSarahFile);
        var manifestPath = Path.Combine(extractDir, ManifestFileName);

        // Only the database and the manifest are mandatory; settings, tenants registry and
        // per-ident file may be missing.
        if (!File.Exists(restoredDbPath) || !File.Exists(manifestPath))
        {
            _logger.LogError("ApplyZipRestoreAsync: ZIP is missing required files");
            throw new InvalidOperationException(AppResources.RestoreErrorZipContent);
        }

        // 3. Metadata check
        progress.ReportStep(2, 6, AppResources.RestoreProgressMeta);

        // Any missing, blank or unparsable manifest comes back as null and becomes the same
        // zip-content error.
        var meta = await ReadManifestAsync(manifestPath, ct).ConfigureAwait(false);
        if (meta is null)
        {
            _logger.LogError("ApplyZipRestoreAsync: manifest.json is missing or invalid");
            throw new InvalidOperationException(AppResources.RestoreErrorZipContent);
        }

        // This second metadata check reads the manifest inside the ZIP, so a local restore, which
        // has no remote metadata, still can't bring in a newer schema.
        var blockingIssue = ValidateMetadataForRestore(meta).FirstOrDefault(i => i.Severity == BackupRestoreIssueSeverity.Error);
        if (blockingIssue is not null)
        {
            _logger.LogError("RestoreFromApiAsync: blocking error issue {Code}", blockingIssue.Code);
            throw new InvalidOperationException(blockingIssue.Message);
        }

        ct.ThrowIfCancellationRequested();

        var dbPath = GetDatabasePath();
        // File.Replace moves the current database here during the swap; an older snapshot with
        // this name is replaced.
        var snapshotPath = dbPath + ".before-restore"; // aktualny stav DB pri restore

        // 4. Zastav pouzivanie DB a vymen subory
        progress.ReportStep(3, 6, AppResources.RestoreProgressApply);

        // Order matters. The checkpoint folds WAL content into the main file. ReleaseDatabaseAsync
        // then closes the app's connections and deletes the -wal, -shm and -journal files, so the
        // restored file isn't opened with side files from the old database. An exception in these
        // three steps reaches the caller without rollback.
        await CheckpointDatabaseAsync(dbPath, ct).ConfigureAwait(false);
        await ReleaseDatabaseAsync(dbPath).ConfigureAwait(false);
        ReplaceDatabaseFile(restoredDbPath, dbPath, snapshotPath);

        // 5. Verifikacia
        progress.ReportStep(4, 6, AppResources.RestoreProgressVerify);

        // Any integrity failure, including an exception while opening, counts as false and
        // triggers rollback.
        if (!await CheckIntegrityAsync(dbPath, ct).ConfigureAwait(false))
        {
            _logger.LogError("ApplyZipRestoreAsync: integrity_check FAIL - rolling back");
            // Connections and side files are released again before swapping back. With no
            // snapshot, because there was no database before, the restored file stays in place and
            // only the exception is thrown.
            await ReleaseDatabaseAsync(dbPath).ConfigureAwait(false);
            // vratenie predoslej DB zo snapshotu
            if (File.Exists(snapshotPath))
                File.Replace(snapshotPath, dbPath, null);
            throw new InvalidOperationException(AppResources.RestoreErrorIntegrity);
        }

        // register prevadzok (art_tenants.json) - bez zrusenia pending zapisu by sa
        // restaurovany register prepisal starym obsahom z pamati
        Services.TenantSettingsStore.Invalidate();

        // 6 Aplikuj settings
        progress.ReportStep(5, 6, AppResources.RestoreProgressSettings);

        // Settings and tenant profile are applied only after the database passed the check. Both
        // log and return on bad input rather than throwing, so a damaged settings file does not
        // undo the database restore.
        ApplySettings(restoredSettingsPath);
        ApplyTenantProfile(restoredTenantsPath);
        // setting.sarah sa len kopiruje, nepotrebuje validaciu
        if (File.Exists(settingsSarahPath))
        {
            progress.ReportStep(6, 6, AppResources.RestoreProgressSettingsSarah);
            var destPath = Path.Combine(LogTools.LogDir, settingsSarahFile);
            // Overwrites the current per-ident file in LogTools.LogDir.
            File.Copy(settingsSarahPath, destPath, overwrite: true);
        }

        _logger.LogInformation("ApplyZipRestoreAsync: done");
        progress?.Report(AppResources.RestoreProgressDone);
    }

    /// <inheritdoc />
    public async Task<IReadOnlyList<BackupMetadataDto>> ListCloudApiBackupsAsync(int take, int skip, string? filterDeviceId = null, string? filterDeviceName = null, CancellationToken ct = default)
    {
        // Any exception, cancellation included, is logged and turned into an empty list; the third
        // filter passed to the API is always null here.
        try
        {
            var result = await _backupApi.GetBackupsAsync(filterDeviceName, filterDeviceId, null, take, skip, ct).ConfigureAwait(false);
            var list = result?.Response?.AsReadOnly();
            return list ?? [];
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "ListAsync failed");
            return [];
        }
    }

    // ----- Database helpers -----

    private string GetDatabasePath()
    {
        // A null AppIdent becomes an empty string. Folder and file name both come from
        // TenantPaths, so backup and restore address the same file only while AppIdent stays the
        // same.
        var appIdent = _config.AppIdent ?? string.Empty;
        return Path.Combine(TenantPaths.GetDbFolder(), TenantPaths.GetDataDbName(appIdent));
    }

    private static async Task CopyFileAsync(string sourcePath, string destPath, CancellationToken ct)
    {
        // The source stays readable by others. The destination is created or truncated and locked
        // exclusively until the copy ends; cancellation stops between buffer writes.
        await using var src = new FileStream(sourcePath, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, useAsync: true);
        await using var dst = new FileStream(destPath, FileMode.Create, FileAccess.Write, FileShare.None, 81920, useAsync: true);
        await src.CopyToAsync(dst, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Uvolni lock na DB a odstrani db-wal, db-shm, db-journal.
    /// </summary>
    private async Task ReleaseDatabaseAsync(string dbPath)
    {
        try
        {
            // A failure to close connections is only logged, so side-file deletion and the file
            // swap still go ahead.
            await _dataProvider.CloseDatabaseConnections().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "ReleaseDatabaseAsync: zatvorenie DB spojeni zlyhalo");
        }

        // Each side file is tried on its own; one that can't be deleted is logged and the others
        // are still attempted.
        foreach (var suffix in DbSideFileSuffixes)
        {
            var sidePath = dbPath + suffix;
            try
            {
                if (File.Exists(sidePath))
                    File.Delete(sidePath);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "ReleaseDatabaseAsync: subor {File} sa neda zmazat", sidePath);
            }
        }
    }

    /// <summary>
    /// With no current database there is nothing to keep: the restored file is moved in and no
    /// snapshot is made, so the rollback in ApplyZipRestoreAsync has nothing to restore.
    /// </summary>
    private static void ReplaceDatabaseFile(string restoredDbPath, string dbPath, string snapshotPath)
    {
        if (!File.Exists(dbPath))
        {
            File.Move(restoredDbPath, dbPath);
            return;
        }

        // File.Replace je atomicky swap + ma vstavany backup v snapshot path
        File.Replace(restoredDbPath, dbPath, snapshotPath);
    }
    
    // WAL checkpoint + VACUUM INTO. Checkpoint je lacny.
    // VACUUM INTO vytvori konzistentnu kopiu bez db-wal, db-shm
    // alternativa: WAL checkpoint nasledovany kopirovanim suboru
    private static async Task HotBackupDatabaseAsync(string dbPath, string backupPath, CancellationToken ct)
    {
        // Opens its own connection beside the app's. The TRUNCATE checkpoint moves WAL pages into
        // the main file and empties the WAL. VACUUM INTO then writes a compacted, self-contained
        // copy, with the path bound as a parameter so quotes in it need no escaping. Cancellation
        // is checked only between the two statements.
        if (!File.Exists(dbPath))
            throw new FileNotFoundException("Lok�lna datab�za neexistuje.", dbPath);

        var conn = new SQLiteAsyncConnection(dbPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.SharedCache, storeDateTimeAsTicks: true);
        try
        {
            // The returned row is mapped onto WalCheckpointResult and discarded; a checkpoint that
            // could not finish does not stop the copy.
            await conn.QueryAsync<WalCheckpointResult>("PRAGMA wal_checkpoint(TRUNCATE);").ConfigureAwait(false);
            ct.ThrowIfCancellationRequested();
            await conn.ExecuteAsync("VACUUM INTO ?;", backupPath).ConfigureAwait(false);
        }
        finally
        {
            await conn.CloseAsync().ConfigureAwait(false);
        }
    }

    private static async Task CheckpointDatabaseAsync(string dbPath, CancellationToken ct)
    {
        // A missing file returns at once. Checkpoint errors are swallowed, so the restore can
        // still close connections and swap files.
        if (!File.Exists(dbPath)) return;
        var conn = new SQLiteAsyncConnection(dbPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.SharedCache, storeDateTimeAsTicks: true);
        try
        {
            try { await conn.QueryAsync<WalCheckpointResult>("PRAGMA wal_checkpoint(TRUNCATE);").ConfigureAwait(false); }
            catch { }
        }
        finally { await conn.CloseAsync().ConfigureAwait(false); }
    }
    
    // integrity_check - bezny SQLite health check 
    private static async Task<bool> CheckIntegrityAsync(string dbPath, CancellationToken ct)
    {
        // Read-only, so the check cannot change the restored file. integrity_check returns the
        // single row "ok" for a healthy database and rows of problem text otherwise. Only the
        // first row is read, and any other text, or any exception such as a file that isn't a
        // database, gives false.
        var conn = new SQLiteAsyncConnection(dbPath, SQLiteOpenFlags.ReadOnly | SQLiteOpenFlags.SharedCache, storeDateTimeAsTicks: true);
        try
        {
            try
            {
                var result = await conn.ExecuteScalarAsync<string>("PRAGMA integrity_check;").ConfigureAwait(false);
                return string.Equals(result, "ok", StringComparison.OrdinalIgnoreCase);
            }
            catch { return false; }
        }
        finally { await conn.CloseAsync().ConfigureAwait(false); }
    }

    // ----- Shared helpers -----

    private static async Task<string> ComputeSha256Async(string filePath, CancellationToken ct)
    {
        // Streams the file instead of loading it whole and returns 64 lowercase hex characters,
        // the same form sent as Sha256 in upload metadata.
        await using var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, useAsync: true);
        var hash = await SHA256.HashDataAsync(fs, ct).ConfigureAwait(false);
        return Convert.ToHexString(hash).ToLowerInvariant();
    }

    /// <summary>
    /// Zapise aktualne nastavenia do JSON (KnownSettings).
    /// </summary>
    private void ExportSettings(string destPath)
    {
        // A setting whose getter throws is left out rather than written as null. A getter
        // returning null is written as JSON null, which ApplySettings later skips.
        // File.WriteAllText overwrites any existing file.
        var dict = new Dictionary<string, object?>();
        foreach (var (key, get, _) in KnownSettings)
        {
            try { dict[key] = get(); }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "ExportSettings: hodnotu {Key} sa nepodarilo precitat", key);
            }
        }
        File.WriteAllText(destPath, JsonSerializer.Serialize(dict, new JsonSerializerOptions
        {
            WriteIndented = true
        }));
    }

    /// <summary>
    /// Precitanie zalozneho JSON a nastavenie aktualnych hodnot pomocou KnownSettings.
    /// Nezname hodnoty sa ignoruju
    /// </summary>
    private void ApplySettings(string sourcePath)
    {
        // A backup without the settings entry leaves all global settings untouched; this is not an
        // error.
        if (!File.Exists(sourcePath))
        {
            _logger.LogWarning("ApplySettings: zaloha neobsahuje {File} - globalne nastavenia sa nemenia", SettingsFileName);
            return;
        }

        Dictionary<string, JsonElement>? dict;
        try
        {
            // A parse failure is logged and skips all settings, since no partial parse is
            // attempted.
            dict = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(sourcePath));
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "ApplySettings: {File} sa nepodarilo precitat", SettingsFileName);
            return;
        }

        // A file whose content is the JSON literal null deserializes to null and changes nothing.
        if (dict is null) return;

        // Iterates the known keys, not the file's keys, so unknown keys in an older or newer
        // backup are never looked at.
        foreach (var (key, _, set) in KnownSettings)
        {
            if (!dict.TryGetValue(key, out var el)) continue;
            try
            {
                // Example: 2 becomes int 2 and reaches an int setter. 2.5 or 3000000000 fail
                // TryGetInt32 and become null, so they are skipped. Strings pass as is, and null,
                // objects and arrays are skipped.
                object? value = el.ValueKind switch
                {
                    JsonValueKind.String => el.GetString(),
                    JsonValueKind.True => true,
                    JsonValueKind.False => false,
                    JsonValueKind.Number => el.TryGetInt32(out var i) ? i : null,
                    _ => null
                };
                // Set itself drops values of the wrong type, so a bool stored under a string key
                // changes nothing.
                if (value is not null) set(value);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "ApplySettings: hodnotu {Key} sa nepodarilo nastavit", key);
            }
        }
    }
    
    // pribali do zalohy json art_tenants.json 
    private void TryCopyTenantsRegistry(string destPath)
    {
        try
        {
            // The registry path is resolved by TenantPaths each time; a missing file just means
            // the ZIP gets no tenants entry.
            var sourcePath = TenantPaths.GetTenantsFilePath();
            if (File.Exists(sourcePath)) // ak neexistuje, nie je co pribalit
                File.Copy(sourcePath, destPath, overwrite: true);
        }
        catch (Exception ex)
        {
            // zaloha sa moze urobit aj bez registra
            _logger.LogWarning(ex, "TryCopyTenantsRegistry: register prevadzok sa nepodarilo pribalit");
        }
    }
    
    /// <summary>
    /// Zo zalohy doplni profil aktualnej prevadzky (nazov, subdomena, druh prevadzky).
    /// Nevytvara ziadnu novu prevadzku. Ak sa typ prevadzky v zalohe lisi, profil sa nemeni.
    /// </summary>
    private void ApplyTenantProfile(string sourcePath)
    {
        if (!File.Exists(sourcePath))
            return;

        try
        {
            // Resolved through the global service provider. Without a context or an active tenant
            // there is nothing to update.
            var tenantContext = AppServices.ServiceProvider?.GetService<ITenantContext>();
            var current = tenantContext?.ActiveTenant;
            if (tenantContext is null || current is null)
                return; //nema kam nastavovat

            // Case-insensitive names let the registry JSON use any property casing.
            var registry = JsonSerializer.Deserialize<BackupTenantsRegistry>(File.ReadAllText(sourcePath), _caseInsensitiveOptions);
            // Only the entry whose TenantId equals the active tenant's id, ignoring case, is ever
            // used; other tenants in the backup are ignored.
            var fromBackup = registry?.Tenants?.FirstOrDefault(t =>
                string.Equals(t.TenantId, current.TenantId, StringComparison.InvariantCultureIgnoreCase));

            if (fromBackup is null)
                return; // aktualny tenant v zalohe neexistuje

            // nie je povolene menit typ prevadzky (restore by tym potichu zmenil vzhlad/spravanie appky)
            if (fromBackup.Type != current.Type)
            {
                _logger.LogWarning("ApplyTenantProfile: typ prevadzky v zalohe ({Backup}) sa lisi od aktualnej ({Current}) - profil sa nemeni",
                    fromBackup.Type, current.Type);
                return;
            }

            // dopln chybajuci nazov a subdomenu, druh prevadzky prevezmi zo zalohy
            var changed = false;
            // Name and subdomain only fill blanks and never overwrite. Example: a current
            // DisplayName of "" takes the backup's "Cafe", while a current "Bar" stays "Bar".
            if (string.IsNullOrWhiteSpace(current.DisplayName) && !string.IsNullOrWhiteSpace(fromBackup.DisplayName))
            {
                current.DisplayName = fromBackup.DisplayName;
                changed = true;
            }
            if (string.IsNullOrWhiteSpace(current.Subdomain) && !string.IsNullOrWhiteSpace(fromBackup.Subdomain))
            {
                current.Subdomain = fromBackup.Subdomain;
                changed = true;
            }
            // VenueKind works differently: it is overwritten whenever the backup has a value that
            // differs from the current one.
            if (fromBackup.VenueKind is not null && current.VenueKind != fromBackup.VenueKind)
            {
                current.VenueKind = fromBackup.VenueKind;
                changed = true;
            }

            if (!changed)
                return;

            // Reached only when at least one field changed; the update goes through the tenant
            // context.
            tenantContext.AddOrUpdate(current); // ulozi zmeneny profil
            _logger.LogInformation("ApplyTenantProfile: profil prevadzky {Tenant} doplneny zo zalohy", current.TenantId);
        }
        catch (Exception ex)
        {
            // nie je to kriticke - restore dat a nastaveni uz prebehol
            _logger.LogWarning(ex, "ApplyTenantProfile: profil prevadzky sa nepodarilo doplnit zo zalohy");
        }
    }

    private async Task<BackupUploadMetadataDto?> ReadManifestAsync(string manifestPath, CancellationToken ct)
    {
        // Returns null for a missing, blank or unparsable manifest, and also for the JSON literal
        // null. Only JsonException is caught, so an I/O error while reading propagates.
        if (!File.Exists(manifestPath))
        {
            _logger.LogError("ReadManifestAsync: file not found at {Path}", manifestPath);
            return null;
        }
        var json = await File.ReadAllTextAsync(manifestPath, ct).ConfigureAwait(false);
        if (string.IsNullOrWhiteSpace(json))
        {
            _logger.LogError("ReadManifestAsync: file is empty at {Path}", manifestPath);
            return null;
        }
        try
        {
            return JsonSerializer.Deserialize<BackupUploadMetadataDto>(json, _caseInsensitiveOptions);
        }
        catch (JsonException ex)
        {
            _logger.LogError(ex, "ReadManifestAsync: failed to deserialize manifest at {Path}", manifestPath);
            return null;
        }
    }

    /// <summary>
    /// Swallows every error, so a locked file can leave the folder behind. The following
    /// Directory.CreateDirectory then just reuses it.
    /// </summary>
    private static void TryCleanDir(string dir)
    {
        try { if (Directory.Exists(dir)) Directory.Delete(dir, recursive: true); }
        catch { }
    }

    /// <summary>
    /// One shared instance serves both the manifest and the tenants registry; reusing options
    /// avoids rebuilding serializer metadata on each call.
    /// </summary>
    private static readonly JsonSerializerOptions _caseInsensitiveOptions = new() { PropertyNameCaseInsensitive = true };
    
    // Vysledok PRAGMA wal_checkpoint
    private sealed class WalCheckpointResult
    {
        public int busy { get; set; }
        public int log { get; set; }
        public int checkpointed { get; set; }
    }

    // Pomocny DTO pre register prevadzok (art_tenants.json) - len citanie, aplikuje sa na
    // aktualny profil
    private sealed class BackupTenantsRegistry
    {
        /// <summary>
        /// Mirrors the top level of the tenants registry file; only Tenants is consulted during
        /// restore.
        /// </summary>
        public string? ActiveTenantId { get; set; }
        public List<TenantProfile>? Tenants { get; set; }
    }
}
