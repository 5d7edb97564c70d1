using System;
using System.Collections.Generic;
using System.Globalization;

namespace Artemis.Shared.Data;

/// <summary>
/// Defines a version-check for synchronized data kinds.
/// </summary>
/// <remarks>
/// Semantics:
/// - versions.ServerTime is a server-stamped Unix milliseconds representing "now".
///   Clients must persist it as their `lastSync` and use it as the `since` parameter
///   for the next tick so that updates committed mid-flight are not missed.
/// - versions.Versions[Kind] is the server's current version marker for that kind.
///   Clients treat any value change as a signal to do an incremental pull.
/// </remarks>
public class SyncVersions
{
    /// <summary>
    /// Gets or sets the server time in Unix milliseconds.
    /// </summary>
    public long ServerTime { get; set; }

    /// <summary>
    /// Gets or sets the server's current version marker per sync kind.
    /// </summary>
    public Dictionary<string, string> Versions { get; set; } = new();
}

/// <summary>
/// Helpers for sync version markers, section times, and incremental `since` filters.
/// All filter boundaries in this protocol are in Unix milliseconds,
/// and record-level timestamps are represented with <see cref="DateTime"/>.
/// </summary>
public static class SyncVersionTime
{
    /// <summary>
    /// Converts a DateTime value to Unix milliseconds.
    /// Unspecified kind is interpreted as local time.
    /// </summary>
    public static long ToUnixMilliseconds(DateTime value)
    {
        // An Unspecified value is treated as local time before conversion. A UTC-origin value with
        // Unspecified kind would shift by the local offset.
        var local = value.Kind == DateTimeKind.Unspecified
            ? DateTime.SpecifyKind(value, DateTimeKind.Local)
            : value;
        // Calling DateTimeOffset on a local DateTime applies the current zone offset, including
        // DST, for that instant.
        return new DateTimeOffset(local).ToUnixTimeMilliseconds();
    }

    /// <summary>
    /// Restores a local-time DateTime value from Unix milliseconds.
    /// </summary>
    public static DateTime FromUnixMilliseconds(long milliseconds)
    {
        // Returns a DateTime of kind Unspecified, taken from a local-converted offset, so
        // ToUnixMilliseconds reads it back as local and the round trip holds.
        return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).ToLocalTime().DateTime;
    }

    /// <summary>
    /// Parses an optional numeric since value in Unix milliseconds.
    /// </summary>
    public static bool TryParse(string? value, out long milliseconds)
    {
        // The out value is 0 on every failure path, so callers must check the return value and not
        // test for 0.
        milliseconds = 0;
        if (string.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        // Invariant culture with an integer style keeps parsing independent of device locale; a
        // leading sign is accepted.
        if (!long.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture,
                out var parsed))
        {
            return false;
        }

        // Zero and negative values are rejected, so a missing or reset `since` falls back to a
        // full pull.
        if (parsed <= 0)
        {
            return false;
        }

        milliseconds = parsed;
        return true;
    }

    /// <summary>
    /// Converts a Unix millisecond filter into a local DateTime for existing SQL columns.
    /// SQL comparisons use `Date > DateTime`, so the boundary is shifted one millisecond down
    /// to keep the public API inclusive for the supplied Unix millisecond value.
    /// </summary>
    public static DateTime ToSqlLowerBound(long milliseconds)
    {
        // SQL uses a strict `>`, so shifting down 1 ms makes the bound inclusive. For 1000 the
        // bound becomes 999, and a row stamped exactly 1000 ms is included.
        return FromUnixMilliseconds(milliseconds).AddMilliseconds(-1);
    }

    /// <summary>
    /// Converts a version timestamp to the string shape used in sync version responses.
    /// </summary>
    public static string ToVersionString(long milliseconds)
    {
        // Invariant formatting keeps version strings identical across devices. Clients compare
        // them as opaque values, and any change means "pull".
        return milliseconds.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Converts a DateTime version value to the sync version string shape.
    /// </summary>
    public static string ToVersionString(DateTime value)
    {
        // Goes through Unix milliseconds, so two DateTimes that differ below 1 ms produce the same
        // version string.
        return ToVersionString(ToUnixMilliseconds(value));
    }
}

/// <summary>
/// Kind-name constants used by `/sync/versions` and `/sync/since/{kind}`.
/// Kept as strings to stay JSON-stable across clients of any language.
/// </summary>
public static class SyncKindNames
{
    /// <summary>
    /// Wire values are case-sensitive JSON keys. Changing one breaks clients that persist or
    /// compare these names.
    /// </summary>
    public const string GlobalSettings = "globalSettings";
    public const string DeviceSettings = "deviceSettings";
    public const string Devices = "devices";
    public const string Rooms = "rooms";
    public const string States = "states";
    public const string Kinds = "kinds";
    public const string Groups = "groups";
    public const string Goods = "goods";
    // JoinedGoods sync kind serves the JoinedGoodsSystem module configuration.
    public const string JoinedGoods = "joinedGoods";
    // DeliveryRules sync kind serves the FastDeliverySystem module configuration,
    // i.e. the per-state delivery rules collection.
    public const string DeliveryRules = "deliveryRules";
    // Users sync kind serves the application user accounts.
    public const string Users = "users";
    /// <summary>
    /// When adding a kind, also append it to All; otherwise fan-out requests will skip it.
    /// </summary>
    public const string PriceCampaigns = "priceCampaigns";

