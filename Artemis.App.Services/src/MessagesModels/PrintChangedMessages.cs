using Artemis.Bussiness.Prints;
using Artemis.Data;

namespace Artemis.MessagesModels;

/// <summary>
/// Tasks of the print queue changed state; an empty <see cref="TaskIds"/> means a change not tied
/// to particular tasks (a cleanup).
/// </summary>
public class PrintQueueChangedMessage
{
    public List<int> TaskIds { get; set; } = new();

    public PrintTaskKind? Kind { get; set; }
}

/// <summary>
/// Receipts were printed, or failed to print.
/// </summary>
public class FinPaperPrintChangedMessage
{
    public List<string> PaperGuids { get; set; } = new();

    public int Printed { get; set; }

    /// <summary>Receipts still waiting in the queue.</summary>
    public int Pending { get; set; }

    public int Failed { get; set; }

    public List<string> Errors { get; set; } = new();

    public List<FinPaperPrintFailure> Failures { get; set; } = new();
}

/// <summary>
/// Bons of orders were printed, or failed to print.
/// </summary>
public class BonPrintChangedMessage
{
    public List<string> OrderGuids { get; set; } = new();

    public int Printed { get; set; }

    /// <summary>Bons still waiting in the queue.</summary>
    public int Pending { get; set; }

    public int Failed { get; set; }

    /// <summary>At least one task was given up.</summary>
    public bool GaveUp { get; set; }

    public List<string> Errors { get; set; } = new();
}

/// <summary>
/// The list of rows to prepare changed (prepare display).
/// </summary>
public class PreparesChangedMessage
{
    public List<string> OrderGuids { get; set; } = new();

    /// <summary>Rows left to prepare; null when not counted.</summary>
    public int? RecordsCount { get; set; }
}
