using System.Globalization;
using System.Text;

namespace Artemis.App.Services.Helpers;

/// <summary>
/// Search form of a text: lower case with the diacritics taken off, so "mlyn" finds "Mlýn".
/// Stored mirrors (goods name_norm) and the search input go through the same method.
/// </summary>
public static class SearchTextHelper
{
    /// <summary>
    /// Null for null; otherwise the text in lower case without diacritics.
    /// </summary>
    public static string? NormalizeForSearch(string? text)
    {
        if (text == null)
        {
            return null;
        }

        var decomposed = text.Normalize(NormalizationForm.FormD);
        var result = new StringBuilder(decomposed.Length);
        foreach (var c in decomposed)
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                result.Append(char.ToLowerInvariant(c));
            }
        }

        return result.ToString().Normalize(NormalizationForm.FormC);
    }
}