    /// <summary>
    /// All known kinds in a stable order. Suitable for fan-out (e.g. "give me everything").
    /// </summary>
    public static readonly string[] All =
    [
        GlobalSettings,
        DeviceSettings,
        Devices,
        Rooms,
        States,
        Kinds,
        Groups,
        Goods,
        JoinedGoods,
        DeliveryRules,
        Users,
        PriceCampaigns,
    ];
}

/// <summary>
/// Remote command payload posted by `POST /sync/remote` (and distributed via WebSocket
/// textmessage and `/sync/status` acknowledgement).
/// </summary>
/// <remarks>
/// Wire shape: a single string <c>what</c>, optionally carrying a single argument after a colon.
/// Recognized values:
///   <c>what              ::= pull | sync | receipts | payments | cashreports | backup | logs[:yyyyMMdd] | trace[:minutes]</c>
/// Receivers ignore unknown values and proceed with normal sync.
/// <para>
/// Argument <c>logs[:yyyyMMdd]</c> selects which day is packed by the <c>backup</c>
/// producer into <c>logs.zip</c>. Without the suffix the producer uses
/// <see cref="DateTime.Today"/>.
/// </para>
/// <para>
/// Argument <c>trace[:minutes]</c> updates the diagnostic trace level of
/// the local agent. Values are clamped to
/// [<see cref="TraceMinMinutes"/>, <see cref="TraceMaxMinutes"/>] minutes.
/// </para>
/// </remarks>
public static class SyncRemoteCommand
{
    /// <summary>
    /// Separates the command value from its optional argument.
    /// </summary>
    private const char Separator = ':';

    /// <summary>
    /// Format of the optional date argument carried by <c>logs[:yyyyMMdd]</c>.
    /// </summary>
    private const string LogsDateFormat = "yyyyMMdd";

    /// <summary>
    /// Maximum duration accepted for the diagnostic trace command.
    /// Larger values are clamped silently to keep the trace level bounded.
    /// </summary>
    public const int TraceMaxMinutes = 30;

    /// <summary>
    /// Minimum duration accepted for the diagnostic trace command.
    /// </summary>
    public const int TraceMinMinutes = 1;

    /// <summary>
    /// Splits the wire value into its base command and optional argument.
    /// </summary>
    public static bool TryParse(string? what, out string kind, out string? arg)
    {
        // Defaults are set first so every false return leaves kind empty and arg null.
        kind = string.Empty;
        arg = null;

        if (string.IsNullOrWhiteSpace(what))
        {
            return false;
        }

        var trimmed = what.Trim();
        // Only the first colon splits, so "logs:a:b" yields kind "logs" and arg "a:b".
        var sepIndex = trimmed.IndexOf(Separator);
        if (sepIndex < 0)
        {
            kind = trimmed;
            return true;
        }

        // The kind is not trimmed again, so "logs :x" gives kind "logs " with a trailing space.
        kind = trimmed.Substring(0, sepIndex);
        var rawArg = trimmed.Substring(sepIndex + 1).Trim();
        // A colon followed by nothing or only blanks gives a null arg, so "trace:" behaves like
        // "trace".
        arg = rawArg.Length == 0 ? null : rawArg;
        // A value starting with a colon, such as ":5", fails because the kind would be empty.
        return kind.Length > 0;
    }

    /// <summary>
    /// Parses the optional date argument carried by <c>backup</c>/<c>logs</c> commands.
    /// Returns <c>true</c> when the argument is missing or matches the <c>yyyyMMdd</c> format.
    /// </summary>
    public static bool TryGetLogsDate(string? arg, out DateTime? day)
    {
        day = null;
        if (string.IsNullOrWhiteSpace(arg))
        {
            // A missing argument is valid and returns true with a null day; the backup producer
            // then uses today.
            return true;
        }

        // Exact invariant parsing rejects other layouts and impossible dates. "20240230" fails
        // because February has no 30th.
        if (!DateTime.TryParseExact(arg.Trim(), LogsDateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var parsed))
        {
            return false;
        }

        // .Date drops any time part. DateTimeStyles.None leaves the kind Unspecified.
        day = parsed.Date;
        return true;
    }

