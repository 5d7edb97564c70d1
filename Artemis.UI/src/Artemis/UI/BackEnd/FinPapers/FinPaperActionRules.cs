/*
 * Decides which actions the UI may offer for a financial receipt, using only the receipt's state,
 * the sale-wide settings and the current person's permission. The online-print check from
 * CanPrintPapers is part of each printing and device-sending rule, and the paragon rule builds on
 * the send-to-device rule.
 */
using Artemis.Bussiness.Data;
using Artemis.Identity;

namespace Artemis.UI.BackEnd.FinPapers;

public static class FinPaperActionRules
{
    public static bool CanPrintPapers(ArtSaleGlobalSettings globals)
        => globals.POSSettings.IsPrintOnlinePossible;

    public static bool CanRefund(ArtReceipt paper)
        => paper.KindType == CallKindType.fptSCenaDokladu;

    public static bool CanSendToMFDevice(ArtReceipt paper, ArtSaleGlobalSettings globals, IPersonService personService)
        => paper.KindType == CallKindType.fptSCenaDokladu
            && paper.IsPostponeEcrPaper
            && !paper.IsEcrPaperFromExternalSource
            && CanPrintPapers(globals)
            && personService.PersonSettings.PermissionFinPostponeToDevice
            && globals.IsSlovakLegislative();

    /// <summary>
    /// Adds only the active eKasa requirement; a null VatSettings or EkasaSettings gives false
    /// through the == true comparison.
    /// </summary>
    public static bool CanSendAsParagon(ArtReceipt paper, ArtSaleGlobalSettings globals, IPersonService personService)
        => CanSendToMFDevice(paper, globals, personService)
            && globals.VatSettings?.EkasaSettings?.IsEKasaActive == true;

    /// <summary>
    /// The == false comparison also gives false when VatSettings or EkasaSettings is null.
    /// </summary>
    public static bool CanPrintCopyOnDevice(ArtReceipt paper, ArtSaleGlobalSettings globals)
        => paper.KindType == CallKindType.fptSCenaDokladu
            && paper.IsPrintedEcrPaper
            && CanPrintPapers(globals)
            && globals.IsSlovakLegislative()
            && globals.VatSettings?.EkasaSettings?.IsNotDevice == false;

    public static bool CanPrintOnDevice(ArtReceipt paper, ArtSaleGlobalSettings globals)
    {
        if (!CanPrintPapers(globals))
        {
            return false;
        }

        // EET receipts print whenever online printing is possible, before the kind check below.
        if (paper.KindType == CallKindType.fptEET)
        {
            return true;
        }

        if (paper.KindType != CallKindType.fptSCenaDokladu)
        {
            return false;
        }

        // Slovak receipts qualify only when neither postponed nor already printed.
        return globals.IsLegislativeWithoutFiskalDevicesOrWithoutFiskal()
            || (globals.IsSlovakLegislative() && !paper.IsPostponeEcrPaper && !paper.IsPrintedEcrPaper);
    }
}
