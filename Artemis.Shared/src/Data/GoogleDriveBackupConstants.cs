/*
 * Keys and values used to tag backup files in Google Drive: custom property key names for type,
 * app, ident, name, device, versions, hash and size, plus the backup type and app marker values.
 */
namespace Artemis.Shared.Data
{
    public static class GoogleDriveBackupConstants
    {
        public const string AppPropertyType = "type";
        public const string AppPropertyApp = "app";
        public const string AppPropertyAppIdent = "appIdent";
        public const string AppPropertyName = "name";
        public const string AppPropertyDeviceId = "deviceId";
        public const string AppPropertyAppVersion = "appVersion";
        public const string AppPropertyDbSchemaVersion = "dbSchemaVersion";
        public const string AppPropertySha256 = "sha256";
        public const string AppPropertySizeBytes = "sizeBytes";

        /// <summary>
        /// Written under the type and app keys so backups from this app can be told apart from
        /// other Drive files.
        /// </summary>
        public const string BackupTypeValue = "ik_sarah_backup";
        public const string AppValue = "lorvito";
        /// <summary>
        /// Google Drive's standard MIME type that marks a file resource as a folder.
        /// </summary>
        public const string FolderMimeType = "application/vnd.google-apps.folder";
        public const string ZipMimeType = "application/zip";
    }
}
