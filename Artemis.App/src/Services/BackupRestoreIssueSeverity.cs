/*
 * Defines two severity levels, Warning and Error, for backup and restore issues.
 */
using Artemis;

namespace Artemis.App.Services
{
    public enum BackupRestoreIssueSeverity
    {
        Warning,
        Error
    }
}
