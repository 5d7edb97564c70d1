namespace Artemis.App.Services.Services;

/// <summary>
/// Work shifts that end at a set hour of the next morning (DefaultDashBoardShiftWorkDayEnd).
/// </summary>
internal static class WorkShiftHelper
{
    /// <summary>
    /// Start of the work shift <paramref name="now"/> falls in: today at the end hour, or the day
    /// before when the end hour has not come yet.
    /// </summary>
    public static DateTime GetWorkShiftDate(DateTime now, int workDayEndHour)
    {
        int hour = Math.Clamp(workDayEndHour, 0, 23);
        DateTime start = now.Date.AddHours(hour);
        return now >= start ? start : start.AddDays(-1);
    }
}
