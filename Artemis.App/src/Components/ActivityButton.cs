/*
 * Wraps a Button and an ActivityIndicator in one Grid cell, and binds each of them back to this
 * view's own bindable properties, so callers set Text, Command and the rest on the wrapper only.
 * While IsBusy is true, the indicator shows and runs on top of the button, and the button turns
 * input-transparent so taps do not reach it. Setting IsBusy back to false hides the indicator and
 * makes the button tappable again.
 */
using System.Windows.Input;

namespace Artemis.App.Components;

/// <summary>
/// A button that shows a running activity indicator, and takes no taps, while IsBusy is set.
/// </summary>
public class ActivityButton : ContentView
{
    /// <summary>
    /// The default is an empty string, so an unset wrapper shows a blank button rather than passing
    /// null to it.
    /// </summary>
    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(ActivityButton), string.Empty);

    public static readonly BindableProperty IsBusyProperty =
        BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(ActivityButton), false);

    /// <summary>
    /// -1 is also Button's own default CornerRadius, so leaving this unset changes nothing on the
    /// inner button.
    /// </summary>
    public static readonly BindableProperty CornerRadiusProperty =
        BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(ActivityButton), -1);

    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ActivityButton));

    public static readonly BindableProperty CommandParameterProperty =
        BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ActivityButton));

    public ActivityButton()
    {
        // Every binding below names this view as its source, so it reads the wrapper's properties
        // and not the inherited BindingContext of the page.
        var button = new Button();
        button.SetBinding(Button.TextProperty, new Binding(nameof(Text), source: this));
        button.SetBinding(Button.CornerRadiusProperty, new Binding(nameof(CornerRadius), source: this));
        button.SetBinding(Button.CommandProperty, new Binding(nameof(Command), source: this));
        button.SetBinding(Button.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
        // Only taps are blocked while busy; the Command stays bound, and its CanExecute is not
        // touched.
        button.SetBinding(InputTransparentProperty, new Binding(nameof(IsBusy), source: this));

        var indicator = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
        indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsBusy), source: this));
        // Binding IsVisible as well keeps an idle indicator from being drawn over the button.
        indicator.SetBinding(IsVisibleProperty, new Binding(nameof(IsBusy), source: this));

        // The Grid has no rows or columns, so both children share one cell, and the indicator,
        // added second, draws over the button.
        Content = new Grid { Children = { button, indicator } };
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }

    public int CornerRadius
    {
        get => (int)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }
}
