namespace Artemis;

/// <summary>
/// Typ rozvozu pro POS objednávku
/// </summary>
public enum CallPOSOrderDeliveryBoyType
{
    None = 0,
    /// <summary>
    /// Vlastní rozvoz => bude se přiřazovat doručovatel
    /// </summary>
    OwnDelivery = 1,
    /// <summary>
    /// Value 2 differs from None, which is 0, the value of an unset field.
    /// </summary>
    IgnoreDeliveryBoy = 2,
}
