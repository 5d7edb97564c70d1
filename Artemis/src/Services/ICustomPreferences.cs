/*
 * Stores and reads typed preference items by key, each call optionally aimed at secure storage and
 * cancellable.
 */
namespace Artemis.Services;

public interface ICustomPreferences
{
    ValueTask<T> GetItemAsync<T>(string key, bool useSecureStorage = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// defaultValue itself defaults to default(T), such as 0 for int or null for reference types.
    /// </summary>
    ValueTask<T> GetItemOrDefaultAsync<T>(string key, T defaultValue = default, bool useSecureStorage = false, CancellationToken cancellationToken = default);

    ValueTask SetItemAsync<T>(string key, T data, bool useSecureStorage = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// Unlike the other members, it takes no useSecureStorage flag.
    /// </summary>
    ValueTask<bool> ContainKeyAsync(string key, CancellationToken cancellationToken = default);

    ValueTask RemoveItemAsync(string key, bool useSecureStorage = false, CancellationToken cancellationToken = default);
}
