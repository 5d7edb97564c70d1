using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Prints;

/// <summary>
/// Keeps a receipt's print state (<see cref="PaperPrintState"/>, PrintLastError, PrintedUtc) in
/// step with its print task. Each method returns true only when it changed the receipt, so the
/// caller stores it only then. A printed receipt is never moved back.
/// </summary>
public static class PaperPrintTracker
{
    /// <summary>
    /// Marks the receipt as waiting for print (<see cref="PaperPrintState.Pending"/>) or given up
    /// (<see cref="PaperPrintState.Failed"/>) with the last error; a null error clears the message.
    /// </summary>
    public static bool SetFailed(ArtReceipt paper, string? error, int state = PaperPrintState.Pending)
    {
        if (paper == null || paper.PrintState == PaperPrintState.Printed)
            return false;

        bool changed = paper.PrintState != state || !string.Equals(paper.PrintLastError, error, StringComparison.Ordinal);
        paper.PrintState = state;
        paper.PrintLastError = error;
        paper.PrintLastErrorUtc = error == null ? null : DateTime.UtcNow;
        return changed;
    }

    /// <summary>
    /// The print was cancelled; a printed or already cancelled receipt stays as it is.
    /// </summary>
    public static bool SetCancelled(ArtReceipt paper)
    {
        if (paper == null || paper.PrintState is PaperPrintState.Printed or PaperPrintState.Cancelled)
            return false;

        paper.PrintState = PaperPrintState.Cancelled;
        return true;
    }

    /// <summary>
    /// The receipt was printed on the device with item number deviceItemNo.
    /// </summary>
    public static bool SetPrinted(ArtReceipt paper, int? deviceItemNo)
    {
        if (paper == null)
            return false;

        Receipt receipt = paper.GetReceipt();
        if (paper.PrintState == PaperPrintState.Printed && receipt.PrintedDeviceItemNo == deviceItemNo)
            return false;

        paper.PrintState = PaperPrintState.Printed;
        paper.PrintLastError = null;
        paper.PrintLastErrorUtc = null;
        receipt.PrintedUtc = DateTime.UtcNow;
        receipt.PrintedDeviceItemNo = deviceItemNo;
        return true;
    }
}
