using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// Wraps a cash report header; the properties read the wrapped header.
/// </summary>
public class ArtCashReportHeader : IObjectGuidOwner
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

    public CashReportHeader GetHeader() => _header;
}
