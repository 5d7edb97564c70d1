using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Data;
/// <summary>
/// WasWarning: the device answered with a warning that was already shown to the user.
/// </summary>
public record CashInOutResult(ArtPayment Payment, bool EnablePrint, bool WasWarning = false);
/// <summary>
/// Required members must be set in the object initializer. IsIncome is false unless set, and Price
/// is zero unless set.
/// </summary>
public record CashInOutCreatArgs
{
    public required ArtSaleGlobalSettings GlobalSettings { get; init; }
    public required ApplicationSettingsWrapper ApplicationSettings { get; init; }
    public bool IsIncome { get; init; }
    public required FiskalDevice Device { get; init; }
    public required FiskalCashDesk CashDesk { get; init; }
    public required CurrencyItem Currency { get; init; }
    public required FiskalCashDeskPayment Payment { get; init; }
    public PaymentItemInfo? RefundPayment { get; init; }
    public User? User { get; init; }
    public decimal Price { get; init; }
    public string? Reason { get; init; }
    /// <summary>
    /// Saves the payment without sending it to the fiscal device, whatever the settings say.
    /// </summary>
    public bool SkipSendToDevice { get; init; }
}
