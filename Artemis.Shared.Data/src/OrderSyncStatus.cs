/*
 * Integer result codes of an order sync; zero is success, and each other value names one failure
 * case.
 */
namespace Artemis.Shared.Data;

public static class OrderSyncStatus
{
  public const int Ok = 0;
  public const int Locked = 1;
  public const int StaleVersion = 2;
  public const int NotFound = 3;
  public const int AlreadyClosed = 4;
  public const int TableNotFound = 5;
  public const int UserNotFound = 6;
}
