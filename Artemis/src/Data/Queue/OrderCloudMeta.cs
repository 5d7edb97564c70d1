namespace Artemis.Data;

/// <summary>
/// Cloud state of a local order: its id and last update in the cloud, whether local changes wait
/// to be sent, and who holds the order's lock (device, person, since when, until when).
/// </summary>
public class OrderCloudMeta
{
    public string Guid { get; set; } = string.Empty;

    public int LocalPaperId { get; set; }

    public int? CloudPaperId { get; set; }

    public DateTime? CloudUpdateDate { get; set; }

    /// <summary> Local changes not yet written to the cloud. </summary>
    public bool LocalDirty { get; set; }

    public int? LockDeviceId { get; set; }

    public string? LockDeviceName { get; set; }

    public string? LockPersonGuid { get; set; }

    public string? LockPersonName { get; set; }

    public DateTime? LockDate { get; set; }

    public DateTime? LockExpires { get; set; }
}
