// Stand-in for CommunityToolkit.Maui: InvertedBoolConverter, a binding converter that turns a bool into its opposite.
using System.Globalization;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Converts true to false and false to true, in both directions; a value that is not a bool
/// (for example null before the source is set) counts as false and becomes true.
/// </summary>
public class InvertedBoolConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => !(value is bool b && b);

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => !(value is bool b && b);
}
