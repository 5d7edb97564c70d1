namespace Artemis.App.Views.Controls;

/// <summary>
/// A number that counts up (or down) from its current value to EndValue whenever EndValue
/// changes; the first count starts at StartValue.
/// </summary>
public class AnimatedNumericalView : Label
{
    private const string AnimationName = "AnimatedNumericalView";

    public static readonly BindableProperty StartValueProperty =
        BindableProperty.Create(nameof(StartValue), typeof(double), typeof(AnimatedNumericalView), 0d,
            propertyChanged: (b, o, n) => ((AnimatedNumericalView)b).Show((double)n));

    public static readonly BindableProperty EndValueProperty =
        BindableProperty.Create(nameof(EndValue), typeof(double), typeof(AnimatedNumericalView), 0d,
            propertyChanged: (b, o, n) => ((AnimatedNumericalView)b).CountTo((double)n));

    private double _shown;

    public double StartValue
    {
        get => (double)GetValue(StartValueProperty);
        set => SetValue(StartValueProperty, value);
    }

    public double EndValue
    {
        get => (double)GetValue(EndValueProperty);
        set => SetValue(EndValueProperty, value);
    }

    public TextAlignment HAlpha
    {
        get => HorizontalTextAlignment;
        set => HorizontalTextAlignment = value;
    }

    public TextAlignment VAlpha
    {
        get => VerticalTextAlignment;
        set => VerticalTextAlignment = value;
    }

    private void Show(double value)
    {
        _shown = value;
        Text = Math.Round(value).ToString("N0");
    }

    private void CountTo(double target)
    {
        this.AbortAnimation(AnimationName);
        var from = _shown;
        // Without a dispatcher (no window yet) the value is shown at once.
        if (Dispatcher == null)
        {
            Show(target);
            return;
        }
        this.Animate(AnimationName, new Animation(Show, from, target), length: 600, easing: Easing.CubicOut);
    }
}
