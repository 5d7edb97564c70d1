using System;
using System.Threading.Tasks;
using Artemis.App.Helpers;
using Artemis.App.Views.Base;
using AsyncAwaitBestPractices;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.UI.Xaml.Controls;

namespace Artemis.App.Platforms.Windows.Helpers
{
    /// <summary>
    /// Windows platformova implementacia <see cref="IToastMessage"/>:
    /// 
    /// spravu zobrazi ako Snackbar na aktualnej obrazovke (2 s, dlha 4 s);
    /// ked to nejde, zobrazi ju ako <see cref="ContentDialog"/>.
    /// </summary>
    internal class ToastMessagePlatform : IToastMessage
    {
        public void ToastAlert(string message, bool longAlert = false)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Snackbar na aktualnej obrazovke
                if (BaseContentPage.TryShowSnackbarOnCurrentPage(message, longAlert ? TimeSpan.FromSeconds(4) : TimeSpan.FromSeconds(2)))
                    return;

                // Ked sa Snackbar neda zobrazit, zobraz dialog
                ShowMessageAsync(message).SafeFireAndForget();
            });
        }

        /// <summary>
        /// Zobrazi spravu ako ContentDialog na prvom okne aplikacie.
        /// </summary>
        public static async Task ShowMessageAsync(string message)
        {
            var toast = new ContentDialog
            {
                Title = "Info",
                Content = message,
                CloseButtonText = "OK"
            };

            // This uses the first app window; if its platform view is not a WinUI Window, XamlRoot
            // stays null and ShowAsync will fail.
            toast.XamlRoot = (Application.Current.Windows[0].Handler.PlatformView as Microsoft.UI.Xaml.Window)
                ?.Content?.XamlRoot;

            await toast.ShowAsync();
        }
    }
}
