// Stand-in for the Windows host's MAUI SecureStorage: the secrets kept as plain JSON in a file in the app's data folder. NOT encrypted (Windows keeps them encrypted for the user); anyone who can read the data folder can read them.
using System.Text.Json;
using Microsoft.Maui.Storage;

namespace WindowsAppSDK;

/// <summary>
/// A map of key to value; every change is saved to the file at once.
/// </summary>
internal sealed class HeadlessSecureStorage : ISecureStorage
{
    private readonly string _file;
    private readonly object _lock = new();
    private readonly Dictionary<string, string> _values;

    public HeadlessSecureStorage(string file)
    {
        _file = file;
        _values = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? new()
            : new();
    }

    public Task<string?> GetAsync(string key)
    {
        lock (_lock)
            return Task.FromResult(_values.TryGetValue(key, out var value) ? value : null);
    }

    public Task SetAsync(string key, string value)
    {
        lock (_lock)
        {
            _values[key] = value;
            Save();
        }
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        lock (_lock)
        {
            if (!_values.Remove(key))
                return false;
            Save();
            return true;
        }
    }

    public void RemoveAll()
    {
        lock (_lock)
        {
            _values.Clear();
            Save();
        }
    }

    private void Save()
    {
        var temp = _file + ".tmp";
        File.WriteAllText(temp, JsonSerializer.Serialize(_values, new JsonSerializerOptions { WriteIndented = true }));
        File.Move(temp, _file, overwrite: true);
    }
}
