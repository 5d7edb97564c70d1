namespace Artemis.Shared.Data;

/// <summary>
/// One record of the local audit log ("history of actions") as it is sent to the central audit log.
/// </summary>
public class AuditLogEntry
{
    public string Event { get; set; } = string.Empty;
    public DateTime CreatedUtc { get; set; }
    public int? UserId { get; set; }
    public string? UserGuid { get; set; }
    public string? UserName { get; set; }
    public int? ApprovedById { get; set; }
    public string? ApprovedByGuid { get; set; }
    public string? ApprovedByName { get; set; }
    public string? EntityType { get; set; }
    public string? EntityGuid { get; set; }
    public string? EntityLabel { get; set; }
    public string? RecordGuid { get; set; }
    public string? RecordLabel { get; set; }
    public string? OldValue { get; set; }
    public string? NewValue { get; set; }
    public string? Data { get; set; }
    public string? DeviceGuid { get; set; }
}
