namespace Artemis.Shared.Data;

/// <summary>
/// Item that comes from the cloud but may be changed on this device; a local item is not
/// overwritten by the next sync.
/// </summary>
public interface ISyncableItem
{
    string ItemId { get; }
    bool IsLocal { get; set; }
}
