/*
 * Connects HomePage's tap and pointer events to the commands of its HomePageViewModel, and calls
 * ApplyAdaptiveLayout on each new size. Each tap handler takes its command from the current
 * binding context and hands it to Run, so a tap before a HomePageViewModel is bound, or while its
 * command cannot execute, does nothing. The three paper and refund tiles share NavReceiptCommand,
 * and the three payment tiles share NavCashUpCommand.
 */
using System.Windows.Input;
using Artemis.App.ViewModels;

namespace Artemis.App.Views;

/// <summary>
/// The handlers HomePage.xaml names: a tapped tile opens the screen with its figures, the two
/// bottom actions open the sale and the parked orders, and the refresh button gives way while it
/// is pressed. The layout adapts to the page's size.
/// </summary>
public partial class HomePage
{
    private HomePageViewModel Model => BindingContext as HomePageViewModel;

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        ApplyAdaptiveLayout();
    }

    private void OnHeaderPapersTapped(object sender, TappedEventArgs e) => Run(Model?.NavReceiptCommand);

    private void OnPapersStatsTapped(object sender, TappedEventArgs e) => Run(Model?.NavReceiptCommand);

    private void OnRefundsTapped(object sender, TappedEventArgs e) => Run(Model?.NavReceiptCommand);

    private void OnAvgReceiptTapped(object sender, TappedEventArgs e) => Run(Model?.NavDashboardCommand);

    private void OnCashPaymentsTapped(object sender, TappedEventArgs e) => Run(Model?.NavCashUpCommand);

    private void OnCardPaymentsTapped(object sender, TappedEventArgs e) => Run(Model?.NavCashUpCommand);

    private void OnOtherPaymentsTapped(object sender, TappedEventArgs e) => Run(Model?.NavCashUpCommand);

    private void OnCreateChequeTapped(object sender, TappedEventArgs e) => Run(Model?.NavSaleCommand);

    private void OnOrdersTapped(object sender, TappedEventArgs e) => Run(Model?.NavSaleOdlCommand);

    private void OnRefreshPointerPressed(object sender, PointerEventArgs e)
    {
        if (sender is VisualElement element)
            element.Scale = 0.9;
    }

    private void OnRefreshPointerReleased(object sender, PointerEventArgs e)
    {
        if (sender is VisualElement element)
            element.Scale = 1;
    }

    /// <summary>
    /// A null command makes the comparison false, so only a command whose CanExecute(null) returns
    /// true is executed.
    /// </summary>
    private static void Run(ICommand command)
    {
        if (command?.CanExecute(null) == true)
            command.Execute(null);
    }

    private async System.Threading.Tasks.Task AnimateButtonTapSimple(Microsoft.Maui.Controls.Frame frame, System.Windows.Input.ICommand originalCommand, object originalCommandParameter)
    {
        try
        {
            var originalColor = frame.BackgroundColor;
            
            // The whole animation runs on the main thread and is awaited, so the command below
            // runs only after it ends, about 100 ms later (40 ms down, 60 ms back).
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Simple scale and flash effect
                await frame.ScaleTo(0.92, 40, Easing.CubicOut);
                
                // Slight flash
                var originalColorValue = frame.BackgroundColor;
                var lighterColor = originalColorValue;
                float h, s, l;
                var a = lighterColor.Alpha;
                lighterColor.ToHsl(out h, out s, out l);
                // Lightness rises by 0.12 and is capped at 1: a background at 0.50 flashes at
                // 0.62, and one at 0.95 at 1.0; hue, saturation and alpha are kept.
                l = Math.Min(1.0f, l + 0.12f);
                var newColor = Color.FromHsla(h, s, l, a);
                frame.BackgroundColor = newColor;
                
                await frame.ScaleTo(1.0, 60, Easing.CubicOut);
                frame.BackgroundColor = originalColorValue;
            });
            
            // Execute original command
            if (originalCommand?.CanExecute(originalCommandParameter) == true)
            {
                // CanExecute is asked first with the same parameter; an exception here or in the
                // animation goes to the empty catch, and the method returns quietly.
                originalCommand.Execute(originalCommandParameter);
            }
        }
        catch
        {
        }
    }

}
