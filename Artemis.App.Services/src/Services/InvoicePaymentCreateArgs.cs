using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// A payment of an invoice taken at the till (CashReportService.CreateInvoicePayment): the invoice
/// number and amount, the cash desk, payment kind, currency and devices it goes through, and the
/// eKasa paragon it is sent as when SendAsParagon.
/// </summary>
public class InvoicePaymentCreateArgs
{
    public string InvoiceNo { get; set; } = string.Empty;

    public decimal Price { get; set; }

    public FiskalCashDesk CashDesk { get; set; } = null!;

    public FiskalCashDeskPayment Payment { get; set; } = null!;

    public CurrencyItem Currency { get; set; } = null!;

    public FiskalDevice Device { get; set; } = null!;

    public TerminalDevice? TerminalDevice { get; set; }

    public ArtUser? User { get; set; }

    public ArtSaleGlobalSettings GlobalSettings { get; set; } = null!;

    public ApplicationSettingsWrapper ApplicationSettings { get; set; } = null!;

    public bool SendAsParagon { get; set; }

    public string? ParagonNo { get; set; }

    public DateTime? ParagonDate { get; set; }

    /// <summary>
    /// Saves the payment without sending it to the fiscal device, whatever the settings say.
    /// </summary>
    public bool SkipSendToDevice { get; set; }
}

/// <summary>
/// Total value and number of papers of one cash report row.
/// </summary>
public record CashReportRowSummary(decimal TotalValue, int PapersCount);
