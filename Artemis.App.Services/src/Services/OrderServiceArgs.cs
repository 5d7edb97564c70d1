using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Options of <see cref="OrderService.CreateOrder(Artemis.Services.SaleBaseOperationArgs, CreateNewOrderArgs, bool, CancellationToken)"/>:
/// what the new order takes over from its caller; anything left null comes from the room's settings.
/// </summary>
public class CreateNewOrderArgs
{
    public SaleRoomTable? Table { get; set; }

    public PaperTransport? Transport { get; set; }

    public CurrencyItem? Currency { get; set; }

    public List<OrderRecordItem>? Records { get; set; }

    /// <summary>
    /// Payments of the refunded receipt; set only for a return order.
    /// </summary>
    public List<PaperJoinedPayment>? RefundPayments { get; set; }

    public FiskalCashDeskPayment? PrePaymentKind { get; set; }

    public FiskalCashDesk? PrePaymentKindCashDesk { get; set; }

    /// <summary>
    /// Used only when <see cref="PrePaymentKind"/> is null.
    /// </summary>
    public CallKindType? PrePaymentKindType { get; set; }

    public FiskalDevice? PreferredFiskalDevice { get; set; }
}

/// <summary>
/// Kind, state, currency and transport a new order gets from the settings of its room.
/// </summary>
public class NewOrderSettings
{
    public CurrencyItem Currency { get; set; }

    public PaperKind PaperKind { get; set; }

    public PaperOrderState PaperState { get; set; }

    public PaperTransport? Transport { get; set; }
}

/// <summary>
/// Input of OrderService.CreateFinPaperFromOrder: the order that is paid and how its receipt is made.
/// </summary>
public class CreateReceiptArgs
{
    public CreateReceiptArgs(ArtSaleGlobalSettings globalSettings, ArtOrder mktPaper, FiskalDevice fiskalDevice)
    {
        GlobalSettings = globalSettings;
        MktPaper = mktPaper;
        FiskalDevice = fiskalDevice;
    }

    public ArtSaleGlobalSettings GlobalSettings { get; }

    public ArtOrder MktPaper { get; }

    public FiskalDevice FiskalDevice { get; }

    /// <summary>
    /// Writes the fiscal device onto the receipt.
    /// </summary>
    public bool AddFiskalDevice { get; set; }

    public bool IsDeliveryPaper { get; set; }

    public ArtUser? User { get; set; }

    /// <summary>
    /// Null takes the VAT group of the receipt's kind.
    /// </summary>
    public int? VatGroupType { get; set; }

    public bool EndAsPostpone { get; set; }

    /// <summary>
    /// VAT type of the items (3 = takeaway); null decides it from the order.
    /// </summary>
    public int? PaperItemsDphType { get; set; }

    public bool CreateVarSym { get; set; }

    /// <summary>
    /// Format of the receipt's ordered number: {0} the order's ordered number, {1} its paper number.
    /// </summary>
    public string OrderedNoFormat { get; set; } = "{0}";
}

/// <summary>
/// Contact set on an order by <see cref="OrderService.SetPaperContactAsync"/>.
/// </summary>
public class SetPaperContactArgs
{
    public ContactDetail? Contact { get; set; }

    /// <summary>
    /// Replaces delivery information the order already has.
    /// </summary>
    public bool OverwriteDeliveryInfo { get; set; }
}

/// <summary>
/// Campaign prices of goods tiles at one moment, valid until <see cref="NextBoundary"/>.
/// </summary>
public class SaleGoodsCampaignPrices : List<SaleGoodsCampaignPrice>
{
    public static SaleGoodsCampaignPrices Empty => new SaleGoodsCampaignPrices { CalculatedAt = DateTime.Now };

    public DateTime CalculatedAt { get; set; }

    /// <summary>
    /// Next time a campaign window opens or closes; null when none is ahead.
    /// </summary>
    public DateTime? NextBoundary { get; set; }
}

public class SaleGoodsCampaignPrice
{
    public string GoodsGuid { get; set; }

    public decimal UnitPriceDph { get; set; }

    /// <summary>
    /// Crossed-out price; null when there is none higher than the campaign price.
    /// </summary>
    public decimal? OldUnitPriceDph { get; set; }

    public int? CampaignId { get; set; }
}
