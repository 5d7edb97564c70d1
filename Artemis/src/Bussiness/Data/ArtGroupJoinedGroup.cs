/*
 * Represents a joined group as a record. It pairs the join definition with its goods tree group
 * and the collection of goods in that group. As a record, two instances are equal when all three
 * stored references compare equal.
 */
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data
{
    public record ArtGroupJoinedGroup : IGroupJoinedGroupRecord
    {
        readonly GoodsGroupJoined _joinGroup;
        readonly GoodsTreeGroup _group;
        readonly System.Collections.ObjectModel.ObservableCollection<GoodsGroupGoodsItem> _goods;

        public ArtGroupJoinedGroup(GoodsGroupJoined joinGroup, GoodsTreeGroup group, System.Collections.ObjectModel.ObservableCollection<GoodsGroupGoodsItem> goods)
        {
            _joinGroup = joinGroup;
            _group = group;
            _goods = goods;
        }

        public GoodsTreeGroup TreeGroup => _group;

        public int ItemNo => _joinGroup.ItemNo;

        /// <summary>
        /// The group's Group is cast explicitly, so a value of another type throws, while a null
        /// value gives an empty name.
        /// </summary>
        public string GroupName => ((GoodsGroupInfo)_group.Group)?.Name ?? string.Empty;

        public System.Collections.ObjectModel.ObservableCollection<GoodsGroupGoodsItem> GoodsItems => _goods;

        /// <summary>
        /// The id comes from the tree group's TreeGuid, not from the join definition.
        /// </summary>
        public string JoinedGroupId => _group.TreeGuid;
    }
}
