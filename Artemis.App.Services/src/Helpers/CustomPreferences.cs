/*
 * Reads and writes app values as JSON strings, choosing per call between the plain preferences
 * store and secure storage. Both stores are injected, and the parameterless constructor falls back
 * to the platform defaults. Values use the default JsonSerializer options, not the options used
 * for the data columns.
 */
using System.Text.Json;
using Artemis.Services;
using Microsoft.Maui.Storage;

namespace Artemis.App.Services.Helpers;

/// <summary>
/// App preferences as JSON values: plain ones in <see cref="Preferences"/>, secrets in
/// <see cref="SecureStorage"/>.
/// </summary>
public class CustomPreferences : ICustomPreferences
{
    private readonly IPreferences _preferences;
    private readonly ISecureStorage _secureStorage;

    public CustomPreferences() : this(Preferences.Default, SecureStorage.Default)
    {
    }

    public CustomPreferences(IPreferences preferences, ISecureStorage secureStorage)
    {
        _preferences = preferences;
        _secureStorage = secureStorage;
    }

    public async ValueTask<T> GetItemAsync<T>(string key, bool useSecureStorage = false, CancellationToken cancellationToken = default)
    {
        // Passing default! lets a missing entry come back as default(T), which is null for
        // reference types.
        return await GetItemOrDefaultAsync<T>(key, default!, useSecureStorage, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<T> GetItemOrDefaultAsync<T>(string key, T defaultValue = default!, bool useSecureStorage = false, CancellationToken cancellationToken = default)
    {
        // Cancellation is checked only once, before the read starts.
        cancellationToken.ThrowIfCancellationRequested();
        var json = useSecureStorage
            ? await _secureStorage.GetAsync(key).ConfigureAwait(false)
            : _preferences.Get<string?>(key, null);
        // A missing or empty entry gives defaultValue, and so does stored JSON that reads as null,
        // for example after SetItemAsync with a null value; text that is not valid JSON for T
        // throws.
        return string.IsNullOrEmpty(json) ? defaultValue : JsonSerializer.Deserialize<T>(json) ?? defaultValue;
    }

    public async ValueTask SetItemAsync<T>(string key, T data, bool useSecureStorage = false, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        var json = JsonSerializer.Serialize(data);
        if (useSecureStorage)
        {
            await _secureStorage.SetAsync(key, json).ConfigureAwait(false);
        }
        else
        {
            _preferences.Set(key, json);
        }
    }

    public ValueTask<bool> ContainKeyAsync(string key, CancellationToken cancellationToken = default)
    {
        return ValueTask.FromResult(_preferences.ContainsKey(key));
    }

    public ValueTask RemoveItemAsync(string key, bool useSecureStorage = false, CancellationToken cancellationToken = default)
    {
        if (useSecureStorage)
        {
            _secureStorage.Remove(key);
        }
        else
        {
            _preferences.Remove(key);
        }

        return ValueTask.CompletedTask;
    }
}
