/*
 * Maps a PluReport header to the plu_reports SQLite table, keyed by an auto-increment ReportId,
 * with a unique Guid and indexes on PaperNoInt and CreateDate. SetData copies the report's values
 * into columns and keeps the object in DataValue, which is not stored. IsNewRecord treats a
 * ReportId of zero or less as a row without an id, SetRecId copies the row's ReportId to the
 * report, and SetDataFromDBObject pulls update and sync values from the row back to it.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    /// <summary>
    /// Hlavicka zaznamu pro plu sestavu
    /// </summary>
    [Table("plu_reports")]
    internal class DBPluReport : IDataJsonOwner<PluReport>, IDBHasGeneratedPrimaryKey, IDBHasDBCollumnsUpdate
    {
        public DBPluReport() : base()
        {
        }

        public DBPluReport(PluReport item) : this()
        {
            SetData(item);
        }

        /// <summary>
        /// SQLite fills this on insert because of AutoIncrement; SetData copies it from the
        /// report's own ReportId.
        /// </summary>
        [Column("report_id")]
        [AutoIncrement]
        [PrimaryKey]
        public int ReportId { get; set; }

        /// <summary>
        /// Unique, so a second report with the same Guid cannot be inserted.
        /// </summary>
        [Column("guid")]
        [MaxLength(40)]
        [Unique]
        public string Guid { get; set; } = String.Empty;

        [Column("paper_no")]
        [MaxLength(20)]
        public string? PaperNo { get; set; }

        /// <summary>
        /// Indexed for lookups and ordering by the numeric paper number.
        /// </summary>
        [Column("paper_no_int")]
        [Indexed]
        public int PaperNoInt { get; set; }

        [Column("state")]
        public int State { get; set; }

        /// <summary>
        /// Indexed so reports can be searched by creation time.
        /// </summary>
        [Column("create_date")]
        [Indexed]
        public DateTime CreateDate { get; set; }

        [Column("update_date")]
        public DateTime? UpdateDate { get; set; }

        [Column("papers_from")]
        public DateTime PapersFrom { get; set; }

        [Column("papers_to")]
        public DateTime PapersTo { get; set; }

        [Column("papers_count")]
        public int PapersCount { get; set; }

        [Column("total")]
        public decimal Total { get; set; }

        [Column("tax")]
        public decimal Tax { get; set; }

        [Column("currency_guid")]
        [MaxLength(40)]
        public string? CurrencyGuid { get; set; }

        [Column("user_guid")]
        [MaxLength(40)]
        public string? UserGuid { get; set; }

        [Column("sync_date")]
        public DateTime? SyncDate { get; set; }

        [Column("sync_state")]
        public int SyncState { get; set; }

        [Column("data")]
        public string? Data { get; set; }

        [Ignore]
        public PluReport? DataValue { get; set; }

        /// <summary>
        /// For example, a report with ReportId 0 is new, and one with ReportId 3 already has a row.
        /// </summary>
        public bool IsNewRecord()
        {
            return ReportId <= 0;
        }


        /// <summary>
        /// Only runs when DataValue is set; a row read back from the table has no DataValue, so the
        /// call changes nothing for it.
        /// </summary>
        public void SetRecId()
        {
            if (this.DataValue != null)
            {
                this.DataValue.ReportId = this.ReportId;
            }
        }

        /// <summary>
        /// Copies UpdateDate, SyncDate and SyncState to the report, each only when it differs; no
        /// report guid is copied back, unlike the payment mapping.
        /// </summary>
        public void SetDataFromDBObject()
        {
            if (this.DataValue != null)
            {
                if (this.UpdateDate != this.DataValue.UpdateDate)
                {
                    this.DataValue.UpdateDate = this.UpdateDate;
                }

                if (this.SyncDate != this.DataValue.SyncDate)
                {
                    this.DataValue.SyncDate = this.SyncDate;
                }

                if (this.SyncState != this.DataValue.SyncState)
                {
                    this.DataValue.SyncState = this.SyncState;
                }
            }
        }

        /// <summary>
        /// PapersFrom, PapersTo, PapersCount, Total and Tax are copied as they are, with no check
        /// on their range or order.
        /// </summary>
        public void SetData(PluReport data)
        {
            this.DataValue = data;
            this.ReportId = data.ReportId;
            this.Guid = data.Guid;
            this.PaperNo = data.PaperNo;
            this.PaperNoInt = data.PaperNoInt;

            this.State = data.State;
            this.CreateDate = data.CreateDate;
            this.UpdateDate = data.UpdateDate;
            this.PapersFrom = data.PapersFrom;
            this.PapersTo = data.PapersTo;

            this.PapersCount = data.PapersCount;
            this.Total = data.Total;

            this.Tax = data.Tax;
            this.CurrencyGuid = data.CurrencyGuid;
            this.UserGuid = data.UserGuid;
            this.SyncDate = data.SyncDate;
            // Copied directly, with no default for a missing value as in the payment mapping.
            this.SyncState = data.SyncState;
        }
    }
}
