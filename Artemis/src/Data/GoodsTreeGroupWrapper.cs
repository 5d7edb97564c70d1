/*
 * Wraps a goods tree group and keeps a settable selection flag beside it.
 */
using Artemis.Shared.Data;

namespace Artemis.Data;

public class GoodsTreeGroupWrapper
{
    public GoodsTreeGroupWrapper(IGoodsTreeGroup tree)
    {
        TreeGroup = tree;
    }

    public IGoodsTreeGroup TreeGroup { get; set; }

    public bool IsSelected { get; set; }
}
