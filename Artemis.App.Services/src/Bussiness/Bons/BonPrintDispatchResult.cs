using Artemis.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// Outcome of one pass of the bon dispatcher over the print queue.
/// </summary>
public class BonPrintDispatchResult
{
    /// <summary>Bons printed.</summary>
    public int Printed { get; set; }

    /// <summary>Queue tasks finished (printed or with nothing left to print).</summary>
    public int Done { get; set; }

    /// <summary>Tasks put back for a later attempt.</summary>
    public int Retried { get; set; }

    /// <summary>Tasks given up.</summary>
    public int Failed { get; set; }

    /// <summary>Printers of the plan that had nothing to print.</summary>
    public int SkippedTargets { get; set; }

    public List<string> OrderGuids { get; set; } = new();

    /// <summary>Codes of the printers something was printed on, in print order.</summary>
    public List<string> PrintedDeviceCodes { get; set; } = new();

    /// <summary>Messages for the user, each once.</summary>
    public List<string> Errors { get; set; } = new();

    public List<BonPrintFailure> Failures { get; set; } = new();
}

/// <summary>
/// One order whose bon did not print.
/// </summary>
public class BonPrintFailure
{
    public string? OrderGuid { get; set; }

    public string? DeviceCode { get; set; }

    public PrintFailureReason Reason { get; set; }

    public string Message { get; set; } = string.Empty;

    /// <summary>The task was given up, no more attempts follow.</summary>
    public bool GaveUp { get; set; }

    /// <summary>
    /// The same failure again: same printer, cause and message (the key notifications are
    /// de-duplicated by).
    /// </summary>
    public string Signature => $"{DeviceCode}|{Reason}|{Message}";
}
