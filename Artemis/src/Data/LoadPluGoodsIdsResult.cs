/*
 * Bundles goods GUID strings, GoodsItem objects and a boolean flag; both lists start null.
 */
using Artemis.Shared.Data;

namespace Artemis.Data;

public class LoadPluGoodsIdsResult
{
  public List<string> GoodsGuids { get; set; }
  public List<GoodsItem> Goods { get; set; }
  public bool FindByEanPackage { get; set; }
}
