using Artemis.Shared.Data;

namespace Artemis.App.Services
{
    /// <summary>
    /// One finding of the check a backup gets before it is restored.
    /// </summary>
    public class BackupRestoreIssue
    {
        public BackupRestoreIssueSeverity Severity { get; set; }

        /// <summary>
        /// Stable code of the finding, e.g. "SchemaTooNew".
        /// </summary>
        public string Code { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;
    }

    /// <summary>
    /// A cloud backup's metadata with the findings of the check made before restoring it; an Error
    /// finding blocks the restore.
    /// </summary>
    public class BackupRestorePreview
    {
        public BackupMetadataDto Metadata { get; set; }

        public List<BackupRestoreIssue> Issues { get; set; } = new();

        public bool HasErrors => Issues.Any(x => x.Severity == BackupRestoreIssueSeverity.Error);

        public bool HasWarnings => Issues.Any(x => x.Severity == BackupRestoreIssueSeverity.Warning);
    }
}
