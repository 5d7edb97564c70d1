/*
 * Integer codes for the result of a receipt print call and for the print state of a paper; zero is
 * Ok or None.
 */
using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

public static class BonPrintStatus
{
  public const int Ok = 0;
  public const int NotFound = 1;
  public const int NotAllowed = 2;
  public const int Failed = 3;
}

public static class PaperPrintState
{
  public const int None = 0;
  public const int Pending = 1;
  public const int Printed = 2;
  public const int Failed = 3;
  public const int Cancelled = 4;
}
