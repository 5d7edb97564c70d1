using System.Diagnostics;
using System.Globalization;
using Artemis.Bussiness.Data;

namespace Artemis.Data;

/// <summary>
/// Which path changed a record's quantity: a business change (taking back quantity already sent,
/// which needs a permission) or a plain change that is only logged.
/// </summary>
public enum AuditQuantityBranch
{
    Bussiness,
    Logging
}

/// <summary>
/// What an audit row of a quantity change holds.
/// </summary>
public record AuditQuantitySpec(string Event, string? OldValue, string? NewValue, bool NotSent, AuditLevel? LevelOverride);

/// <summary>
/// Values written into audit rows in one form: numbers, labels and the extra data.
/// </summary>
public static class AuditValues
{
    /// <summary> A number as invariant text without trailing zeros; null stays null. </summary>
    public static string? Number(decimal? value)
    {
        return value?.ToString("0.############", CultureInfo.InvariantCulture);
    }

    /// <summary> The label of a paper: its number, and its table when it has one. </summary>
    public static string PaperLabel(string? paperNo, string? tableName)
    {
        var no = paperNo ?? string.Empty;
        return string.IsNullOrWhiteSpace(tableName) ? no : $"{no} ({tableName})";
    }

    /// <summary> Extra data of a row from name/value pairs; pairs without a value are left out. </summary>
    public static Dictionary<string, object> Data(params (string Key, object? Value)[] values)
    {
        var ret = new Dictionary<string, object>();
        foreach (var (key, value) in values ?? Array.Empty<(string, object?)>())
        {
            if (!string.IsNullOrWhiteSpace(key) && value != null)
                ret[key] = value;
        }
        return ret;
    }

    /// <summary> The data of a paper payment: kind, amount, number, and whether the paper's deletion removed it. </summary>
    public static Dictionary<string, object> PaymentData(ArtPaperJoinedPayment payment, bool paperDelete)
    {
        return Data(("paymentKind", payment?.PaymentKindName),
            ("amount", payment?.PayedValue),
            ("paymentNo", payment?.Payment?.PaperNo),
            ("paperDelete", paperDelete));
    }

    /// <summary> A print request is done unless it ended in an error; no message means it went through. </summary>
    public static bool IsPrintRequestDone(TraceEventType? messageType)
    {
        return messageType == null || messageType > TraceEventType.Error;
    }

    /// <summary>
    /// The row of a record quantity change: a new record is an add, others a quantity change with
    /// the old value. A business change is written from the header level on; a logged one at the
    /// event's own (record) level and is marked as touching quantity not yet sent.
    /// </summary>
    public static AuditQuantitySpec RecordQuantity(AuditQuantityBranch branch, bool isNewRecord, decimal oldQuantity, decimal newQuantity)
    {
        var isBusiness = branch == AuditQuantityBranch.Bussiness;
        return new AuditQuantitySpec(
            isNewRecord ? "paper.record_add" : "paper.record_quantity_change",
            isNewRecord ? null : Number(oldQuantity),
            Number(newQuantity),
            !isBusiness,
            isBusiness ? AuditLevel.Header : null);
    }
}
