/*
 * Negates a boolean in both directions, so two-way bindings round-trip; a null or non-bool value
 * throws on the unboxing cast.
 */
using System;
using System.Globalization;

namespace Artemis.App.Helpers;

[AcceptEmptyServiceProvider]
public class InverseBoolConverter : IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
