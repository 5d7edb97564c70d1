/*
 * Describes one fixed campaign, with id "join_gds" and ItemNo 0, that holds a given list of
 * campaign groups. It also acts as a root goods tree node. Its GoodsGroup is built once in the
 * constructor, with the campaign id as its Guid, and it stores the campaign name.
 */
using Artemis.Shared.Data;
using System.Collections.Generic;

namespace Artemis.Bussiness.Data
{
    public class ArtDefaultJoinedGoodsCampaign : ICampaign, IGoodsTreeGroup
    {
        readonly IReadOnlyList<ICampaignGroup> _cmpGroups;
        readonly GoodsGroup _group;

        public ArtDefaultJoinedGoodsCampaign(IReadOnlyList<ICampaignGroup> groups)
        {
            _cmpGroups = groups;
            _group = new GoodsGroup()
            {
                Guid = GroupGuid,
            };
        }

        public string CampaignId => "join_gds";

        public int ItemNo => 0;

        public string CampaignName
        {
            get => Group.Name;
            set
            {
                Group.Name = value;
            }
        }

        public IReadOnlyList<ICampaignGroup> CampaignGroups => _cmpGroups;

        /// <summary>
        /// The tree id adds "_tr" to the group guid, so it reads "join_gds_tr". The empty parent id
        /// marks this node as a root.
        /// </summary>
        public string TreeGuid => GroupGuid + "_tr";

        public string ParentTreeGuid => string.Empty;

        public string GroupGuid => CampaignId;

        /// <summary>
        /// One child is shown for each campaign group passed to the constructor.
        /// </summary>
        public int ChildsToShow => CampaignGroups.Count;

        public GoodsGroup Group => _group;
    }
}
