using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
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
    /// Turns the sale into a return: every top-level record still in progress takes its quantity
    /// with the opposite sign (child records follow their parent). Needs the refund permission.
    /// </summary>
    public async Task<PaperItemResult> RefundPaper(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        if (!_personService.IsSuperAdministratorLogin && !_personService.PersonSettings.PermissionPaperRefund)
            throw new MessageException(GetResourceText("POSServicesRefundNotAllowed"), TraceEventType.Warning, false);

        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        if (!paper.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);

        var changed = new List<ArtOrderRecordItem>();
        foreach (var record in paper.POSVisibleRecords.Where(r => r.Parent == null && r.TotalQuantityNoOut > 0 && r.VoucherId == null).ToList())
        {
            var result = await AddItemToPaper(paper, new AddPaperItemArgs()
            {
                OperationArgs = paperArgs,
                Paper = paper,
                UpdatedRecord = record,
                GoodsId = record.Goods,
                Quantity = -record.TotalQuantityNoOut,
                QuantityIsTheChange = false,
                AutoManageReturnableGoodsQuantitySign = false,
            }, null, token).ConfigureAwait(false);
            changed.AddRange(result.ChangedRecords ?? new List<ArtOrderRecordItem>());
        }

        return new PaperItemResult(paper) { ChangedRecords = changed };
    }

    /// <summary>
    /// The order goes out as a whole: it is marked fully out and takes the out state (an order
    /// already further on keeps its state), then it is saved.
    /// </summary>
    public async Task<PaperOperationResult> CompleteOrderOut(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);

        var outState = await GetPaperOutState(paperArgs.GlobalSettings, paper, token).ConfigureAwait(false);
        ChangePOSPaperState(paper, outState, true, false, true, false);
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperOperationResult(paper);
    }

    /// <summary>
    /// Sends the order back to preparation: the first production state of its kind of table and
    /// transport, the prepared (ready) quantities and the full-out mark cleared.
    /// </summary>
    public async Task<PaperItemResult> SentPaperBackToPrepare(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        if (!paper.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);

        var states = await GetPOSOrderStates(CallStateIntMktOrderType.Open, CallStateIntMktOrderType.Precessed, true,
            paper.IsPaperAtDeliveryTable(), false, paper.GetTransportBaseType().GetValueOrDefault(), true, token).ConfigureAwait(false);
        var prepareState = states.FirstOrDefault(s => s.IsSendToProductionState()) ?? states.FirstOrDefault();
        ChangePOSPaperState(paper, prepareState, false, true, false, false);
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperItemResult(paper) { ChangedRecords = paper.AllPaperPosVisibleRecords.ToList() };
    }

    /// <summary>
    /// Sets the order's state in memory (no save): setFullOut marks it fully out, resetPrepared
    /// clears the full-out mark and the records' ready quantities and cooking start, onlyForward
    /// keeps a state that is further on (higher ItemNo), closePaper closes it. A null state only
    /// applies the flags. Returns whether the state changed.
    /// </summary>
    private bool ChangePOSPaperState(ArtOrder paper, PaperOrderState? newState, bool setFullOut, bool resetPrepared, bool onlyForward, bool closePaper)
    {
        bool changed = false;
        var current = paper.PaperStateItem;
        if (newState != null && !(onlyForward && current != null && current.ItemNo > newState.ItemNo)
            && !string.Equals(current?.Guid ?? paper.PaperState?.Guid, newState.Guid, StringComparison.OrdinalIgnoreCase))
        {
            paper.SetPaperState(newState);
            paper.PaperStateItem = newState;
            changed = true;
        }

        if (setFullOut)
            paper.PaperIsFullOut = true;
        if (resetPrepared)
        {
            paper.PaperIsFullOut = false;
            foreach (var record in paper.AllPaperPosVisibleRecords)
            {
                var r = record.GetRecord();
                r.QuantityReady = 0;
                r.CookStart = null;
            }
        }
        if (closePaper)
        {
            paper.Closed = true;
            paper.CloseDate ??= DateTime.Now;
        }

        paper.UpdateDate = DateTime.Now;
        return changed;
    }

    /// <summary>
    /// A new stored order at args.Table with the records of the receipt (loaded in full), its
    /// currency, customer, contacts and notes.
    /// </summary>
    public Task<ArtOrder> CreateOrderFromReceipt(ArtReceipt receipt, CreateOrderFromReceiptArgs args, CancellationToken token = default)
        => CreateOrderFromReceipt(receipt, args, false, token);

    /// <summary>
    /// A return order of the receipt: its records with the opposite quantity, its payments as the
    /// payments to refund and a reference to the refunded receipt. Needs the refund permission.
    /// </summary>
    public Task<ArtOrder> CreateRefundOrderFromReceipt(ArtReceipt receipt, CreateOrderFromReceiptArgs args, CancellationToken token = default)
    {
        if (!_personService.IsSuperAdministratorLogin && !_personService.PersonSettings.PermissionPaperRefund)
            throw new MessageException(GetResourceText("POSServicesRefundNotAllowed"), TraceEventType.Warning, false);
        return CreateOrderFromReceipt(receipt, args, true, token);
    }

    private async Task<ArtOrder> CreateOrderFromReceipt(ArtReceipt receipt, CreateOrderFromReceiptArgs args, bool refund, CancellationToken token)
    {
        ArgumentNullException.ThrowIfNull(receipt);
        var stored = await _dbFactory.GetReceiptByGuid(receipt.Guid, token).ConfigureAwait(false)
            ?? throw new MessageException(GetResourceText("MktVoucherStornoFinPaperNotFound"), TraceEventType.Warning, false);
        var fullReceipt = new ArtReceipt(stored, _dbFactory);

        var records = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OrderRecordItem>>(
            Newtonsoft.Json.JsonConvert.SerializeObject(stored.Records ?? new List<ReceiptRecordItem>())) ?? new List<OrderRecordItem>();
        PrepareReceiptRecords(records, refund);

        var currency = await _dbFactory.GetCurrency(fullReceipt.PaperCurrency?.Guid ?? string.Empty, token).ConfigureAwait(false);
        var saleArgs = new SaleBaseOperationArgs(await LoadGlobalSettings(token).ConfigureAwait(false),
            await LoadApplicationSettings(token).ConfigureAwait(false));
        var order = await CreateOrder(saleArgs, new CreateNewOrderArgs
        {
            Table = args?.Table,
            Currency = currency,
            Records = records,
            RefundPayments = refund ? fullReceipt.PaperPayments?.GetPayments() : null,
        }, true, token).ConfigureAwait(false);

        order.Name = fullReceipt.Name;
        order.Note = fullReceipt.Note;
        order.TaxExemption = fullReceipt.TaxExemption;
        order.CustomerPerson = fullReceipt.CustomerPerson;
        order.InvoiceContact = fullReceipt.InvoiceContact;
        order.DeliveryInfo = fullReceipt.DeliveryInfo;
        order.MfCustomerSend = fullReceipt.MfCustomerSend;
        if (refund)
        {
            order.RefundReference = new PaperRefundReference
            {
                Guid = fullReceipt.Guid,
                PaperId = fullReceipt.PaperId,
                ApprovedBy = CurrentUser != null ? new PaperAdminInformation(CurrentUser) : null,
            };
        }
        order.ClearInternalCache();
        order.RefreshTotalPriceAndSetTotals();
        await SaveOrderChanges(order, token).ConfigureAwait(false);
        return order;
    }

    /// <summary>
    /// Receipt records as new order records: new guids, nothing out, printed or prepared yet;
    /// refund negates the quantities. Child records are treated the same way.
    /// </summary>
    private static void PrepareReceiptRecords(List<OrderRecordItem>? records, bool refund)
    {
        if (records == null)
            return;
        foreach (var record in records)
        {
            record.Guid = GuidService.NewGuidToString();
            record.RecordId = 0;
            record.ParentRecordId = null;
            if (refund)
                record.TotalQuantity = -record.TotalQuantity;
            PrepareReceiptRecords(record.ChildRecords, refund);
        }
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
