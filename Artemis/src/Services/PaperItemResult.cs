using System.Collections.Generic;
using System.Linq;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;

namespace Artemis.Services
{
    /// <summary>
    /// Třída obsahující informace po operaci vložení zboží do dokladu. 
    /// </summary>
    public class PaperItemResult : PaperOperationResult
    {

        private List<DividerRecordInfo> _dividedRecordsInfo;

        private List<ArtOrderRecordItem> _dividedRecirds;

        public PaperItemResult(ArtOrder order) : base(order)
        {
        }

        public PaperItemResult(ArtOrder order, ArtOrderRecordItem newRecord) : this(order)
        {
            AddedRecord = newRecord;
        }

        /// <summary>
        /// Řádek dokladu s novým zbožím
        /// </summary>
        public ArtOrderRecordItem AddedRecord { get; set; }

        /// <summary>
        /// Změněné položky - pokud nejde o novou položku
        /// </summary>
        public List<ArtOrderRecordItem> ChangedRecords { get; set; }

        /// <summary>
        /// Vnitřní podrobnosti o nacházení ceny zboží z kritérií (použitá kampaeň a principy)
        /// </summary>
        public GoodsPrice AddedRecordPrice { get; set; }

        /// <summary>
        /// Informace o rozdělené nebo vyměněné položce dokladu z důvodu omezení ve kterých kampaních je 
        /// již vázáno na předchozí zboží
        /// </summary>
        public List<DividerRecordInfo> DividedRecordsInfo
        {
            get { return _dividedRecordsInfo; }
            set
            {
                // Assigning a new list drops the cached DividedRecirds, so it is rebuilt on the
                // next read. Changing the list in place does not drop the cache, and the old
                // projection stays.
                _dividedRecordsInfo = value;
                _dividedRecirds = null;
            }
        }

        public List<ArtOrderRecordItem> DividedRecirds
        {
            get
            {
                // Built lazily from the NewRecord of each entry. It stays null while
                // DividedRecordsInfo is null.
                if (_dividedRecirds == null && DividedRecordsInfo != null)
                {
                    this._dividedRecirds = this.DividedRecordsInfo?.Select(r => r.NewRecord).ToList();
                }

                return _dividedRecirds;
            }
        }

        public class DividerRecordInfo
        {

            public DividerRecordInfo(ArtOrderRecordItem origRecord, ArtOrderRecordItem newRecord)
            {
                this.OriginalRecord = origRecord;
                this.NewAddedRecord = newRecord;
            }

            /// <summary>
            /// OrigRecord and NewRecord are second names for OriginalRecord and NewAddedRecord and
            /// read and write the same values.
            /// </summary>
            public ArtOrderRecordItem OrigRecord
            {
                get { return OriginalRecord; }
                set { OriginalRecord = value; }
            }

            /// <summary>
            /// Původní položka, která byla přepsána
            /// </summary>
            public ArtOrderRecordItem OriginalRecord { get; set; }

            public ArtOrderRecordItem NewRecord
            {
                get { return NewAddedRecord; }
                set { NewAddedRecord = value; }
            }

            /// <summary>
            /// Nový přidaná položka
            /// </summary>
            public ArtOrderRecordItem NewAddedRecord { get; set; }

            /// <summary>
            /// The new record hangs under a new parent line, which takes it into the paper; it is
            /// not inserted into the paper by itself.
            /// </summary>
            public bool DoesNotInsertRecordToPaper => NewAddedRecord?.Parent != null;
        }
    }
}
