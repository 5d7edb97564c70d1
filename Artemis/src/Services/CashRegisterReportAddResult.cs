using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// A cash register report after a paper or payment was counted into it (or taken out), and
/// whether that changed it.
/// </summary>
public record CashRegisterReportAddResult(CashRegisterReport Report, bool ReportWasChanged);
