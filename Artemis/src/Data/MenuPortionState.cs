namespace Artemis.Data;

/// <summary>
/// Portions of a daily menu rule still available, as the server counts them.
/// </summary>
public class MenuPortionState
{
    public int RuleId { get; set; }

    /// <summary> Portions left; null when the rule does not count portions. </summary>
    public decimal? AvaibleQuantity { get; set; }
}
