
/*
 * Report kinds for a cash register; OpenDay and OpenMonth reuse the DayReport and MonthReport
 * values.
 */
namespace Artemis
{
    public enum ArtCashRegisterReportType
    {
        None = 0,

        DayReport = 1,

        MonthReport = 2,
        OpenDay = DayReport,
        OpenMonth = MonthReport,
    }
}
