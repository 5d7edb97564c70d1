/*
 * Period kinds of interval reports and the export and send state of interval and PLU report syncs.
 */
namespace Artemis.Shared.Data;

public enum IntervalReportPeriodType
{
  Month = 0,
  Custom = 1,
}

public enum IntervalReportSyncState
{
  None = 0,
  Exported = 1,
  Sent = 2,
}

public enum PluReportSyncState
{
  None = 0,
  Exported = 1,
  Sent = 2,
}
