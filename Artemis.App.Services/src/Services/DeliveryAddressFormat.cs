namespace Artemis.App.Services.Services;

/// <summary>
/// How a delivery contact typed on the till is stored: trimmed names, and street, number and
/// floor in the one street line of the address.
/// </summary>
internal static class DeliveryAddressFormat
{
    /// <summary>
    /// A trimmed name with single spaces; null when blank.
    /// </summary>
    public static string? NormalizeName(string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        return string.Join(' ', value.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries));
    }

    public static string? NormalizeCity(string? value) => NormalizeName(value);

    /// <summary>
    /// "Street No" followed by the floor after a comma ("Main 12, 3"); the blank parts are left out.
    /// </summary>
    public static string? Pack(string? street, string? streetNo, string? floor)
    {
        string? line = string.Join(' ', new[] { NormalizeName(street), NormalizeName(streetNo) }.Where(p => p != null));
        string? floorText = NormalizeName(floor);
        if (string.IsNullOrEmpty(line))
        {
            return floorText;
        }

        return floorText == null ? line : $"{line}, {floorText}";
    }
}
