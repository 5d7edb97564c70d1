using Artemis.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// Small helpers the order operations share.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Splits the chosen records of the order into a new order (see DivideOrderRecordsAsync).
    /// </summary>
    public Task<PaperOperationResult> DivideOrderRecords(PaperOperationArgs paperArgs, DivideOrderRecordsArgs args, CancellationToken token = default)
    {
        return DivideOrderRecordsAsync(args, paperArgs, token);
    }

    private string GetResourceText(string resourceKey)
    {
        return _localizer[resourceKey];
    }

    /// <summary>
    /// A contact value (phone, e-mail, card) as the one-item list a contact keeps; a blank value
    /// gives null, and a value longer than maxLength is cut to it.
    /// </summary>
    private static List<string>? ToSingleValueList(string? value, int? maxLength = null)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        var text = value.Trim();
        if (maxLength.HasValue && text.Length > maxLength.Value)
        {
            text = text.Substring(0, maxLength.Value);
        }

        return new List<string> { text };
    }
}
