/*
 * Holds a count together with a mask string that defaults to empty.
 */
namespace Artemis.Data
{
	public class KindCounterResult
	{
		public int Count { get; init; }

		public string Mask { get; init; } = string.Empty;
	}
}
