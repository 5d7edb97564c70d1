namespace Artemis.Shared.Data;

/// <summary>
/// Rules of the delivery service: per transport and per delivery zone.
/// </summary>
public class DeliveryRules
{
    public List<TransportRules>? Transports { get; set; } = new();
    public List<DeliveryZone>? Zones { get; set; } = new();
    /// <summary>
    /// Goods the delivery prices are bound to, also those outside the sale tree.
    /// </summary>
    public List<GoodsItem>? Goods { get; set; }
}

/// <summary>
/// Delivery rules of one transport kind; the rule values are kept as they come from the server.
/// </summary>
public class TransportRules
{
    public string? Guid { get; set; }

    [System.Text.Json.Serialization.JsonExtensionData]
    [Newtonsoft.Json.JsonExtensionData]
    public Dictionary<string, object>? Values { get; set; }
}
