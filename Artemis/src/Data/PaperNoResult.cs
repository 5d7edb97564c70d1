/*
 * Holds a paper number both as an int and as a string.
 */
namespace Artemis.Data
{
	public class PaperNoResult
	{
		public int PaperNoInt { get; set; }

		public string PaperNo { get; set; } = string.Empty;
	}
}
