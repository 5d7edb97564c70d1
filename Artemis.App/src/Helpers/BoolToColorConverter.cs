/*
 * Turns a bound bool into a color for XAML bindings: true gives green, and false, null or any
 * non-bool value gives gray.
 */
using System.Globalization;

namespace Artemis.App.Helpers
{
    public class BoolToColorConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value is bool isRunning && isRunning) ? Colors.Green : Colors.Gray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns this instance, so the markup extension is the converter itself.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
