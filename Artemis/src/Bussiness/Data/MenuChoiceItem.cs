namespace Artemis.Bussiness.Data;

/// <summary>
/// One choice of a menu: the goods a menu rule of the campaign adds under the menu record, with
/// its joined price and quantity ratio; IsPicked when a child record carries the rule.
/// </summary>
public class MenuChoiceItem
{
    public int RuleId { get; set; }
    public string? GoodsGuid { get; set; }
    public string? Text { get; set; }
    public decimal? JoinedPrice { get; set; }
    /// <summary>
    /// JoinedQuantity of the choice per JoinedParQuantity of the menu record.
    /// </summary>
    public decimal? JoinedQuantity { get; set; }
    public decimal? JoinedParQuantity { get; set; }
    public bool IsFastJoined { get; set; }
    public bool IsPicked { get; set; }
}

/// <summary>
/// Choices of a menu record offered together.
/// </summary>
public class MenuChoiceGroup
{
    public List<MenuChoiceItem> Items { get; set; } = new();
}
