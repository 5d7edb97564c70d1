// Stand-in for the maker's Tools library: conversion and text extensions on objects and strings (namespace Tools).
using System.Globalization;
using System.Text;

namespace Tools;

/// <summary>
/// Conversions of setting values, objects and strings.
/// </summary>
public static class ObjectExtensions
{
    private static readonly string[] TrueTexts = ["true", "1", "t", ".t.", "y", "yes", "a", "ano", "on"];
    private static readonly string[] FalseTexts = ["false", "0", "f", ".f.", "n", "no", "nie", "ne", "off"];

    /// <summary>
    /// Reads a logical value from a bool, a number or a text such as "true", "1", ".T." or "ano";
    /// null when the value is missing or not a logical value.
    /// </summary>
    public static bool? ToBool(this object? value)
    {
        switch (value)
        {
            case null:
                return null;
            case bool b:
                return b;
            case string s:
                var text = s.Trim().ToLowerInvariant();
                if (text.Length == 0)
                    return null;
                if (TrueTexts.Contains(text))
                    return true;
                if (FalseTexts.Contains(text))
                    return false;
                var number = text.ToDecimal();
                return number.HasValue ? number.Value != 0 : null;
            case IConvertible convertible:
                try
                {
                    return convertible.ToDecimal(CultureInfo.InvariantCulture) != 0;
                }
                catch (FormatException)
                {
                    return null;
                }
                catch (InvalidCastException)
                {
                    return null;
                }
            default:
                return value.ToString().ToBool();
        }
    }

    /// <summary>
    /// Reads a logical value, or gives <paramref name="defaultValue"/> when there is none.
    /// </summary>
    public static bool ToBool(this object? value, bool defaultValue) => value.ToBool() ?? defaultValue;

    /// <summary>
    /// Reads a whole number; a number with decimals is rounded towards zero. Gives
    /// <paramref name="defaultValue"/> when the value is missing or not a number.
    /// </summary>
    public static int? ToInt(this object? value, int? defaultValue = null)
    {
        if (value is int i)
            return i;
        if (value is Enum e)
            return Convert.ToInt32(e, CultureInfo.InvariantCulture);
        var number = value.ToDecimal();
        if (!number.HasValue || number.Value > int.MaxValue || number.Value < int.MinValue)
            return defaultValue;
        return (int)decimal.Truncate(number.Value);
    }

    /// <summary>
    /// Reads a decimal number; a text may use a dot or a comma as its decimal separator and spaces
    /// between thousands. Gives <paramref name="defaultValue"/> when the value is missing or not a number.
    /// </summary>
    public static decimal? ToDecimal(this object? value, decimal? defaultValue = null)
    {
        switch (value)
        {
            case null:
                return defaultValue;
            case decimal d:
                return d;
            case bool b:
                return b ? 1 : 0;
            case string s:
                var text = s.Trim().Replace(" ", string.Empty).Replace("\u00A0", string.Empty);
                if (text.Length == 0)
                    return defaultValue;
                // The last dot or comma is the decimal separator; any earlier one groups thousands.
                var separator = text.LastIndexOfAny(['.', ',']);
                if (separator >= 0)
                {
                    var whole = text[..separator].Replace(".", string.Empty).Replace(",", string.Empty);
                    text = whole + "." + text[(separator + 1)..];
                }
                return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : defaultValue;
            case IConvertible convertible:
                try
                {
                    return convertible.ToDecimal(CultureInfo.InvariantCulture);
                }
                catch (System.Exception ex) when (ex is FormatException or InvalidCastException or OverflowException)
                {
                    return defaultValue;
                }
            default:
                return value.ToString().ToDecimal(defaultValue);
        }
    }

