// Stand-in for the maker's Tools library: namespace Tools.Text (Text, character replacement and national characters to plain ASCII).
using System.Globalization;
using System.Text;

namespace Tools.Text;

/// <summary>
/// Character-level text conversions.
/// </summary>
public static class Text
{
    /// <summary>
    /// Replaces each character found in <paramref name="chars"/> by the character at the same
    /// position in <paramref name="replacements"/>; characters without a pair stay as they are.
    /// </summary>
    public static string ReplaceChars(string? text, string chars, string replacements)
    {
        if (string.IsNullOrEmpty(text))
            return text ?? string.Empty;
        var builder = new StringBuilder(text.Length);
        foreach (var ch in text)
        {
            var index = chars.IndexOf(ch);
            builder.Append(index >= 0 && index < replacements.Length ? replacements[index] : ch);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Turns national letters into their plain forms ("Žltý kôň" into "Zlty kon"), so the text can
    /// stand in a web address; null gives null.
    /// </summary>
    public static string? ConvertNationalToUrlString(string? text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        var builder = new StringBuilder(text.Length);
        foreach (var ch in text.Normalize(NormalizationForm.FormD))
        {
            if (CharUnicodeInfo.GetUnicodeCategory(ch) == UnicodeCategory.NonSpacingMark)
                continue;
            builder.Append(ch switch
            {
                'ß' => "ss",
                'Ł' => "L",
                'ł' => "l",
                'Đ' => "D",
                'đ' => "d",
                _ => ch.ToString(),
            });
        }
        return builder.ToString().Normalize(NormalizationForm.FormC);
    }
}
