using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Data;

/// <summary>
/// What a cash report shows: its type, the period, the device, the report number shown and how
/// rows are grouped. With no report number the current (open) report is loaded.
/// </summary>
public record LoadCashReportArgs
{
	public ArtCashReportShowType ReportType { get; set; }

	public bool GroupToPersons { get; set; }

	public bool GroupToStates { get; set; }

	public DateTime? ReportFrom { get; set; }

	public DateTime? ReportTo { get; set; }

	public ArtUser? FilteredPerson { get; set; }

	public FiskalDevice? ReportDevice { get; set; }

	public List<FiskalDevice>? AllDevices { get; set; }

	public LoadLoadCashReportHeader? ShowedReportNo { get; set; }
}

/// <summary>
/// A closed report picked to be shown: its paper number and its header guid.
/// </summary>
public record LoadLoadCashReportHeader(string? PaperNo, string? ReportGuid);
