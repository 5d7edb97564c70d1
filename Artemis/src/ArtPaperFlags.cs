using System;

namespace Artemis
{
    /// <summary>
    /// Bit flags on orders and receipts. Each value is a separate power of two, so members can be
    /// combined. A new member needs an unused bit.
    /// </summary>
    [Flags]
    public enum ArtPaperFlags
    {
        #region | PaperFlags |

        None = 0,

        // Paragon obsahuje nezaúčtované online platby
        HasOnlinePayments = 2,

        // Paragon obsahuje vlastní účet
        HasOwnAccountPayments = 4,

        // Paragon obsahuje PIN
        HasPaymentsWithPIN = 8,

        // Objednávka je spojená s rozvozovým stolem (zároven je i v nastavení stolu příznak ArtemisOnlyForShowFlags.DeliveryTable)
        DeliveryTakeawayTable = 16,

        // Objednávka/Příjemka je zákazníkem účtována jako celá. Čili vejda se na jeden min.židli
        PaperIsFullOut = 32,

        // Objednávka obsahuje vlastnosti
        HasPropVals = 64,

        // Paragon/OBJ/PRI for SaleServer

        // je vytvořen v nějakém systému
        FromExternalSource = 128,

        // Paragon z externího systému
        BillFromExternalSource = 256,

        // Dílčí připravená objednávka
        IsPartialPrepared = 512,

        // Email byl odeslán při přeßeptávce
        EmailIsSend = 1024,

        // Z paragonu byl odebrán realný typ platby a je nahrazen platbou na pokladně
        HasRemovedPayments = 2048,

        // Paragon/OBJ/PRI byl importován
        PaperIsImported = 4096,

        // Paper obsahuje položky, které mají automatické zpracování/nastavení
        PaperHasAutoProcessItems = 8192,

        // Disable for delivery boy
        DisableDeliveryBoy = 16384,

        // Use PredictedDate at prepare
        UsePreparePredictedDate = 32768,

        // OrderOut and RecordOut have to set to DeliveryOnTable
        DeliveryOnTable = 65536,

        // DisableAddSurchage
        DisableAddSurchage = 131072,

        // Recalculate Totals (DoPaperTotals) on pay paper
        //  PrintPaperOnPay ... only print Paper
        RecalculatePaperTotals = 262144,

        // in OrderLockControl disable process validation e.g. printe Paper when we push pay dialog
        PrintPaperOnPay = 524288,

        // paper has refund paper
        PaperHasRefundPaper = 1048576,

        #endregion
    }
}
