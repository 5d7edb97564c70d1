/*
 * A geographic point with latitude and longitude held as decimals.
 */
namespace Artemis.Shared.Data;

public class DeliveryZoneGeoPoint
{
    public decimal Lat { get; set; }
    public decimal Lng { get; set; }
}
