namespace Artemis.Services;

/// <summary>
/// A group of choices of a menu (the goods rules under one parent rule of the campaign).
/// </summary>
public class MenuChoiceGroup
{
    public List<MenuChoiceItem> Items { get; set; } = new();
}

/// <summary>
/// One goods a menu offers to choose, with its price and portion in the menu.
/// </summary>
public class MenuChoiceItem
{
    /// <summary> Menu rule of the campaign; a chosen child record carries it as MenuRecId. </summary>
    public int RuleId { get; set; }

    public string? GoodsGuid { get; set; }

    public string? Text { get; set; }

    public decimal? JoinedPrice { get; set; }

    public decimal? JoinedQuantity { get; set; }

    public decimal? JoinedParQuantity { get; set; }

    public bool IsFastJoined { get; set; }

    /// <summary> The paper's record already holds this choice. </summary>
    public bool IsPicked { get; set; }
}
