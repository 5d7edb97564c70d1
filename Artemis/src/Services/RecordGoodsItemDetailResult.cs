/*
 * Bundles the data returned for one goods item detail: the current item, OrigGoodsItem, quick
 * notes, campaigns, joined groups and optional menu choice groups.
 */
using System.Collections.Generic;
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Newtonsoft.Json;
using Tools.Text;

namespace Artemis.Services;


/// <summary>
/// Rozbalená určitá level, nebo základní
/// </summary>
public record RecordGoodsItemDetailResult
{
    public ArtGoodsItem GoodsItem { get; set; }
    public ArtGoodsItem OrigGoodsItem { get; set; }
    public IReadOnlyList<string> QuickNotes { get; set; }
    public IReadOnlyList<ICampaign> Campaigns { get; set; }
    public IReadOnlyList<IGroupJoinedGroupRecord> JoinedGroups { get; set; }
    /// <summary>
    /// Nullable, unlike the other lists.
    /// </summary>
    public IReadOnlyList<MenuChoiceGroup>? MenuGroups { get; set; }
}
