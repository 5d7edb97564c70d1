/*
 * Integer result codes for a goods cloud info lookup, with zero meaning success.
 */
using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

public static class GoodsCloudInfoStatus
{
  public const int Ok = 0;
  public const int NotFound = 1;
  public const int NotAllowed = 2;
}
