namespace Artemis
{
    /// <summary>
    /// State of a cash register report. The values match CallStateCashReportType (Open = 1,
    /// Closed = 2), which the open reports are looked up by.
    /// </summary>
    public enum RestaurantAdminReportState
    {
        None = 0,

        Opened = 1,

        Close = 2,
    }
}
