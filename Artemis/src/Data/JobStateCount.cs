/*
 * Pairs an integer state with an integer count, both defaulting to zero.
 */
namespace Artemis.Data;

public sealed class JobStateCount
{
  public int State { get; set; }
  public int Count { get; set; }
}
