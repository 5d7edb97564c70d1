namespace Artemis.Shared.Data;

/// <summary>
/// Instance device settings (application-bound) - server shape. Všechny persistentní hodnoty jsou nullable, plný DTO rozsah.
/// </summary>
public class DeviceSettings
{
    /// <summary>
    /// Each referenced device is carried as both a numeric Id and a Guid; change the pair together
    /// so they keep pointing at one record.
    /// </summary>
    public int? PapersRoomId { get; set; }

    /// <summary>Guid PapersRoomId záznamu.</summary>
    public string? PapersRoomGuid { get; set; }

    public int? SaleRootId { get; set; }

    /// <summary>Guid ApplicationDevice.SaleRootId prvku.</summary>
    public string? SaleRootGuid { get; set; }

    public int? SaleRootGroupId { get; set; }

    /// <summary>Guid ApplicationDevice.SaleRootGroupId prvku.</summary>
    public string? SaleRootGroupGuid { get; set; }

    /// <summary>
    /// Property names form the serialized shape, so renaming one changes the key the server and
    /// client exchange.
    /// </summary>
    public int? PreferedFiskalDeviceId { get; set; }

    public string? PreferedFiskalDeviceGuid { get; set; }
    public int? PrefferedTerminalId { get; set; }

    /// <summary>Guid ApplicationDevice.PrefferedTerminalId prvku.</summary>
    public string? PrefferedTerminalGuid { get; set; }

    public int? SelectedBarTableId { get; set; }

    /// <summary>Guid ApplicationDevice.SelectedBarTableId prvku.</summary>
    public string? SelectedBarTableGuid { get; set; }

    public int? PrepareDisplayId { get; set; }

    /// <summary>Guid savePrepareDisplay prvku.</summary>
    public string? PrepareDisplayGuid { get; set; }

    public int? CustomerDisplayId { get; set; }
    public string? CustomerDisplayGuid { get; set; }
    public bool? IsEnableExtDisplay { get; set; }
    public bool? UseAppCustomerDisplay { get; set; }
    public int? ScaleDeviceId { get; set; }
    public string? ScaleDeviceGuid { get; set; }
    public bool? EnableMeasureOnScale { get; set; }

    // === Sync: per-device upload tuning ===

    public int? DeviceBehavioral { get; set; }
    /// <summary>
    /// All sync tuning values are nullable; null means this device sends no value of its own.
    /// </summary>
    public int? SyncBatchSize { get; set; }
    public int? SyncMaxRetries { get; set; }
    public int? SyncHardMaxFailed { get; set; }
    public int? SyncDeleteAfterDays { get; set; }
    public int? SyncRetryDelayMinutes { get; set; }
}
