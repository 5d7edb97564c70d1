/*
 * Turns a bound bool into localized status text for XAML: true gives the running-job string from
 * AppResources, and false, null or any non-bool value gives the waiting string. Conversion is
 * one-way only.
 */
using Artemis.App.Properties;
using System.Globalization;

namespace Artemis.App.Helpers
{
    public class BoolToRunningTextConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isRunning && isRunning ? AppResources.TextConvJobRunning : AppResources.TextConvJobWaiting;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
