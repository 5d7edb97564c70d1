// Stand-in for the maker's Tools library: namespace Tools.Data (StringParameterList of key=value settings, Position, VATRateDecimal).
using System.Text;

namespace Tools.Data;

/// <summary>
/// One "key=value" entry of a <see cref="StringParameterList"/>.
/// </summary>
public class StringParameter
{
    public StringParameter(string key, string? value)
    {
        Key = key;
        Value = value;
    }

    public string Key { get; }

    public string? Value { get; set; }

    public override string ToString() => $"{Key}={Value}";
}

/// <summary>
/// An ordered list of "key=value" settings, as device output settings are stored and sent.
/// </summary>
public class StringParameterList : List<StringParameter>
{
    /// <summary>
    /// Whether keys differ by case; true unless set otherwise.
    /// </summary>
    public bool IsCaseSensitive { get; set; } = true;

    private StringComparison KeyComparison => IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

    /// <summary>
    /// Appends an entry.
    /// </summary>
    public void Add(string key, string? value) => Add(new StringParameter(key, value));

    /// <summary>
    /// The value stored under the key, or null when the key is absent.
    /// </summary>
    public string? GetValue(string key) => Find(p => string.Equals(p.Key, key, KeyComparison))?.Value;

    /// <summary>
    /// Replaces the value stored under the key, or appends the key when it is absent.
    /// </summary>
    public void SetValue(string key, string? value)
    {
        var parameter = Find(p => string.Equals(p.Key, key, KeyComparison));
        if (parameter == null)
            Add(key, value);
        else
            parameter.Value = value;
    }

    /// <summary>
    /// Stores the logical value as "True" or "False".
    /// </summary>
    public void SetValue(string key, bool value) => SetValue(key, value.ToString());

    /// <summary>
    /// Stores the number as text; null stores a null value.
    /// </summary>
    public void SetValue(string key, int? value) => SetValue(key, value?.ToString(System.Globalization.CultureInfo.InvariantCulture));

    /// <summary>
    /// Parses "key=value" entries split by <paramref name="separator"/>; blank entries are skipped,
    /// an entry without "=" gets a null value, and keys and values are trimmed.
    /// </summary>
    public static StringParameterList GetList(string? text, string separator)
    {
        var result = new StringParameterList();
        if (string.IsNullOrEmpty(text))
            return result;
        foreach (var entry in text.Split(separator, StringSplitOptions.RemoveEmptyEntries))
        {
            if (string.IsNullOrWhiteSpace(entry))
                continue;
            var equals = entry.IndexOf('=');
            if (equals < 0)
                result.Add(entry.Trim(), null);
            else
                result.Add(entry[..equals].Trim(), entry[(equals + 1)..].Trim());
        }
        return result;
    }

    /// <summary>
    /// The entries as "key=value" lines, the form <see cref="GetList"/> reads with "\n".
    /// </summary>
    public override string ToString()
    {
        var builder = new StringBuilder();
        foreach (var parameter in this)
        {
            if (builder.Length > 0)
                builder.Append('\n');
            builder.Append(parameter.Key).Append('=').Append(parameter.Value);
        }
        return builder.ToString();
    }
}

/// <summary>
/// A geographic position.
/// </summary>
public readonly record struct Position(double Latitude, double Longitude);

/// <summary>
/// A VAT rate in percent.
/// </summary>
public readonly record struct VATRateDecimal(decimal Rate);
