namespace Artemis.Shared.Data;

/// <summary>
/// The numbers do not follow the layout order; InlinePaperBottom was given 5, so they are stored
/// values and must not be renumbered.
/// </summary>
public enum SaleKeyboardDisplayType
{
  /// <summary>Default value for data types is 0.</summary>
  AllKeyboards = 0,
  /// <summary>Paper keyboard on Desktop will be displayed at the top of the sale form.</summary>
  InlinePaperTop = 1,
  /// <summary>Paper and Goods keyboards on Desktop will be displayed at the bottom of the sale form.</summary>
  InlinePaperBottom = 5,
  /// <summary>Not implemented yet.</summary>
  Dialog = 2,
  /// <summary>Paper and Goods keyboards on Mobile will be displayed in bottom tabs. Depends on IsGoodsSale form property.</summary>
  TabBottom = 3,
  /// <summary>Paper and Goods keyboards on Mobile will be displayed in bottom tabs. Depends on IsGoodsSale form property.</summary>
  TabTop = 4,
  /// <summary>Goods keyboard on Desktop will be displayed at the top of the sale form.</summary>
  InlineGoodsTop = 6,
  /// <summary>Goods keyboard on Desktop will be displayed at the bottom of the sale form.</summary>
  InlineGoodsBottom = 7,
}
