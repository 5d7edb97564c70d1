using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Terminal transactions kept on the order, so a payment the terminal took and the till did not
/// finish can be completed or cancelled later.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Puts the transaction on the order (replacing the one with the same TaskId) and saves the
    /// order when <paramref name="save"/>.
    /// </summary>
    private async Task SaveTransactionToPaper(PaperOperationArgs paperArgs, PaperTermTransaction transaction, bool save, CancellationToken token = default)
    {
        var order = paperArgs?.Order;
        if (order == null || transaction == null || order.IsVirtualPaper)
        {
            return;
        }

        var transactions = order.PaperTerminalTransactions ?? new List<PaperTermTransaction>();
        transactions.RemoveAll(t => string.Equals(t.TaskId, transaction.TaskId, StringComparison.OrdinalIgnoreCase));
        transactions.Add(transaction);
        order.PaperTerminalTransactions = transactions;

        if (save)
        {
            await SaveOrderChanges(order, token).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Removes the transaction from the stored order; only the last one, made on a terminal, and
    /// a debit (not a cancel) can be removed, any other is left as it is.
    /// </summary>
    public async Task RemoveTransactionFromPaper(PaperOperationArgs paperArgs, PaperTermTransaction transaction, CancellationToken token = default)
    {
        var order = paperArgs?.Order;
        if (order == null || transaction == null || order.IsVirtualPaper)
        {
            return;
        }

        await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        var last = order.PaperTerminalTransactions?.LastOrDefault();
        if (last == null
            || !string.Equals(last.TaskId, transaction.TaskId, StringComparison.OrdinalIgnoreCase)
            || last.TerminalInfo == null
            || last.CancelInfo?.IsCancel == true)
        {
            return;
        }

        order.PaperTerminalTransactions!.Remove(last);
        await SaveOrderChanges(order, token).ConfigureAwait(false);
    }
}
