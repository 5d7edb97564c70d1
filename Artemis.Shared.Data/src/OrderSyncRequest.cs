namespace Artemis.Shared.Data;

/// <summary>
/// Request on one cloud order (open, touch lock, close, remove); the delivery requests extend it.
/// </summary>
public class OrderSyncRequest : IObjectGuidOwner
{
    /// <summary>
    /// Guid of the order the request is about.
    /// </summary>
    public string Guid { get; set; } = string.Empty;
}
