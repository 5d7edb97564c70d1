using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// Wraps a cash report header; the properties read the wrapped header.
/// </summary>
public class ArtCashReportHeader : IObjectGuidOwner, IDataObject
{
    private readonly CashReportHeader _header;

    public ArtCashReportHeader(CashReportHeader header)
    {
        _header = header;
    }

    public string Guid { get => _header.Guid; set => _header.Guid = value; }

    public string PaperNo => _header.PaperNo;

    public int PaperNoInt => _header.PaperNoInt;

    public DateTime CreateDate => _header.CreateDate;

    public int RecId => _header.ReportId;

    /// <summary>
    /// Cash reports go to the sync outbox under RecordType.CashReport.
    /// </summary>
    public int RecType => (int)RecordType;

    public RecordType RecordType => RecordType.CashReport;

    public bool SyncObject => true;

    public CashReportHeader GetHeader() => _header;
}
