// Stand-in for the maker's Tools library: extensions on dates (namespace Tools).
using System.Globalization;

namespace Tools;

/// <summary>
/// Period bounds and short printed forms of dates.
/// </summary>
public static class DateExtensions
{
    /// <summary>
    /// The first day of the date's month, at midnight.
    /// </summary>
    public static DateTime FirstDayOfMonth(this DateTime value) => new(value.Year, value.Month, 1, 0, 0, 0, value.Kind);

    /// <summary>
    /// The last day of the date's month, at midnight.
    /// </summary>
    public static DateTime LastDayOfMonth(this DateTime value) => new(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month), 0, 0, 0, value.Kind);

    /// <summary>
    /// The Monday of the date's week, at midnight.
    /// </summary>
    public static DateTime FirstDayOfWeek(this DateTime value)
    {
        var daysFromMonday = ((int)value.DayOfWeek + 6) % 7;
        return value.Date.AddDays(-daysFromMonday);
    }

    /// <summary>
    /// The Sunday of the date's week, at midnight.
    /// </summary>
    public static DateTime LastDayOfWeek(this DateTime value) => value.FirstDayOfWeek().AddDays(6);

    /// <summary>
    /// The date in the current culture's short form.
    /// </summary>
    public static string ToDateShortString(this DateTime value) => value.ToString("d", CultureInfo.CurrentCulture);

    /// <summary>
    /// The date alone, without time, in the current culture's short form.
    /// </summary>
    public static string ToDateOnlyShortString(this DateTime value) => DateOnly.FromDateTime(value).ToString("d", CultureInfo.CurrentCulture);

    /// <summary>
    /// The date and time (hours and minutes) in the current culture's short form.
    /// </summary>
    public static string ToDateTimeShortString(this DateTime value) => value.ToString("g", CultureInfo.CurrentCulture);

    /// <summary>
    /// Seconds since 1970-01-01 UTC; a local or unspecified time is taken as local time.
    /// </summary>
    public static int ToUnixTimestampInt(this DateTime value)
    {
        var utc = value.Kind == DateTimeKind.Utc ? value : value.ToUniversalTime();
        return (int)new DateTimeOffset(utc).ToUnixTimeSeconds();
    }
}
