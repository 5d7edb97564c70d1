/*
 * Formats a date for display, shifting DateTimeOffset values and UTC DateTime values to local
 * time. It uses one format string when the date falls on today and another for other days.
 * ConvertBack is not supported, and ProvideValue returns the same instance so the class works
 * directly as a markup extension.
 */
using Artemis.App.Properties;
using System;
using System.Globalization;
using System.Resources;

namespace Artemis.App.Helpers;

[AcceptEmptyServiceProvider]
public class DateTimeShortToStringConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return "—";
        }

        // Any other input type maps to default, which gives an empty string below; a DateTime of
        // local or unspecified kind is used as it is.
        DateTime localTime = value switch
        {
            DateTimeOffset dto => dto.LocalDateTime,
            DateTime dt => dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : dt,
            _ => default
        };

        if (localTime == default)
        {
            return string.Empty;
        }

        // A parameter such as "HH:mm|dd.MM. HH:mm" gives "HH:mm" for today and "dd.MM. HH:mm" for
        // other days; a parameter without exactly one '|' falls back to the standard "t" and "g"
        // formats.
        var seps = (parameter as string)?.Split('|');
        var labelToday = seps != null && seps.Length == 2 ? seps[0] : "t";
        var labelOtherDays = seps != null && seps.Length == 2 ? seps[1] : "g";

        if (localTime.Date == DateTime.Today)
        {
            return localTime.ToString(labelToday, culture);
        }
        return localTime.ToString(labelOtherDays, culture);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