    /// <summary>
    /// Parses the optional minute argument carried by <c>trace</c> commands and
    /// clamps the value to [<see cref="TraceMinMinutes"/>, <see cref="TraceMaxMinutes"/>].
    /// </summary>
    public static bool TryGetTraceMinutes(string? arg, out int minutes)
    {
        minutes = 0;
        if (string.IsNullOrWhiteSpace(arg))
        {
            // Unlike the logs date, a missing trace argument is a failure, because there is no
            // default duration.
            return false;
        }

        // Values too large for int fail here rather than being clamped.
        if (!int.TryParse(arg.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var raw))
        {
            return false;
        }

        // Clamps into 1..30: for example 0 becomes 1, 45 becomes 30, and -7 becomes 1.
        minutes = Math.Max(TraceMinMinutes, Math.Min(TraceMaxMinutes, raw));
        return true;
    }

    /// <summary>
    /// Convenience constructor for sending a backup command.
    /// </summary>
    public static string ForBackup() => "backup";

    /// <summary>
    /// Convenience constructor for sending a logs command targeting the supplied day,
    /// or without a day argument when the caller does not provide one.
    /// </summary>
    public static string ForLogs(DateTime? day = null)
    {
        // Uses the same format constant as TryGetLogsDate, so the produced value round-trips
        // through the parser.
        return day.HasValue
            ? $"logs{Separator}{day.Value.ToString(LogsDateFormat, CultureInfo.InvariantCulture)}"
            : "logs";
    }

    /// <summary>
    /// Convenience constructor for sending a trace command carrying the requested minutes.
    /// </summary>
    public static string ForTrace(int minutes)
    {
        // Clamps with the same bounds as the receiver, so the sent value always matches what the
        // receiver would apply.
        var clamped = Math.Max(TraceMinMinutes, Math.Min(TraceMaxMinutes, minutes));
        var arg = clamped.ToString(CultureInfo.InvariantCulture);
        return $"trace{Separator}{arg}";
    }
}

/// <summary>
/// Per-device sync telemetry snapshot uploaded by the device agents.
/// </summary>
public class SyncStatusReport
{
    /// <summary>
    /// Device-local Unix milliseconds at the moment the report was sent.
    /// Used by the server for drift detection.
    /// </summary>
    public long DeviceTime { get; set; }

    /// <summary>
    /// Build version of the application (e.g. the runtime CLI version).
    /// </summary>
    public string? AppVersion { get; set; }

    /// <summary>
    /// Schema version of the local Artemis SQL database, or 0 when unavailable.
    /// </summary>
    public int DatabaseVersion { get; set; }

    /// <summary>
    /// Pending entries awaiting beat-driven upload to the server.
    /// </summary>
    public SyncOutboxCounts Outbox { get; set; }

    /// <summary>
    /// Per-kind sync state keyed by sync kind name (<c>"rooms"</c>, <c>"states"</c>, …).
    /// </summary>
    public Dictionary<string, SyncKindStatus> Kinds { get; set; } = new();

    /// <summary>
    /// Unix milliseconds of the last <c>/sync/versions</c> probe.
    /// </summary>
    public long? LastVersionsCheck { get; set; }

    /// <summary>
    /// Last error message observed by the device, or <c>null</c> when there are no errors.
    /// </summary>
    public string? LastError { get; set; }

    /// <summary>
    /// Null until the device has handled a remote command; holds only the latest one.
    /// </summary>
    public SyncRemoteCommandStatus? LastRemoteCommand { get; set; }
}

/// <summary>
/// Outcome of the most recent remote command. The times are Unix milliseconds, and CompletedAt is
/// null while the command is still running.
/// </summary>
public class SyncRemoteCommandStatus
{
    public string? What { get; set; }
    public long ReceivedAt { get; set; }
    public long? CompletedAt { get; set; }
    public int Result { get; set; }
    public string? ReportCode { get; set; }
    public string? Error { get; set; }
}

/// <summary>
/// Per-kind sync state on a device.
/// </summary>
public class SyncKindStatus
{
    /// <summary>
    /// Last applied version-string for the kind, or <c>null</c> if the device
    /// has never observed one for this kind.
    /// </summary>
    public string? Version { get; set; }

    /// <summary>
    /// Unix milliseconds of the last successful incremental sync for that kind.
    /// </summary>
    public long? LastSync { get; set; }

    /// <summary>
    /// Last result for the kind.
    /// </summary>
    public int Result { get; set; }
}

/// <summary>
/// Pending entries awaiting beat-driven upload to the server.
/// </summary>
public class SyncOutboxCounts
{
    /// <summary>
    /// Per-queue counts of entries not yet uploaded. They are snapshot numbers, not running totals.
    /// </summary>
    public int Receipts { get; set; }
    public int Payments { get; set; }
    public int CashReports { get; set; }
    public int OrderTasks { get; set; }
    /// <summary>
    /// Earliest waiting time among still-waiting receipts, expressed in
    /// Unix milliseconds, or <c>null</c> when no receipts are pending.
    /// </summary>
    public long? OldestWaiting { get; set; }
}
