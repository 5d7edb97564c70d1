/*
 * Maps a Receipt onto one row of the SQLite receipts table. Fields used for lookup are copied into
 * their own, mostly indexed, columns, while the object itself sits in DataValue, which is not
 * stored. SetData, which the item constructor also runs, flattens the object into the columns.
 * SetRecId and SetDataFromDBObject work the other way, copying the row key and five row-owned
 * columns back into DataValue. Both do nothing until DataValue has been set.
 */
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data;

[Table("receipts")]
class DBReceipt : IDataJsonOwner<Receipt>, IDBHasGeneratedPrimaryKey, IDBHasDBCollumnsUpdate
{
    /// <summary>
    /// Row key, filled by SQLite on insert. A value of zero or less marks a row that has not been
    /// stored yet, which is what IsNewRecord tests.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Column("paper_id")]
    public int PaperId { get; set; }

    /// <summary>
    /// Unique across the table, so two receipts with the same Guid cannot both be stored.
    /// </summary>
    [Unique]
    [Column("guid")]
    [MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    [Indexed]
    [Column("paper_no")]
    [MaxLength(20)]
    public string PaperNo { get; set; } = string.Empty;

    /// <summary>
    /// Numeric form of the paper number in its own indexed column. SetData copies it as given and
    /// never derives it from PaperNo.
    /// </summary>
    [Indexed]
    [Column("paper_no_int")]
    public int PaperNoInt { get; set; } = 0;

    [Indexed]
    [Column("var_sym")]
    [MaxLength(50)]
    public string? VarSym { get; set; }

    [Indexed]
    [Column("spec_sym")]
    [MaxLength(40)]
    public string? SpecSym { get; set; }

    [Indexed]
    [Column("vat_group")]
    public int VatGroup { get; set; }

    [Indexed]
    [Column("create_date")]
    public DateTime CreateDate { get; set; } = DateTime.MinValue;

    [Indexed]
    [Column("issue_date")]
    public DateTime? IssueDate { get; set; }

    /// <summary>
    /// Holds IssueDate cut to midnight by SetData, so whole days can be matched without a time
    /// range.
    /// </summary>
    [Column("issue_date_day")]
    public DateTime? IssueDateDay { get; set; }

    [Indexed]
    [Column("supplied_date")]
    public DateTime? SuppliedDate { get; set; }

    [Column("supplied_date_day")]
    public DateTime? SuppliedDateDay { get; set; }

    [Column("update_date")]
    public DateTime? UpdateDate { get; set; }

    [Column("group_guid")]
    [MaxLength(40)]
    [Indexed]
    public string PaperGroupGuid { get; set; } = string.Empty;

    [Column("parent_group_guid")]
    [MaxLength(40)]
    [Indexed]
    public string PaperParentGroupGuid { get; set; } = string.Empty;

    [Column("currency_guid")]
    [MaxLength(40)]
    public string? CurrencyGuid { get; set; }

    [Column("order_guid")]
    [MaxLength(40)]
    public string OrderGuid { get; set; } = string.Empty;

    [Column("kind_guid")]
    [MaxLength(40)]
    public string? KindGuid { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    [Column("total")]
    public decimal Total { get; set; }

    [Column("tax")]
    public decimal Tax { get; set; }

    [Column("settlement")]
    public decimal Settlement { get; set; }

    [Column("user_guid")]
    [MaxLength(40)]
    public string? UserGuid { get; set; }

    [Column("customer_guid")]
    [MaxLength(40)]
    public string? CustomerGuid { get; set; }

    [Indexed]
    [Column("device_guid")]
    [MaxLength(40)]
    public string? DeviceGuid { get; set; }

    [Column("report_guid")]
    [MaxLength(40)]
    public string? ReportGuid { get; set; }

    [Column("plu_report_guid")]
    [MaxLength(40)]
    public string? PluReportGuid { get; set; }

    [Column("paper_flags")]
    public int PaperFlags { get; set; }

    [Column("payment_type")]
    public int PaymentType { get; set; }

    [Column("sync_date")]
    public DateTime? SyncDate { get; set; }

    [Column("sync_state")]
    public int SyncState { get; set; }

    [Column("paragon")]
    [MaxLength(16)]
    public string? Paragon { get; set; }

    /// <summary>
    /// SetData never assigns this text column, so it keeps whatever value it already had.
    /// </summary>
    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public Receipt? DataValue { get; set; }

    public DBReceipt()
    {
    }

    public DBReceipt(Receipt item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// A receipt whose PaperId, copied in by SetData, is above zero counts as already stored.
    /// </summary>
    public bool IsNewRecord()
    {
        return PaperId <= 0;
    }

    public void SetRecId()
    {
        if (this.DataValue is not null)
            this.DataValue.PaperId = this.PaperId;
    }

    /// <summary>
    /// Only these five columns flow back into DataValue, and each one is written only when it
    /// differs. Every other field of the object is left as it is.
    /// </summary>
    public void SetDataFromDBObject()
    {
        if (this.DataValue is not null)
        {
            if (ReportGuid != DataValue.ReportGuid)
                DataValue.ReportGuid = ReportGuid;

            if (PluReportGuid != DataValue.PluReportGuid)
                DataValue.PluReportGuid = PluReportGuid;

            if (UpdateDate != DataValue.UpdateDate)
                DataValue.UpdateDate = UpdateDate;

            if (SyncDate != DataValue.SyncDate)
                DataValue.SyncDate = SyncDate;

            if (SyncState != DataValue.SyncState)
                DataValue.SyncState = SyncState;
        }
    }

    public void SetData(Receipt data)
    {
        this.DataValue = data;

        PaperId = data.PaperId;
        Guid = data.Guid;

        PaperNo = data.PaperNo;
        PaperNoInt = data.PaperNoInt;
        VarSym = data.VarSym;
        SpecSym = data.SpecSym;
        VatGroup = data.VatGroup;

        CreateDate = data.CreateDate;
        UpdateDate = data.UpdateDate;
        SuppliedDate = data.SuppliedDate;
        // For example, a SuppliedDate of 14:30 on a given day gives a SuppliedDateDay of 00:00 on
        // that day. A null date stays null.
        SuppliedDateDay = data.SuppliedDate?.Date;
        IssueDate = data.IssueDate;
        IssueDateDay = data.IssueDate?.Date;

        SyncDate = data.SyncDate;
        SyncState = data.SyncState;

        CurrencyGuid = data.PaperCurrency?.Guid;

        // A receipt without Total stores 0 in all three amount columns.
        Total = data.Total?.Total ?? 0;
        Tax = data.Total?.Tax ?? 0;
        Settlement = data.Total?.Settlement ?? 0;

        // The group and order GUID columns are non-nullable, so a missing reference becomes an
        // empty string. The nullable GUID columns below keep null instead.
        PaperGroupGuid = data.PaperGroup?.Guid ?? string.Empty;
        PaperParentGroupGuid = data.PaperGroup?.ParentGroupGuid ?? string.Empty;
        OrderGuid = data.OrderReference?.Guid ?? string.Empty;
        UserGuid = data.Admin?.Guid;
        DeviceGuid = data.PrintDevice?.Guid;
        ReportGuid = data.ReportGuid;
        PluReportGuid = data.PluReportGuid;
        SystemType = data.PaperKind?.SystemType ?? default;
        KindGuid = data.PaperKind?.Guid;
        CustomerGuid = data.InvoiceContact?.PersonGuid;

        PaperFlags = data.PaperFlags;
        PaymentType = data.PaymentType;
        // Any null link in this chain leaves Paragon null.
        Paragon = data.FiskalData?.EkasaData?.Paragon?.ParagonNo;
    }
}
