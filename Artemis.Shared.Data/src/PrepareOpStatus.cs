/*
 * Integer result codes of a prepare operation, with zero as success.
 */
namespace Artemis.Shared.Data;

public static class PrepareOpStatus
{
  public const int Ok = 0;
  public const int AlreadyApplied = 1;
  public const int NotFound = 2;
  public const int InvalidQuantity = 3;
  public const int NotAllowed = 4;
}
