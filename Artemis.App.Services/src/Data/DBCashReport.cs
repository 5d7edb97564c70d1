/*
 * Two sqlite-net rows keep cash reports: the header of a shift report, and the running totals per
 * device and currency. Each stores its whole domain object as JSON in data, next to a few copied
 * columns used for lookup and indexing. SetData fills those columns and DataValue. InsertItemData
 * then writes the JSON and inserts, and for a new row it calls SetRecId so the generated ReportId
 * is put into DataValue, then writes and updates the JSON once more. Reading back goes through
 * ToDataValue, which rebuilds DataValue from data.
 */
using Artemis.Data;
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// Header of a cash (working shift) report; the whole header is kept as JSON.
/// </summary>
[Table("cash_report_headers")]
class DBCashReportHeader : IDataJsonOwner<CashReportHeader>, IDBHasGeneratedPrimaryKey
{
    public DBCashReportHeader()
    {
    }

    public DBCashReportHeader(CashReportHeader item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// Report id PK
    /// </summary>
    [Column("report_id"), PrimaryKey, AutoIncrement]
    public int ReportId { get; set; }

    [Column("guid"), MaxLength(40), Unique]
    public string Guid { get; set; } = string.Empty;

    [Column("paper_no"), MaxLength(20), Indexed]
    public string PaperNo { get; set; } = string.Empty;

    [Column("paper_no_int"), Indexed]
    public int PaperNoInt { get; set; }

    [Column("create_date"), Indexed]
    public DateTime CreateDate { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    [Column("state")]
    public int State { get; set; }

    [Column("for_user_guid"), MaxLength(40)]
    public string? ForUserGuid { get; set; }

    [Column("for_user_mode")]
    public int ForUserMode { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public CashReportHeader? DataValue { get; set; }

    public bool IsNewRecord()
    {
        return ReportId <= 0;
    }

    /// <summary>
    /// InsertItemData calls this right after Insert: a header with ReportId 0 gets, say, 12 from
    /// sqlite-net, and this copies 12 into DataValue so the rewritten JSON carries the same key as
    /// the column.
    /// </summary>
    public void SetRecId()
    {
        // Without a DataValue there is no domain object to update, so nothing is copied.
        if (DataValue != null)
        {
            DataValue.ReportId = ReportId;
        }
    }

    public void SetData(CashReportHeader data)
    {
        DataValue = data;
        ReportId = data.ReportId;
        Guid = data.Guid;
        // A null paper number is stored as an empty string, so this column never holds null.
        PaperNo = data.PaperNo ?? string.Empty;
        PaperNoInt = data.PaperNoInt;
        CreateDate = data.CreateDate;
        // The enums are stored as their int values, so renumbering them changes what already
        // stored rows mean.
        SystemType = (int)data.SystemType;
        State = (int)data.State;
        // ForUserGuid stays null when the header has no ForUser.
        ForUserGuid = data.ForUser?.Guid;
        ForUserMode = (int)data.ForUserMode;
    }
}

/// <summary>
/// Running totals of a device and currency for a day (SystemType 1) or a month (SystemType 2);
/// the counted values are kept as JSON.
/// </summary>
[Table("cash_register_reports")]
class DBCashRegisterReport : IDataJsonOwner<CashRegisterReport>, IDBHasGeneratedPrimaryKey
{
    public DBCashRegisterReport()
    {
    }

    public DBCashRegisterReport(CashRegisterReport item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// Report id PK
    /// </summary>
    [Column("report_id"), PrimaryKey, AutoIncrement]
    public int ReportId { get; set; }

    /// <summary>
    /// A second new row whose Guid is already stored breaks the unique index, and its insert fails.
    /// </summary>
    [Column("guid"), MaxLength(40), Unique]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// Guid of the cash report header that closed this report.
    /// </summary>
    [Column("report_guid"), MaxLength(40), Indexed]
    public string? ReportGuid { get; set; }

    [Column("state"), Indexed]
    public int State { get; set; }

    [Column("system_type"), Indexed]
    public int SystemType { get; set; }

    [Column("report_group")]
    public int ReportGroup { get; set; }

    [Column("device_guid"), MaxLength(40), Indexed]
    public string? DevcieGuid { get; set; }

    [Column("currency_guid"), MaxLength(40)]
    public string? CurrencyGuid { get; set; }

    [Column("create_date")]
    public DateTime CreateDate { get; set; }

    [Column("papers_from"), Indexed]
    public DateTime? PapersFrom { get; set; }

    [Column("papers_to")]
    public DateTime? PapersTo { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public CashRegisterReport? DataValue { get; set; }

    public bool IsNewRecord()
    {
        return ReportId <= 0;
    }

    public void SetRecId()
    {
        if (DataValue != null)
        {
            DataValue.ReportId = ReportId;
        }
    }

    public void SetData(CashRegisterReport data)
    {
        DataValue = data;
        ReportId = data.ReportId;
        Guid = data.Guid;
        ReportGuid = data.ReportGuid;
        State = data.State;
        SystemType = data.SystemType;
        ReportGroup = data.ReportGroup;
        // The device and the currency are kept only by guid; a report without PrintDevice or
        // PaperCurrency gets null in these columns.
        DevcieGuid = data.PrintDevice?.Guid;
        CurrencyGuid = data.PaperCurrency?.Guid;
        CreateDate = data.CreateDate;
        PapersFrom = data.PapersFrom;
        PapersTo = data.PapersTo;
    }
}
