using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Bussiness.Papers;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;

namespace Artemis.App.Services.Services;

/// <summary>
/// Currency conversion of payments, the terminal wait message, the print retry queue and the
/// takeaway VAT rule of OrderService.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Fills the missing side of a payment value: paymentValue is in the payment currency,
    /// paperValue in the paper currency; courses are per Quantity units of domestic currency.
    /// </summary>
    private static void SetCurrencyValues(CallPaymentMediumType mediumType, CurrencyItem currency, OrderCurrencyInfo? paperCurrency,
        PriceRoundSettings roundSettings, ref decimal? paymentValue, ref decimal? paperValue)
    {
        int decimals = roundSettings?.TotalPriceDph ?? 2;
        // The same currency needs no conversion.
        if (currency == null || paperCurrency == null || string.Equals(currency.Guid, paperCurrency.Guid, StringComparison.OrdinalIgnoreCase))
        {
            if (paymentValue == null) paymentValue = paperValue;
            else if (paperValue == null) paperValue = paymentValue;
            return;
        }

        decimal paperRate = paperCurrency.Domestic ? 1m : Rate(paperCurrency.Course, paperCurrency.Quantity);
        decimal paymentRate = currency.Domestic ? 1m : Rate(currency.LastCourseValue, currency.Quantity);
        if (paymentValue == null && paperValue != null)
        {
            var domestic = paperValue.Value * paperRate;
            paymentValue = PaperMath.Round(paymentRate == 0 ? domestic : domestic / paymentRate,
                mediumType == CallPaymentMediumType.Cash ? currency.RoundSettings?.TotalPriceDph ?? decimals : decimals);
        }
        else if (paperValue == null && paymentValue != null)
        {
            var domestic = paymentValue.Value * paymentRate;
            paperValue = PaperMath.Round(paperRate == 0 ? domestic : domestic / paperRate, decimals);
        }

        static decimal Rate(decimal? course, decimal? quantity)
            => course is > 0 ? course.Value / (quantity is > 0 ? quantity.Value : 1m) : 1m;
    }

    /// <summary>
    /// The interface form of the terminal payment: the same call as TerminalPayment, with the
    /// refunded payment given either by its guid or as the payment.
    /// </summary>
    public Task<Payment> CreateTerminalPayment(PaperOperationArgs paperArgs, CurrencyItem currency,
        FiskalCashDesk paymentCashDesk, FiskalCashDeskPayment paymentKind, FiskalDevice fiskalDevice,
        TerminalDevice terminalDevice, ArtUser currentUser, decimal? paymentValue, decimal? paperValue,
        PaperPaymentState paymentPubState = null, string? refundId = null, decimal? tipPayedValue = null,
        decimal? tipFinPaperPayedValue = null, TerminalPaymentType terminalPaymentOperation = TerminalPaymentType.Debit,
        decimal? totalPayedValue = null, decimal? totalFinPaperPayedValue = null, bool countFinPaperPayedValue = true,
        bool addPaymentToPaper = true, PaperTermPayment terminalPaymentDefinition = null, bool enableTransactions = true,
        bool isCancelPayment = false, string? cancelPaymentId = null, Payment refundPayment = null,
        CancellationToken token = default)
        => TerminalPayment(terminalPaymentOperation, terminalDevice, token, isCancelPayment, paperArgs, paymentValue, paperValue,
            paymentKind, currency, tipPayedValue, tipFinPaperPayedValue, totalFinPaperPayedValue, totalPayedValue, enableTransactions,
            terminalPaymentDefinition, paymentCashDesk, addPaymentToPaper, countFinPaperPayedValue,
            cancelPaymentId, refundId ?? refundPayment?.Guid, fiskalDevice, currentUser, paymentPubState);

    /// <summary>
    /// Shows a wait message while the terminal takes the payment; disposing it hides the message.
    /// </summary>
    private async Task<IAsyncDisposable?> ShowTerminalWaitMessage(TerminalDevice terminalDevice)
    {
        var cashEmbedded = await GetCashEmbedded().ConfigureAwait(false);
        return await TerminalWaitMessage.ShowAsync(_messageService, terminalDevice, GetResourceText,
            () => cashEmbedded.CancelActiveJobOnDevice(terminalDevice), _serviceProvider.GetService<IAnalyticsService>()).ConfigureAwait(false);
    }

    /// <summary>
    /// Hands a receipt whose print failed to the print queue of fiscal papers.
    /// </summary>
    private Task EnqueuePrintRetryAsync(ArtReceipt receipt, string? lastError, int? deviceItemNo, CancellationToken token)
    {
        var printService = _serviceProvider.GetService<IFinPaperPrintService>();
        return printService == null
            ? Task.CompletedTask
            : printService.EnqueueAsync(receipt, lastError ?? string.Empty, deviceItemNo, token);
    }

    /// <summary>
    /// A paper at the delivery or takeaway table, or one with a transport, is sold as takeaway
    /// for the delivery VAT change.
    /// </summary>
    private static bool IsPaperTakeawayForVat(ArtOrder paper, ChangeVatSettings? changeVatSettings)
    {
        if (paper == null || changeVatSettings == null)
            return false;
        return paper.IsDeliveryTakeawayTable || paper.IsPaperAtDeliveryTable() || paper.GetTransportBaseType() != null;
    }

    /// <summary>
    /// Price list of the paper: delivery prices for papers at the delivery table (or a takeaway
    /// table sold from the delivery menu) when custom delivery prices exist, the POS cash price
    /// list for other papers at a table, else the default one; null without a paper.
    /// </summary>
    internal CallCachePriceType? GetPaperPriceType(ArtOrder paper, ArtSaleGlobalSettings globalSettings)
    {
        if (paper == null)
            return null;
        var delivery = globalSettings?.DeliverySettingsOrDefault();
        if (delivery != null && delivery.IsCustomDeliveryPriceAvaible()
            && (paper.IsPaperAtDeliveryTable() || (paper.Place != null && delivery.UseDeliveryMenuForTakeawayTable(paper.Place))))
            return CallCachePriceType.DeliverySystem;
        return paper.Place != null ? CallCachePriceType.PosCash : CallCachePriceType.Default;
    }

    /// <summary>
    /// A record is priced by the price list of its paper.
    /// </summary>
    internal CallCachePriceType? GetPaperPriceType(ArtOrder paper, ArtOrderRecordItem record, ArtSaleGlobalSettings globalSettings)
        => GetPaperPriceType(paper, globalSettings);
}
