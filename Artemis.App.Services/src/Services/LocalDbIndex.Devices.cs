/*
 * Exposes read-only lookups that load every stored row of one device or reference-data table:
 * fiscal, printer and terminal devices, currencies, paper kinds, transports and the four paper
 * state tables. Each method forwards to the shared GetAllItems helper, naming the returned type
 * first and the stored DB type second, and passes the cancellation token through.
 */
using Artemis.App.Services.Data;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Local db index for Devices
/// </summary>
internal partial class LocalDbIndex
{

    /// <summary>
    /// The type arguments pair each stored table with its returned type. To expose another table,
    /// add one more method with its own pair in the same order.
    /// </summary>
    internal Task<List<FiskalDevice>> GetAllFiskalDevices(CancellationToken token = default)
    {
        return GetAllItems<FiskalDevice, DBFiskalDevice>(token: token);
    }

    internal Task<List<PrinterDevice>> GetAllPrinterDevices(CancellationToken token = default)
    {
        return GetAllItems<PrinterDevice, DBPrinterDevice>(token: token);
    }

    internal Task<List<TerminalDevice>> GetAllTerminalDevices(CancellationToken token = default)
    {
        return GetAllItems<TerminalDevice, DBTerminalDevice>(token: token);
    }

    internal Task<List<CurrencyItem>> GetAllCurrencies(CancellationToken token = default)
    {
        return GetAllItems<CurrencyItem, DBCurrencyItem>(token: token);
    }

    internal Task<List<PaperKind>> GetAllKinds(CancellationToken token = default)
    {
        return GetAllItems<PaperKind, DBPaperKind>(token: token);
    }

    internal Task<List<PaperTransport>> GetAllTransports(CancellationToken token = default)
    {
        return GetAllItems<PaperTransport, DBPaperTransport>(token: token);
    }

    internal Task<List<PaperOrderState>> GetAllOrderStates(CancellationToken token = default)
    {
        return GetAllItems<PaperOrderState, DBPaperOrderState>(token: token);
    }

    internal Task<List<PaperPaymentState>> GetAllPaymentStates(CancellationToken token = default)
    {
        return GetAllItems<PaperPaymentState, DBPaperPaymentState>(token: token);
    }

    internal Task<List<PaperPayedState>> GetAllPayedStates(CancellationToken token = default)
    {
        return GetAllItems<PaperPayedState, DBPaperPayedState>(token: token);
    }

    internal Task<List<PaperBillState>> GetAllBillStates(CancellationToken token = default)
    {
        return GetAllItems<PaperBillState, DBPaperBillState>(token: token);
    }
}
