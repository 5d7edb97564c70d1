using Artemis.App.Services.Helpers;

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex
{
    /// <summary>
    /// True when the search form of a value holds the (already normalised) search text.
    /// </summary>
    private static bool any(string? value, string searchNorm)
    {
        return SearchTextHelper.NormalizeForSearch(value)?.Contains(searchNorm, StringComparison.Ordinal) == true;
    }
}
