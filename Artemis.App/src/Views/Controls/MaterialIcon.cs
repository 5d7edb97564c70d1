/*
 * Shows an icon as text in the MaterialIcons font family. Each bindable property copies its new
 * value straight into the matching Label property: Icon to Text, IconColor to TextColor and Size
 * to FontSize.
 */
namespace Artemis.App.Views.Controls;

/// <summary>
/// A Material icon drawn from its name (the Material Icons font draws the name as its glyph).
/// </summary>
public class MaterialIcon : Label
{
    public static readonly BindableProperty IconProperty =
        BindableProperty.Create(nameof(Icon), typeof(string), typeof(MaterialIcon), string.Empty,
            propertyChanged: (b, o, n) => ((MaterialIcon)b).Text = (string)n);

    public static readonly BindableProperty IconColorProperty =
        BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(MaterialIcon), null,
            propertyChanged: (b, o, n) => ((MaterialIcon)b).TextColor = (Color)n);

    public static readonly BindableProperty SizeProperty =
        BindableProperty.Create(nameof(Size), typeof(double), typeof(MaterialIcon), 24d,
            propertyChanged: (b, o, n) => ((MaterialIcon)b).FontSize = (double)n);

    public MaterialIcon()
    {
        FontFamily = "MaterialIcons";
        // The Size callback runs only when Size changes, not for its default, so the constructor
        // copies the 24 default into FontSize itself; without this, an icon whose Size is never
        // set would keep the Label's own font size.
        FontSize = Size;
    }

    public string Icon
    {
        get => (string)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public Color IconColor
    {
        get => (Color)GetValue(IconColorProperty);
        set => SetValue(IconColorProperty, value);
    }

    public double Size
    {
        get => (double)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }

    /// <summary>
    /// HorizontalAlpha and VerticalAlpha store nothing of their own; they read and write the
    /// Label's text alignment.
    /// </summary>
    public TextAlignment HorizontalAlpha
    {
        get => HorizontalTextAlignment;
        set => HorizontalTextAlignment = value;
    }

    public TextAlignment VerticalAlpha
    {
        get => VerticalTextAlignment;
        set => VerticalTextAlignment = value;
    }
}
