namespace Artemis.Shared.Data;

/// <summary>
/// Extends PrinterDevice, so it also carries Code, Name, ItemNo and EnablePrint.
/// </summary>
public class TerminalDevice : PrinterDevice
{
    /// <summary>
    /// Pokud se dělá paragon jako vratka či faktura jako dobropis, proběhne akce REFUND na jeho zaplacení.
    /// </summary>
    public bool CancelAsRefund { get; set; }

    public bool UseTransactions { get; set; }

    /// <summary>
    /// Tisknout paragon na terminálu.
    /// </summary>
    public bool PrintPaper { get; set; }

    public bool TipOnDevice { get; set; }

    public int PaymentIdType { get; set; }

    /// <summary>
    /// Both mask strings default to empty, not null.
    /// </summary>
    public string PaymentIdMask { get; set; } = string.Empty;

    public int TerminalPaymentIdType { get; set; }

    public string TerminalPaymentIdTimeMask { get; set; } = string.Empty;

    public bool TerminalTipPayments { get; set; }
}
