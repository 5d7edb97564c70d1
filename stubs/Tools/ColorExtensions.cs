// Stand-in for the maker's Tools library: colours derived from texts and their printed forms (namespace Tools).
using System.Drawing;

namespace Tools;

/// <summary>
/// Gives every text its own stable colour (for example one per paper number) and prints colours as hex.
/// </summary>
public static class ColorExtensions
{
    /// <summary>
    /// The colour that belongs to the text: the same text always gives the same colour; null or
    /// empty text gives none.
    /// </summary>
    public static Color? ColorToText(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return null;
        // FNV-1a over the characters picks the hue, so the colour does not depend on the process.
        uint hash = 2166136261;
        foreach (var ch in text.Trim())
        {
            hash ^= ch;
            hash *= 16777619;
        }
        var hue = hash % 360;
        return FromHsl(hue, 0.65, 0.45);
    }

    /// <summary>
    /// The text's colour as "#RRGGBB", or an empty string when the text has none.
    /// </summary>
    public static string HexaSelectedColorToText(this string? text)
    {
        var color = text.ColorToText();
        return color.HasValue ? color.Value.ToHexColor() : string.Empty;
    }

    /// <summary>
    /// Lightens (positive <paramref name="correctionFactor"/>, up to 1) or darkens (negative, down
    /// to -1) the colour.
    /// </summary>
    public static Color ChangeColorBrightness(this Color color, float correctionFactor)
    {
        float red = color.R, green = color.G, blue = color.B;
        correctionFactor = Math.Clamp(correctionFactor, -1f, 1f);
        if (correctionFactor < 0)
        {
            correctionFactor = 1 + correctionFactor;
            red *= correctionFactor;
            green *= correctionFactor;
            blue *= correctionFactor;
        }
        else
        {
            red = (255 - red) * correctionFactor + red;
            green = (255 - green) * correctionFactor + green;
            blue = (255 - blue) * correctionFactor + blue;
        }
        return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
    }

    /// <summary>
    /// The colour as "#RRGGBB".
    /// </summary>
    public static string ToHexColor(this Color color) => $"#{color.R:X2}{color.G:X2}{color.B:X2}";

    private static Color FromHsl(double hue, double saturation, double lightness)
    {
        var chroma = (1 - Math.Abs(2 * lightness - 1)) * saturation;
        var segment = hue / 60.0;
        var x = chroma * (1 - Math.Abs(segment % 2 - 1));
        (double r, double g, double b) = (int)segment switch
        {
            0 => (chroma, x, 0d),
            1 => (x, chroma, 0d),
            2 => (0d, chroma, x),
            3 => (0d, x, chroma),
            4 => (x, 0d, chroma),
            _ => (chroma, 0d, x),
        };
        var m = lightness - chroma / 2;
        return Color.FromArgb((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255));
    }
}
