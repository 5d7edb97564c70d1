/*
 * Adapts a shared joined goods group to a campaign group. It exposes the group's id, ratios, name
 * and order number, and it wraps the given rules as a read-only list.
 */
using System.Collections.Generic;

namespace Artemis.Bussiness.Data
{
    public class ArtJoinedGoodsGroup : ICampaignGroup
    {
        readonly Artemis.Shared.Data.JoinedGoodsGroup _joinedGroup;
        readonly IReadOnlyList<ICampaignRule> _joinedItems;

        public ArtJoinedGoodsGroup(Artemis.Shared.Data.JoinedGoodsGroup joinedGroup, IList<ICampaignRule> joinedItems)
        {
            _joinedGroup = joinedGroup;
            // The rules are exposed through a read-only wrapper, so consumers of Records cannot
            // add or remove items.
            _joinedItems = joinedItems.AsReadOnly();
        }

        public string JoinedGroupId => _joinedGroup.JoinedGroupId;

        public decimal? JoinedMaxGroupRatio => _joinedGroup.MaxRatio;

        public decimal? JoinedMinGroupRatio => _joinedGroup.MinRatio;

        /// <summary>
        /// A group with no item number sorts as 0.
        /// </summary>
        public int ItemNo => _joinedGroup.GroupItemNo ?? 0;

        public string GroupName => _joinedGroup.GroupName;

        public int? CampaignOrderNo => _joinedGroup.CampaignOrderNo;

        public IReadOnlyList<ICampaignRule> Records => _joinedItems;
    }
}
