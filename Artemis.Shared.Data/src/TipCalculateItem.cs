namespace Artemis.Shared.Data;

/// <summary>
/// Represents a tip calculate item.
/// </summary>
public class TipCalculateItem
{
    /// <summary>
    /// Gets or sets the value type int.
    /// </summary>
    public int ValueTypeInt { get; set; }
    /// <summary>
    /// Gets or sets the round type int.
    /// </summary>
    public int RoundTypeInt { get; set; }
    /// <summary>
    /// Gets or sets the value of addition.
    /// </summary>
    public decimal AddingValue { get; set; }
    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    public string Text { get; set; }
}
