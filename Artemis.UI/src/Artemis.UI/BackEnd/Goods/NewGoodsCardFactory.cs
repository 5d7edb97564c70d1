using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.UI.BackEnd.Goods;

/// <summary>
/// Reads goods for the goods cards and list rows.
/// </summary>
public static class NewGoodsCardFactory
{
    /// <summary>
    /// Whether the goods carry the flag, read from both flag words of the goods.
    /// </summary>
    public static bool HasFlag(GoodsItem goods, GoodsFlags flag)
    {
        if (goods == null)
        {
            return false;
        }

        return new GoodsFlagsManager { Flags1 = goods.GoodsFlags, Flags2 = goods.GoodsFlagsExt }.HasGoodsFlags(flag);
    }
}
