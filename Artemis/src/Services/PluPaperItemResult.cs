using System.Collections.ObjectModel;
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;


namespace Artemis.Services
{

    /// <summary>
    /// Třída obsahující informace po operaci vložení zboží do dokladu. 
    /// </summary>
    public class PluPaperItemResult
    {

        public PluPaperItemResult(ArtOrder order)
        {
            Order = order;
        }

        /// <summary>
        /// Takes the order from addedRes, so addedRes must not be null.
        /// </summary>
        public PluPaperItemResult(PaperItemResult addedRes) : this(addedRes.Order)
        {
            AddedGoodsResult = addedRes;
        }

        /// <summary>
        /// Záznam zakázky na doklad
        /// </summary>
        public ArtOrder Order { get; set; }

        /// <summary>
        /// Informace o přidané položce zboží nebo pohledu na doklad
        /// </summary>
        public ArtGoodsItem GoodsQuantity { get; set; }

        /// <summary>
        /// Výsledek nalezení zboží pro jeho agregání
        /// </summary>
        public System.Collections.Generic.List<ArtGoodsItem> PluGoods { get; set; }

        /// <summary>
        /// Zobrazené zboží je z vyhledávání a má se vymazat po ukonční vyhledávání
        /// </summary>
        public bool IsSearchResut { get; set; }

        /// <summary>
        /// Výsledek přidání zboží do dokladu. V této struktuře se vrací pouze proto,
        /// že je tam použit object pool a původní strukutura se jaksi ztratí - spolu se služeb
        /// PaperService která je použita a již se dále nepoužívá. 
        /// </summary>
        public PaperItemResult AddedGoodsResult { get; set; }

        /// <summary>
        /// Builds a new collection on each call, numbering goods from 0 in PluGoods order. If
        /// PluGoods is null, the collection is empty. Changes to the returned collection don't
        /// reach PluGoods.
        /// </summary>
        public ObservableCollection<GoodsGroupGoodsItem> GetOrderedGoodsResult()
        {
            ObservableCollection<GoodsGroupGoodsItem> _OrderedGoodsResult = new ObservableCollection<GoodsGroupGoodsItem>();
            if (PluGoods != null)
            {
                var i = 0;
                foreach (var g in PluGoods)
                {
                    _OrderedGoodsResult.Add(new GoodsGroupGoodsItem(g.GetGoods(), i++));
                }
            }
            return _OrderedGoodsResult;
        }
    }
}
