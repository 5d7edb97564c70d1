/*
 * Maps a Payment to the payments SQLite table, storing its scalar values in columns and its linked
 * objects (payment kind, account, currency, state, fiscal device, admin, terminal) only by Guid.
 * SetData flattens the Payment into the columns and keeps the object in DataValue, which is not
 * stored. The row is keyed by an auto-increment PaperId, and IsNewRecord uses it to tell a new row
 * from an existing one. SetRecId and SetDataFromDBObject copy values held by the row back into the
 * kept Payment.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    /// <summary>
    /// Zaznam pro evidenci platby
    /// </summary>
    [Table("payments")]
    internal class DBPayment : IDataJsonOwner<Shared.Data.Payment>, IDBHasGeneratedPrimaryKey, IDBHasDBCollumnsUpdate
    {
        public DBPayment() : base()
        {
        }

        public DBPayment(Shared.Data.Payment item) : this()
        {
            SetData(item);
        }

        /// <summary>
        /// SQLite assigns this value on insert because of AutoIncrement; SetData fills it from the
        /// Payment's RecId.
        /// </summary>
        [Column("paper_id")]
        [AutoIncrement]
        [PrimaryKey]
        public int PaperId { get; set; }

        /// <summary>
        /// Guid is not the key but is Unique, so a second row with an existing Guid is rejected by
        /// the table.
        /// </summary>
        [Column("guid")]
        [MaxLength(40)]
        [Unique]
        public string Guid { get; set; } = String.Empty;

        [Column("paper_no")]
        public string? PaperNo { get; set; }

        [Column("paper_no_int")]
        public int PaperNoInt { get; set; }

        /// <summary>
        /// The property name differs from the column: the payment kind's Guid is stored in
        /// payment_guid.
        /// </summary>
        [Column("payment_guid")]
        [MaxLength(40)]
        public string? PaymentKindGuid { get; set; }

        [Column("account_guid")]
        [MaxLength(40)]
        public string? AccountGuid { get; set; }

        [Column("currency_guid")]
        [MaxLength(40)]
        public string? CurrencyGuid { get; set; }

        [Column("create_date")]
        public DateTime CreateDate { get; set; }

        [Column("update_date")]
        public DateTime? UpdateDate { get; set; }

        [Column("close_date")]
        public DateTime? CloseDate { get; set; }

        [Column("request_date")]
        public DateTime? RequestDate { get; set; }

        [Column("text")]
        public string? Text { get; set; }

        [Column("ballance")]
        public decimal? Ballance { get; set; }

        [Column("payed_value")]
        public decimal? PayedValue { get; set; }

        [Column("var_sym")]
        public string? VarSym { get; set; }

        [Column("quantity")]
        public decimal? Quantity { get; set; }

        [Column("price_course")]
        public decimal? PriceCourse { get; set; }

        [Column("bank_no")]
        public string? BankNo { get; set; }

        [Column("item_type")]
        public int? ItemType { get; set; }

        [Column("device_guid")]
        [MaxLength(40)]
        public string? DeviceGuid { get; set; }

        [Column("item_system_type")]
        public int ItemSysType { get; set; }

        [Column("flags")]
        public int Flags { get; set; }

        /// <summary>
        /// The admin's Guid is kept in the user_guid column.
        /// </summary>
        [Column("user_guid")]
        [MaxLength(40)]
        public string? AdminGuid { get; set; }

        [Column("state_guid")]
        [MaxLength(40)]
        public string? StateGuid { get; set; }

        [Column("terminal_guid")]
        [MaxLength(40)]
        public string? TerminalGuid { get; set; }

        [Column("report_guid")]
        [MaxLength(40)]
        public string? ReportGuid { get; set; }

        [Column("sync_date")]
        public DateTime? SyncDate { get; set; }

        [Column("sync_state")]
        public int SyncState { get; set; }

        [Column("data")]
        public string? Data { get; set; }

        [Ignore]
        public Shared.Data.Payment? DataValue { get; set; }

        /// <summary>
        /// A PaperId of zero or less means no row id yet; e.g. a Payment with RecId 0 gives PaperId
        /// 0 and counts as new, while RecId 15 counts as existing.
        /// </summary>
        public bool IsNewRecord()
        {
            return PaperId <= 0;
        }


        /// <summary>
        /// Copies the row id into the Payment's RecId so it matches the stored row; does nothing
        /// when DataValue is null, as for a row read from the table.
        /// </summary>
        public void SetRecId()
        {
            if (this.DataValue != null)
            {
                this.DataValue.RecId = this.PaperId;
            }
        }

        /// <summary>
        /// Copies only ReportGuid, UpdateDate, SyncDate and SyncState from the row to the Payment,
        /// each only when the values differ; all other Payment fields stay as they are, and nothing
        /// happens when DataValue is null.
        /// </summary>
        public void SetDataFromDBObject()
        {
            if (this.DataValue != null)
            {
                if (this.ReportGuid != this.DataValue.ReportGuid)
                {
                    this.DataValue.ReportGuid = this.ReportGuid;
                }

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

        public void SetData(Shared.Data.Payment data)
        {
            this.DataValue = data;
            // RecId becomes the primary key, so a Payment that already carries a RecId maps to its
            // existing row.
            this.PaperId = data.RecId;
            this.Guid = data.Guid;
            this.PaperNo = data.PaperNo;
            this.PaperNoInt = data.PaperNoInt;
            // Missing linked objects give a null Guid column instead of an exception, through the
            // null-conditional access.
            this.PaymentKindGuid = data.PaymentKind?.Guid;
            this.AccountGuid = data.AccountKind?.Guid;
            this.CurrencyGuid = data.PaperCurrency?.Guid;
            this.CreateDate = data.CreateDate;
            this.UpdateDate = data.UpdateDate;
            this.CloseDate = data.CloseDate;
            this.RequestDate = data.RequestDate;
            this.Text = data.Text;
            this.Ballance = data.Ballance;
            this.PayedValue = data.PayedValue;
            this.VarSym = data.VarSym;
            this.Quantity = data.Quantity;
            this.PriceCourse = data.PriceCourse;
            this.BankNo = data.BankNo;
            this.ItemType = data.ItemType;
            this.ItemSysType = data.ItemSysType;
            this.Flags = data.Flags;
            this.StateGuid =data.PaymentState?.Guid;
            // The device column takes its Guid from FiskalInfo.
            this.DeviceGuid = data.FiskalInfo?.Guid;
            this.AdminGuid = data.Admin?.Guid;
            this.TerminalGuid =  data.TerminalInfo?.Guid;
            this.ReportGuid = data.ReportGuid;
            // A null SyncState is stored as 0 because the column is not nullable;
            // SetDataFromDBObject then writes 0 back, since null differs from 0.
            this.SyncState = data.SyncState ?? 0;
            this.SyncDate = data.SyncDate;
        }
    }
}
