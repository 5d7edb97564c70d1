using System;
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Argumenty které se používají pro přidávání zboží do dokladu.
    /// </summary>
    public class GoodsToOrderArgs
    {

        public GoodsToOrderArgs(ArtGoodsItem goods)
        {
            Goods = goods;
        }
        /// <summary>
        /// Copies the PLU arguments, but Group, CampaignRule and CampaignGroup are not copied.
        /// </summary>
        public GoodsToOrderArgs(PluGoodsToOrderArgs args, ArtGoodsItem goods)
        {
            // A missing quantity means one unit.
            Quantity = args.Quantity.GetValueOrDefault(Decimal.One);
            VoucherCode = args.VoucherCode;
            Discount = args.Discount;
            // PriceDph is set before Price. When both are given, Price wins and PriceDph is
            // cleared.
            PriceDph = args.PriceDph;
            Price = args.Price;
            GroupName = args.GroupName;
            ParentRecord = args.ParentRecord;
            Goods = goods;
        }

        /// <summary>
        /// Sklaové jednotky množství
        /// Kg, ks, l ...
        /// </summary>
        public Decimal Quantity { get; set; } = Decimal.One;

        public ArtGoodsItem Goods { get; set; }

        public string VoucherCode { get; set; }

        /// <summary>
        /// Sleva v procentech
        /// </summary>
        public Decimal? Discount { get; set; }

        private decimal? _price;
        private decimal? _priceDph;

        /// <summary>
        /// Cena PĚ bez DPH
        /// </summary>
        public Decimal? Price
        {
            get => _price;
            // Price and PriceDph exclude each other. Setting one to a value clears the other,
            // while setting null leaves the other as it is.
            set
            {
                _price = value;
                if (value != null)
                    _priceDph = null;
            }
        }

        /// <summary>
        /// Cena PĚ s DPH
        /// </summary>
        public Decimal? PriceDph
        {
            get => _priceDph;
            set
            {
                _priceDph = value;
                if (value != null)
                    _price = null;
            }
        }

        /// <summary>
        /// Název skupiny zboží do které se zboží přidá
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Naačtená skupina kategorie
        /// </summary>
        public GoodsGroup Group { get; set; }

        /// <summary>
        /// Položka na kterou je naváaný tato položka. 
        /// Slouží při evidenci dovoleného omezení mezi dvěma kompoenntami (light cena, bonus).
        /// </summary>
        public ArtOrderRecordItem ParentRecord { get; set; }

        public ICampaignRule CampaignRule { get; set; }

        public ICampaignGroup CampaignGroup { get; set; }
    }     
}
