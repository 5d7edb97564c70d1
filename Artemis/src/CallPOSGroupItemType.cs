namespace Artemis;

/// <summary>
/// Default has the implicit value 0, so an unset value means each order row is handled on its own.
/// </summary>
public enum CallPOSGroupItemType
{
    /// <summary>
    /// Každý řádek objednávky zpracován samostatně - Default v POSu
    /// </summary>
    Default,
    /// <summary>
    /// Řádky by měly mít společný DeliveryRoomId
    /// </summary>
    DeliveryRoom = 1,
    /// <summary>
    /// Řádky by měly mít společný DeliveryPersonId
    /// </summary>
    PersonRoom = 2,
}
