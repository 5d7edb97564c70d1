using System;
using Artemis.Bussiness.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Arguments for adding goods identified by a PLU. Values stay nullable so that unset ones can
    /// be told apart. A null Quantity becomes 1 when converted to GoodsToOrderArgs.
    /// </summary>
    public class PluGoodsToOrderArgs
    {

        public PluGoodsToOrderArgs(string plu) 
        {
            PLU = plu;
        }
        
        public Decimal? Quantity { get; set; }

        public string PLU { get; set; }

        public string VoucherCode { get; set; }

        /// <summary>
        /// Sleva v procentech
        /// </summary>
        public Decimal? Discount { get; set; }

        /// <summary>
        /// Cena bez DPH
        /// </summary>
        public Decimal? Price { get; set; }

        /// <summary>
        /// Cena s DPH
        /// </summary>
        public Decimal? PriceDph { get; set; }

        /// <summary>
        /// Jméno skupiny
        /// </summary>
        public string GroupName { get; set; }
        
        /// <summary>
        /// Položka na kterou je naváaný tato položka. 
        /// Slouží při evidenci dovoleného omezení mezi dvěma kompoenntami (light cena, bonus).
        /// </summary>
        public ArtOrderRecordItem ParentRecord { get; set; }


    }
}
