/*
 * Integer codes for the two prepare display views: items in preparation and finished items.
 */
namespace Artemis.Shared.Data;

public static class PrepareDisplayType
{
  public const int Prepare = 0;
  public const int Finished = 1;
}
