/*
 * Integer codes naming the fields of a delivery contact, from person and address parts to paper
 * notes and the search or transport pickers. They are plain ints that nothing checks, so each
 * value must stay unique.
 */
namespace Artemis.Shared.Data;

public static class DeliveryContactColumnTypes
{
  public const int None = 0;
  public const int PersonName = 1;
  public const int Phone = 2;
  public const int CustomerCard = 3;
  public const int Email = 4;
  public const int Address = 5;
  public const int AddressCity = 6;
  public const int AddressStreet = 7;
  public const int AddressFloor = 8;
  public const int PaperQuickNote = 9;
  public const int PaperDeliveryOnTable = 10;

  public const int PersonSearch = 11;
  public const int TransportSelect = 12;
}
