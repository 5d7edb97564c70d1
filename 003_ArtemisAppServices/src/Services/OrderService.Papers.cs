using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using System.Diagnostics;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Moving an order to another table and merging two orders.
/// </summary>
public partial class OrderService
{
    public async Task<PaperOperationResult> MovePaperToTable(PaperOperationArgs paperArgs,
        SaleRoomTable targetTable, CancellationToken token = default)
    {
        ArgumentNullException.ThrowIfNull(targetTable);
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        if (!paper.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);

        string? oldTableGuid = paper.PaperGroup?.Guid;
        // The paper keeps its identity; only its table changes.
        paper.PaperGroup = new OrderGroupInfo(targetTable);
        paper.PaperGroupItem = targetTable;
        paper.UpdateDate = DateTime.Now;

        var audit = await CreatePaperAudit("paper.move_table", paper, oldTableGuid, targetTable.Guid, token: token).ConfigureAwait(false);
        await SaveOrderChanges(paper, token, audit: AuditRows(audit)).ConfigureAwait(false);
        return new PaperOperationResult(paper);
    }

    /// <summary>
    /// The records of secondPaper move to the paper of paperArgs; secondPaper is then deleted.
    /// Papers with payments, a locked first paper or an empty second paper are refused.
    /// </summary>
    public async Task<PaperOperationResult> MergePapers(PaperOperationArgs paperArgs, ArtOrder secondPaper,
        CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper == null)
            throw new MessageException(GetResourceText("POSOrderMergeServiceFirstPaperNotFound"), TraceEventType.Warning, false);
        if (secondPaper == null || !secondPaper.Records.HasAny())
            throw new MessageException(GetResourceText("POSOrderMergeServiceSecondPaperHasNotAnyRecords"), TraceEventType.Warning, false);
        if (string.Equals(paper.Guid, secondPaper.Guid, StringComparison.OrdinalIgnoreCase))
            throw new MessageException(GetResourceText("POSOrderMergeServiceCannotMergeSamePapers"), TraceEventType.Warning, false);
        if (paper.LockType > CallPaperLockType.None)
            throw new MessageException(GetResourceText("POSOrderMergeServiceFirstPaperIsLocked"), TraceEventType.Warning, false);
        if (paper.HasPaperPayments || secondPaper.HasPaperPayments)
            throw new MessageException(GetResourceText("POSOrderMergeServiceCannotMergePayedPapers"), TraceEventType.Warning, false);

        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        CheckPermissionDeletePaper(secondPaper, true);

        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        await secondPaper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);

        // Moved records follow the first paper's records (child records move with their parent).
        int itemNo = paper.Records.HasAny() ? paper.Records!.Max(r => r.ItemNo) : 0;
        foreach (var record in secondPaper.Records!.OrderBy(r => r.ItemNo).ToList())
        {
            record.ItemNo = ++itemNo;
            paper.AddRecordItem(record);
        }
        paper.ClearInternalCache();
        paper.RefreshTotalPriceAndSetTotals();
        paper.UpdateDate = DateTime.Now;

        var audit = await CreatePaperAudit("paper.merge", paper, secondPaper.PaperNo, paper.PaperNo, token: token).ConfigureAwait(false);
        await SaveOrderChanges(paper, token, audit: AuditRows(audit)).ConfigureAwait(false);
        await DeleteOrderFromDatabase(secondPaper, token, itemsMoved: true).ConfigureAwait(false);
        return new PaperOperationResult(paper);
    }

    /// <summary>
    /// Closes the sale into a fiscal paper the way finishMode says (the callers' form of the call).
    /// </summary>
    public Task<PaperOperationResult> CreateReceipt(PaperOperationArgs paperArgs, FiskalDevice? fiskalDevice,
        CreateReceiptPaperPayment? paymentArgs, PaperFinishMode finishMode, CreateReceiptFromSaleArgs? args = null,
        CancellationToken token = default)
        => CreateReceiptFromSale(paperArgs, fiskalDevice, paymentArgs, finishMode, args ?? new CreateReceiptFromSaleArgs(), token);

    /// <summary>
    /// The interface's argument order of AddGoodsToOrder.
    /// </summary>
    public Task<PaperItemResult> AddGoodsToOrder(PaperOperationArgs paperArgs, GoodsToOrderArgs args,
        CancellationToken token = default)
        => AddGoodsToOrder(args, paperArgs, token);
}
