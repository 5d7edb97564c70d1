/*
 * Numbered choices for automatic reports and for the user scope of a cash report.
 */
namespace Artemis.Shared.Data;

public enum AutoReportFormat
{
  Csv = 1,
  Xml = 2,
  Both = 3,
}

public enum AutoReportPeriod
{
  Day = 1,
  Week = 2,
  Month = 3,
}

public enum CashReportForUserMode
{
  Unknown,
  AllUsers,
  SingleUser
}
