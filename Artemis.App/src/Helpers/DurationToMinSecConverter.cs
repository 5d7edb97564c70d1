/*
 * Turns a TimeSpan, or a string that parses as one, into minutes and seconds text. The minute
 * count is zero-padded to a width taken from the parameter or from MinutePad. Null shows as
 * "0:00", unparseable input counts as zero, and ConvertBack throws.
 */
using Artemis.App.Properties;
using System;
using System.Globalization;

namespace Artemis.App.Helpers;

[AcceptEmptyServiceProvider]
public class DurationToMinSecConverter : IValueConverter, IMarkupExtension
{
    public int MinutePad
    {
        get;
        set;
    } = 3;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return "0:00";
        }

        if (!(value is TimeSpan timeSpan))
        {
            timeSpan = value is string strValue && TimeSpan.TryParse(strValue, out var parsed) ? parsed : TimeSpan.Zero;
        }

        var minutes = (long)Math.Floor(timeSpan.TotalMinutes);
        var secondsPart = Math.Abs(timeSpan.Seconds);
        var sign = timeSpan.Ticks < 0 ? "-" : "";
        var pad = MinutePad;
        // A positive integer parameter such as "2" overrides MinutePad; zero, negative or
        // non-numeric parameters are ignored.
        if (parameter is string padStr && int.TryParse(padStr, out var customPad) && customPad > 0)
        {
            pad = customPad;
        }
        // For 2 minutes 5 seconds with pad 3, minutes is 2 and the result is "002:05"; under one
        // minute the padding is dropped, so 45 seconds gives "0:45".
        return minutes == 0 ? $"{sign}0:{secondsPart:00}" : $"{sign}{Math.Abs(minutes).ToString($"D{pad}", culture)}:{secondsPart:00}";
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