    /// <summary>
    /// Reads a date and time from a DateTime or a text in the current culture, ISO form or
    /// yyyyMMdd; null when the value is missing or not a date.
    /// </summary>
    public static DateTime? ToDateTime(this object? value)
    {
        switch (value)
        {
            case null:
                return null;
            case DateTime dt:
                return dt;
            case DateTimeOffset dto:
                return dto.LocalDateTime;
            case DateOnly date:
                return date.ToDateTime(TimeOnly.MinValue);
        }
        var text = value.ToString()?.Trim();
        if (string.IsNullOrEmpty(text))
            return null;
        if (DateTime.TryParseExact(text, ["yyyyMMdd", "yyyyMMddHHmmss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var exact))
            return exact;
        if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var current))
            return current;
        if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var invariant))
            return invariant;
        return null;
    }

    /// <summary>
    /// The value as text, or an empty string for null.
    /// </summary>
    public static string ToStringOrEmpty(this object? value) => value?.ToString() ?? string.Empty;

    /// <summary>
    /// The value as text, or <paramref name="defaultValue"/> for null.
    /// </summary>
    public static string? ToStringOrDefault(this object? value, string? defaultValue = null) => value?.ToString() ?? defaultValue;

    /// <summary>
    /// The number formatted with <paramref name="format"/>, or an empty string for null.
    /// </summary>
    public static string ToString(this decimal? value, string? format) => value?.ToString(format) ?? string.Empty;

    /// <summary>
    /// The number with exactly <paramref name="decimals"/> decimal places, as the "0.00" masks print
    /// it, or an empty string for null.
    /// </summary>
    public static string ToString(this decimal? value, int decimals) => value?.ToString("F" + Math.Max(0, decimals), CultureInfo.CurrentCulture) ?? string.Empty;

    /// <summary>
    /// The number formatted with <paramref name="mask"/> ("0.00", "0.###") and followed by
    /// <paramref name="suffix"/> (a currency symbol or a unit) after a space; a blank suffix adds nothing.
    /// </summary>
    public static string ToString(this decimal value, string? mask, string? suffix)
    {
        var text = value.ToString(mask);
        return string.IsNullOrWhiteSpace(suffix) ? text : text + " " + suffix;
    }

    /// <summary>
    /// The number formatted with <paramref name="mask"/> and followed by <paramref name="suffix"/>,
    /// or an empty string for null.
    /// </summary>
    public static string ToString(this decimal? value, string? mask, string? suffix) => value.HasValue ? value.Value.ToString(mask, suffix) : string.Empty;

    /// <summary>
    /// The number rounded to <paramref name="decimals"/> places, halves away from zero.
    /// </summary>
    public static decimal Round(this decimal value, int decimals)
    {
        if (decimals < 0)
            throw new ArgumentOutOfRangeException(nameof(decimals));
        return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// The number rounded to <paramref name="decimals"/> places, halves away from zero, keeping no
    /// more places than the rounded value needs; null stays null.
    /// </summary>
    public static decimal? RoundToValid(this decimal? value, int decimals)
    {
        if (!value.HasValue)
            return null;
        var rounded = value.Value.Round(decimals);
        return Math.Round(rounded, Math.Min(decimals, rounded.CountDecimalPlaces()), MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// The text without leading and trailing white space, or an empty string for null.
    /// </summary>
    public static string TrimOrEmpty(this string? value) => value?.Trim() ?? string.Empty;

    /// <summary>
    /// The text without leading and trailing white space; null stays null.
    /// </summary>
    public static string? TrimOrDefault(this string? value) => value?.Trim();

    /// <summary>
    /// The text in lower case, or an empty string for null.
    /// </summary>
    public static string ToLowerOrEmpty(this string? value) => value?.ToLower() ?? string.Empty;

    /// <summary>
    /// The text in lower case; null stays null.
    /// </summary>
    public static string? ToLowerOrDefault(this string? value) => value?.ToLower();

    /// <summary>
    /// Whether the text holds anything other than white space.
    /// </summary>
    public static bool HasText(this string? value) => !string.IsNullOrWhiteSpace(value);

    /// <summary>
    /// Compares two texts, ignoring case.
    /// </summary>
    public static bool EqualsIgnoreCase(this string? value, string? other) => string.Equals(value, other, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The first <paramref name="maxLength"/> characters of the text; null gives an empty string.
    /// </summary>
    public static string Truncate(this string? value, int maxLength)
    {
        if (string.IsNullOrEmpty(value) || maxLength <= 0)
            return string.Empty;
        return value.Length <= maxLength ? value : value[..maxLength];
    }

    /// <summary>
    /// Splits a list written as text ("a,b;c") into its trimmed, non-empty items.
    /// </summary>
    public static List<string> SplitToString(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return [];
        return value.Split([',', ';', '|', '\n', '\r'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
    }

    /// <summary>
    /// A number printed without trailing zeros in the current culture, e.g. 20.50 as "20,5".
    /// </summary>
    public static string PrintDecimalToStr(this decimal value) => value.ToString("0.############################", CultureInfo.CurrentCulture);

    /// <summary>
    /// A number printed without trailing zeros, or an empty string for null.
    /// </summary>
    public static string PrintDecimalToStr(this decimal? value) => value.HasValue ? value.Value.PrintDecimalToStr() : string.Empty;

    /// <summary>
    /// A number printed in the current culture with at least <paramref name="minDecimals"/>
    /// decimals, and more when the value has them, e.g. 1.5 with 2 as "1,50" and 1.125 as "1,125".
    /// </summary>
    public static string ToStringMinDecimals(this decimal value, int? minDecimals)
    {
        var decimals = Math.Max(Math.Max(minDecimals ?? 0, 0), value.CountDecimalPlaces());
        return value.ToString("F" + decimals, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// A number printed with at least <paramref name="minDecimals"/> decimals, or an empty string for null.
    /// </summary>
    public static string ToStringMinDecimals(this decimal? value, int? minDecimals) => value.HasValue ? value.Value.ToStringMinDecimals(minDecimals) : string.Empty;

    /// <summary>
    /// How many decimal places the number needs, trailing zeros not counted: 1.250 gives 2.
    /// </summary>
    public static int CountDecimalPlaces(this decimal value)
    {
        var text = value.ToString(CultureInfo.InvariantCulture);
        var point = text.IndexOf('.');
        return point < 0 ? 0 : text[(point + 1)..].TrimEnd('0').Length;
    }

    /// <summary>
    /// A number written in the current culture turned into the form scripts read: dot as the
    /// decimal separator, no group separators or spaces.
    /// </summary>
    public static string ToJsNumber(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return "0";
        var format = CultureInfo.CurrentCulture.NumberFormat;
        var text = value.Trim().Replace(" ", string.Empty).Replace("\u00A0", string.Empty);
        if (!string.IsNullOrEmpty(format.NumberGroupSeparator) && format.NumberGroupSeparator != format.NumberDecimalSeparator)
            text = text.Replace(format.NumberGroupSeparator, string.Empty);
        text = text.Replace(format.NumberDecimalSeparator, ".").Replace(',', '.');
        if (format.NegativeSign != "-")
            text = text.Replace(format.NegativeSign, "-");
        return text;
    }

    /// <summary>
    /// A phone number grouped for print: "+421905123456" as "+421 905 123 456".
    /// </summary>
    public static string ToPhoneFormat(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;
        var digits = new string(value.Where(char.IsDigit).ToArray());
        if (digits.Length < 6)
            return value.Trim();
        var prefix = value.TrimStart().StartsWith('+') ? "+" : string.Empty;
        var builder = new StringBuilder(prefix);
        // With an international prefix the country code (3 digits) stands apart, then groups of three.
        var start = 0;
        if (prefix.Length > 0 && digits.Length > 9)
        {
            var countryLength = digits.Length - 9;
            builder.Append(digits, 0, countryLength);
            start = countryLength;
        }
        for (var i = start; i < digits.Length; i += 3)
        {
            if (builder.Length > prefix.Length)
                builder.Append(' ');
            builder.Append(digits, i, Math.Min(3, digits.Length - i));
        }
        return builder.ToString();
    }

    /// <summary>
    /// A web address shortened for print: no scheme, no "www." and no trailing slash.
    /// </summary>
    public static string ToUrlTextFormat(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;
        var text = value.Trim();
        var scheme = text.IndexOf("://", StringComparison.Ordinal);
        if (scheme >= 0)
            text = text[(scheme + 3)..];
        if (text.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
            text = text[4..];
        return text.TrimEnd('/');
    }
}
