using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

/// <summary>
/// Description of a backup archive, sent with the upload and kept in the archive's manifest.
/// </summary>
public class BackupUploadMetadataDto
{
    /// <summary>Device name the backup was made on.</summary>
    public string? Name { get; set; }
    public string? DeviceId { get; set; }
    public string? AppIdent { get; set; }
    public string? AppVersion { get; set; }
    public int DbSchemaVersion { get; set; }
    /// <summary>SHA-256 of the archive, hex.</summary>
    public string? Sha256 { get; set; }
    public long SizeBytes { get; set; }
}

/// <summary>
/// A backup as the backend lists it: the upload metadata plus its id and time of storing.
/// </summary>
public class BackupMetadataDto : BackupUploadMetadataDto
{
    public string? Id { get; set; }
    public DateTime CreatedAt { get; set; }

    [JsonIgnore]
    public string SizeInfo => ApiSizeFormat.Format(SizeBytes);
}

/// <summary>
/// Reply to an upload: the id under which the backend stored the backup.
/// </summary>
public class BackupUploadResponseDto
{
    public string? Id { get; set; }
    public DateTime CreatedAt { get; set; }
}
