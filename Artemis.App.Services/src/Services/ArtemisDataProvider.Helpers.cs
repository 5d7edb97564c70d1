namespace Artemis.App.Services.Services;

/// <summary>
/// Look-ups of the provider's code-list caches.
/// </summary>
internal static class CacheDictionaryExtensions
{
    /// <summary>
    /// The value under the key, or null when the key is null or not in the dictionary.
    /// </summary>
    public static TValue? TryGetValue<TValue>(this Dictionary<string, TValue> dictionary, string? key) where TValue : class
    {
        return key != null && dictionary.TryGetValue(key, out var value) ? value : null;
    }
}
