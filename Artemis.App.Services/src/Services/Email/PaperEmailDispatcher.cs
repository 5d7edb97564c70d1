/*
 * Sends a receipt to its customer as a plain-text e-mail and records the outcome on the receipt.
 * SendPaperAsync stops early for a null receipt, a receipt not marked for e-mail, or no network.
 * Otherwise it either records a permanent failure when no mail account is set up, or builds the
 * body with BuildBody and sends through IEmailSendService. Any exception is logged and yields
 * false.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Networking;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Tools;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Odosiela fiskalny doklad zakaznikovi e-mailom.
/// </summary>
internal class PaperEmailDispatcher:IPaperEmailDispatcher
{
    private readonly IArtemisDataProvider _dbFactory;
    private readonly IEmailSendService _emailSendService;
    private readonly IStringLocalizer<ArtemisLang> _localizer;
    private readonly ILogger<PaperEmailDispatcher> _logger;

    public PaperEmailDispatcher(
        IArtemisDataProvider dbFactory,
        IEmailSendService emailSendService,
        IStringLocalizer<ArtemisLang> localizer,
        ILogger<PaperEmailDispatcher> logger)
    {
        _dbFactory = dbFactory;
        _emailSendService = emailSendService;
        _localizer = localizer;
        _logger = logger;
    }

    public async Task<bool> SendPaperAsync(ArtReceipt receipt,CancellationToken cancellationToken = default)
    {
        if(receipt == null || !receipt.MFSendPaperAsEmail)
        {
            return false;
        }
        try
        {
            // Bez pripojenia sa pokus nepocita
            if(Connectivity.Current.NetworkAccess == NetworkAccess.None)
            {
                return false;
            }
            EmailSendResult result;
            if(!await _emailSendService.IsConfiguredAsync(cancellationToken).ConfigureAwait(false))
            {
                // A missing mail account is recorded like a failed send, counting one attempt,
                // with the permanent flag set.
                result = EmailSendResult.Fail("Odosielanie emailov nie je nastavene.", isPermanent: true);
            }
            else
            {
                var globalSettings = await _dbFactory.GetGlobalSettings(cancellationToken).ConfigureAwait(false);
                // A null MFCustomerEmail throws here and ends in the catch, so nothing is
                // recorded; Trim on the subject drops the trailing space when PaperNo is empty.
                var message = new EmailSendMessage
                {
                    To = new List<string> { receipt.MFCustomerEmail!.Trim() },
                    Subject = $"{_localizer["CallFinPpaerSendPOSElPaperToEmail"]} {receipt.PaperNo}".Trim(),
                    Body = BuildBody(receipt, globalSettings?.DomesticCurrency?.Code),
                };
                result = await _emailSendService.SendAsync(message,cancellationToken).ConfigureAwait(false);
            }

            // The outcome is stored on the receipt, so a failed send can be seen and retried.
            var paper = receipt.GetReceipt();
            // Attempts grow only on failure: 2 becomes 3 after a failed send and stays 2 after a
            // success. A failure also clears any earlier sent time.
            paper.EmailAttempts = result.Success ? paper.EmailAttempts : paper.EmailAttempts + 1;
            paper.EmailSentUtc = result.Success ? DateTime.UtcNow : null;
            paper.EmailLastError = result.Success ? null : result.ErrorMessage;
            // If saving throws, the catch returns false even when the mail already went out.
            await _dbFactory.UpdateReceipt(receipt,cancellationToken).ConfigureAwait(false);

            if(!result.Success)
            {
                _logger.LogWarning("PaperEmailDispatcher: doklad {PaperNo} sa nepodarilo odoslat: {Error}",receipt.PaperNo,result.ErrorMessage);
            }
            return result.Success;
        }
        catch(Exception ex)
        {
            _logger.LogError(ex,"PaperEmailDispatcher: odoslanie dokladu {PaperNo} zlyhalo.",receipt.PaperNo);
            return false;
        }
    }

    /// <summary>
    /// Text dokladu: cislo, datum, polozky (mnozstvo x cena s DPH = spolu) a celkova suma.
    /// </summary>
    private static string BuildBody(ArtReceipt receipt,string? currency)
    {
        var culture = CultureInfo.CurrentCulture;
        var sb = new StringBuilder();
        sb.Append(receipt.PaperNo).Append('\n');
        // The supplied date is preferred over the creation date, printed in the current culture's
        // general short date and time pattern.
        sb.Append((receipt.SuppliedDate ?? receipt.CreateDate).ToString("g",culture)).Append("\n\n");
        foreach(var record in receipt.AllPaperRecords ?? new List<ArtReceiptRecordItem>())
        {
            // The unit price falls back from the price with VAT to the plain price, then to zero
            // when no price is set.
            decimal unitPrice = record.Price?.PriceDph ?? record.Price?.Price ?? 0m;
            sb.Append(record.Text).Append('\n');
            // Quantity shows up to three decimals without trailing zeros; in a culture with a
            // decimal dot, 1.5 pcs at 2.40 prints 1.5 pcs x 2.40 = 3.60.
            sb.Append("  ").Append(record.TotalQuantity.ToString("0.###",culture)).Append(' ').Append(record.Unit)
              .Append(" x ").Append(unitPrice.ToString("0.00",culture))
              .Append(" = ").Append((unitPrice * record.TotalQuantity).ToString("0.00",culture)).Append('\n');
        }
        if(receipt.Total != null)
        {
            // The total adds Settlement to TotalDph; with no Total the amount line is left out,
            // and a currency code follows only when one is set.
            sb.Append('\n').Append((receipt.Total.TotalDph + receipt.Total.Settlement).ToString("0.00",culture));
            if(!string.IsNullOrWhiteSpace(currency))
            {
                sb.Append(' ').Append(currency);
            }
            sb.Append('\n');
        }
        return sb.ToString();
    }
}
