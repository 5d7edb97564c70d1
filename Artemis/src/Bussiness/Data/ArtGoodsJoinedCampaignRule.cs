/*
 * Presents one goods entry of a joined goods group as a campaign rule. It reads values from three
 * sources passed in once: the group for its id and min/max ratios, the item definition for number,
 * prices, quantities and flags, and the goods record for the rule text. No value is copied at
 * construction, so each read reflects the current state of those objects.
 */
using Artemis.Shared.Data;
using System;

namespace Artemis.Bussiness.Data
{
    public class ArtGoodsJoinedCampaignRule : ICampaignRule
    {
        readonly JoinedGoodsGroup joinedGroup;
        readonly JoinedGoodsGroupItem joinGoodsDef;
        readonly GoodsItem gds;
        OrderGoodsInfo _orderGoodsInfo;

        public ArtGoodsJoinedCampaignRule(JoinedGoodsGroup joinedGroup, JoinedGoodsGroupItem joinGoodsDef, GoodsItem gds)
        {
            this.joinedGroup = joinedGroup;
            this.joinGoodsDef = joinGoodsDef;
            this.gds = gds;
        }

        public int ItemNo => joinGoodsDef.ItemNo;

        public decimal? JoinedPrice => joinGoodsDef.Price.Price;

        public decimal? JoinedPriceDph => joinGoodsDef.Price.PriceDph;

        public decimal? JoinedDiscount => joinGoodsDef.Price.Discount;

        public decimal? JoinedDph => joinGoodsDef.Price.Dph;

        /// <summary>
        /// Built on first read from the definition's goods id and guid, and the same instance is
        /// returned from then on. Later changes to the definition do not reach it.
        /// </summary>
        public OrderGoodsInfo JoinedGoodsInfo
        {
            get
            {
                if (_orderGoodsInfo == null)
                    _orderGoodsInfo = new OrderGoodsInfo()
                    {
                        GoodsId = joinGoodsDef.GoodsId,
                        Guid = joinGoodsDef.GoodsGuid,
                    };

                return _orderGoodsInfo;
            }
        }

        public GoodsItem JoinedGoods => gds;

        public decimal? JoinedRatio => joinGoodsDef.JoinedRatio;

        public decimal? JoinedQuantity => joinGoodsDef.JoinedQuantity;

        public decimal? JoinedParentQuantity => joinGoodsDef.JoinedParentQuantity;

        /// <summary>
        /// A bitmask test: true only when the FastJoinedRecord bit is set in JoinedFlags, whatever
        /// other bits are set.
        /// </summary>
        public bool FastJoinedRecord => (joinGoodsDef.JoinedFlags & JoinedGoodsFlag.FastJoinedRecord) == JoinedGoodsFlag.FastJoinedRecord;

        public decimal? JoinedMaxQuantityRatio => joinGoodsDef.JoinedMaxQuantityRatio;

        public decimal? JoinedMaxGroupRatio => joinedGroup.MaxRatio;

        public decimal? JoinedMinGroupRatio => joinedGroup.MinRatio;

        public string JoinedGroupId => joinedGroup.JoinedGroupId;

        /// <summary>
        /// Falls back to the goods name when the PLU name is null, but not when it is an empty
        /// string.
        /// </summary>
        public string RuleText => gds.PLUName ?? gds.Name;

        public bool IsDailyMenuPrice => false;

        /// <summary>
        /// IsDailyMenuPrice is always false, so this is always true.
        /// </summary>
        public bool AddDiscountToJoinsFromCatPrice => !IsDailyMenuPrice;
    }
}
