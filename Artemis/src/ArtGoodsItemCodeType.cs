/*
 * Kinds of code that can identify a goods item, numbered in steps of ten above GoodsCode.
 */
using Tools.ConvertObjects;

namespace Artemis
{
    public enum ArtGoodsItemCodeType
    {
        None = 0,

        GoodsCode = 1,

        PLU = 10,

        EAN = 20,

        PackageEAN = 30,
    }
}
