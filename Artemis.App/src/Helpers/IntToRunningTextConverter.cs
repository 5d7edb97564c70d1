/*
 * Maps an integer job state code to localized status text: 0 stopped, 1 waiting, 2 running, 3
 * vetoed, 4 finished. Any other integer shows the error text, and null or non-integer input shows
 * the waiting text.
 */
using System;
using System.Globalization;
using Artemis.App.Properties;

namespace Artemis.App.Helpers;

[AcceptEmptyServiceProvider]
public class IntToRunningTextConverter :  IValueConverter, IMarkupExtension
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || !(value is int)) return AppResources.TextConvJobWaiting;        
        int v = (int)value;
        if (v == 0) return AppResources.TextConvJobStopped; 
        if (v == 1) return AppResources.TextConvJobWaiting; 
        if (v == 2) return AppResources.TextConvJobRunning; 
        if (v == 3) return AppResources.TextConvJobVetoed; 
        if (v == 4) return AppResources.TextConvJobFinished; 
        // Negative numbers and values above 4 fall through to here.
        return AppResources.TextConvJobError; 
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
