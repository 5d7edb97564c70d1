namespace Artemis.Bussiness.Prints;

/// <summary>
/// Outcome of one pass of the receipt print dispatcher over the print queue.
/// </summary>
public class FinPaperPrintDispatchResult
{
    /// <summary>Receipts printed.</summary>
    public int Printed { get; set; }

    /// <summary>Queue tasks finished (printed, or with nothing left to print).</summary>
    public int Done { get; set; }

    /// <summary>Tasks put back for a later attempt.</summary>
    public int Retried { get; set; }

    /// <summary>Tasks given up.</summary>
    public int Failed { get; set; }

    public List<string> PaperGuids { get; set; } = new();

    /// <summary>Messages for the user, each once.</summary>
    public List<string> Errors { get; set; } = new();

    /// <summary>One entry per receipt that did not print.</summary>
    public List<FinPaperPrintFailure> Failures { get; set; } = new();
}

/// <summary>
/// One receipt that did not print.
/// </summary>
public class FinPaperPrintFailure
{
    public string? PaperGuid { get; set; }

    public string? PaperNo { get; set; }

    /// <summary>Table or room the receipt was made at.</summary>
    public string? PlaceName { get; set; }

    public string? Message { get; set; }
}
