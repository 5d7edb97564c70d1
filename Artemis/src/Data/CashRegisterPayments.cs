/*
 * Groups payment summaries into parts by VAT group type. A cash register view can then flatten the
 * processed payments and decide whether to label each part with a localized title. A part counts
 * as processed when its group is DeviceVat or Vat. Every other group is unprocessed and shows a
 * title.
 */
using Artemis.Localization;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.Linq;
using Tools;

namespace Artemis.Data;

public class CashRegisterPaymentsParts : List<CashRegisterPaymentsPart>
{
    public CashRegisterPaymentsParts(string userId)
    {
        AdminId = userId;
    }

    public string AdminId { get; private set; }
    
    /// <summary>
    /// Returns list of all processed payments
    /// </summary>
    public List<PaymentsSummaryReult> GetAllProcessedPayments()
    {
        // Keeps part order and leaves out the payments of unprocessed parts.
        return this
            .Where(p => p.IsProcessed)
            .SelectMany(p => p.Payments)
            .ToList();
    }

    public bool ShowTitle
    {
        get
        {
            // With two or more parts, titles always show. With one part, they show only when that
            // part is unprocessed, so a single Vat part gets no title.
            if(Count>1) return true;
            return this.HasAny(p=>p.ShowTitle);
        }
    }
}

public record CashRegisterPaymentsPart
{
    public CashRegisterPaymentsPart(List<PaymentsSummaryReult> payments, CallFinPaperVatGroup vatGroupType, string adminId)
    {
        Payments = payments;
        VatGroupType = vatGroupType;
        AdminId = adminId;
    }

    public string AdminId { get; private set; }
    public List<PaymentsSummaryReult> Payments { get; private set; }
    public CallFinPaperVatGroup VatGroupType { get; private set; }

    private string? _title;
    public string GetTitle(IStringLocalizer<ArtemisLang> loc)
    {
        // The first non-blank title is cached, so later calls return it and ignore the localizer
        // passed in.
        if (string.IsNullOrWhiteSpace(_title))
        {
            if(VatGroupType.InList(CallFinPaperVatGroup.DeviceVat, CallFinPaperVatGroup.Vat))
            {
                _title = loc["POSCashRegisterActionsProcessed"];
            }else if(VatGroupType == CallFinPaperVatGroup.DeviceRequested)
            {
                _title = loc["POSCashRegisterActionsDeviceRequested"];
            }
            else if(VatGroupType == CallFinPaperVatGroup.ExternalBill)
            {
                _title = loc["POSCashRegisterActionsExternalBill"];
            }
            else
            {
                // Any group not matched above falls back to the postpone title.
                _title = loc["POSCashRegisterActionsPostpone"];
            }
        }
        return _title;
    }
    
    public bool IsProcessed => VatGroupType.InList(CallFinPaperVatGroup.DeviceVat, CallFinPaperVatGroup.Vat);
    /// <summary>
    /// This is the exact negation of the IsProcessed test.
    /// </summary>
    public bool ShowTitle=> !VatGroupType.InList(CallFinPaperVatGroup.DeviceVat, CallFinPaperVatGroup.Vat);
    
}
