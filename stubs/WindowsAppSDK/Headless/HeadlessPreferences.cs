// Stand-in for the Windows host's MAUI Preferences store: the key/value settings kept in a JSON file in the app's data folder.
using System.Globalization;
using System.Text.Json;
using Microsoft.Maui.Storage;

namespace WindowsAppSDK;

/// <summary>
/// One section per shared name (the default section has the empty name), each a map of key to
/// the value written as invariant text. Every change is saved to the file at once.
/// </summary>
internal sealed class HeadlessPreferences : IPreferences
{
    private readonly string _file;
    private readonly object _lock = new();
    private readonly Dictionary<string, Dictionary<string, string>> _sections;

    public HeadlessPreferences(string file)
    {
        _file = file;
        _sections = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file)) ?? new()
            : new();
    }

    public bool ContainsKey(string key, string? sharedName = null)
    {
        lock (_lock)
            return Section(sharedName).ContainsKey(key);
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (_lock)
        {
            if (Section(sharedName).Remove(key))
                Save();
        }
    }

    public void Clear(string? sharedName = null)
    {
        lock (_lock)
        {
            Section(sharedName).Clear();
            Save();
        }
    }

    /// <summary>
    /// Setting null removes the key.
    /// </summary>
    public void Set<T>(string key, T value, string? sharedName = null)
    {
        lock (_lock)
        {
            if (value is null)
                Section(sharedName).Remove(key);
            else
                Section(sharedName)[key] = ToText(value);
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        lock (_lock)
            return Section(sharedName).TryGetValue(key, out var text) ? FromText<T>(text) : defaultValue;
    }

    private Dictionary<string, string> Section(string? sharedName)
    {
        var name = sharedName ?? string.Empty;
        if (!_sections.TryGetValue(name, out var section))
            _sections[name] = section = new Dictionary<string, string>();
        return section;
    }

    private void Save()
    {
        var temp = _file + ".tmp";
        File.WriteAllText(temp, JsonSerializer.Serialize(_sections, new JsonSerializerOptions { WriteIndented = true }));
        File.Move(temp, _file, overwrite: true);
    }

    private static string ToText(object value) => value switch
    {
        DateTime dateTime => dateTime.ToString("O", CultureInfo.InvariantCulture),
        DateTimeOffset dateTimeOffset => dateTimeOffset.ToString("O", CultureInfo.InvariantCulture),
        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString() ?? string.Empty,
    };

    private static T FromText<T>(string text)
    {
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        object value = type == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
            : type == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
            : type.IsEnum ? Enum.Parse(type, text)
            : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        return (T)value;
    }
}
