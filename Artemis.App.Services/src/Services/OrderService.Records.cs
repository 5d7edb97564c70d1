using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using AsyncAwaitBestPractices;
using System.Diagnostics;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Record edits of an open order (note, quick note, place, price, discount), the paper discount,
/// the permission checks and the record split helpers.
/// </summary>
public partial class OrderService
{
    #region record edits

    public async Task<PaperItemResult> ChangeRecordNote(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string? note,
        CancellationToken token = default)
    {
        var paper = await GetEditableRecordPaper(paperArgs, record, token).ConfigureAwait(false);
        // A null note clears the free-text part; the quick notes stay.
        record.SetPOSInternalNote(note ?? string.Empty);
        return await SaveChangedRecord(paper, record, token).ConfigureAwait(false);
    }

    public async Task<PaperItemResult> ChangeRecordQuickNote(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string note, bool addNote,
        CancellationToken token = default)
    {
        var paper = await GetEditableRecordPaper(paperArgs, record, token).ConfigureAwait(false);
        if (addNote)
            record.AddPOSQuickNote(note);
        else
            record.SetPOSQuickNotes(string.IsNullOrWhiteSpace(note) ? new List<string>() : new List<string> { note });
        return await SaveChangedRecord(paper, record, token).ConfigureAwait(false);
    }

    public async Task<PaperItemResult> ChangeRecordPlace(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string? place,
        CancellationToken token = default)
    {
        var paper = await GetEditableRecordPaper(paperArgs, record, token).ConfigureAwait(false);
        record.GroupName = string.IsNullOrWhiteSpace(place) ? null : place;
        return await SaveChangedRecord(paper, record, token).ConfigureAwait(false);
    }

    public async Task<PaperItemResult> ChangeRecordPrice(PaperOperationArgs paperArgs, ArtOrderRecordItem record, decimal? price,
        CancellationToken token = default)
    {
        if (!_personService.PersonSettings.PermissionChangePaperItemPrice)
            throw new MessageException(GetResourceText("LowPermissionToPerformAnAction"), TraceEventType.Warning, false);

        var paper = await GetEditableRecordPaper(paperArgs, record, token).ConfigureAwait(false);
        // A null price drops a manual price: the record takes its price list price again.
        return await SetRecordPrice(paperArgs, paper, record, price.HasValue, price, record.Price?.RawDiscount ?? decimal.Zero, token).ConfigureAwait(false);
    }

    public async Task<PaperItemResult> ChangeRecordDiscount(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        decimal? discount, CancellationToken token = default)
    {
        if (!_personService.PersonSettings.PermissionChangePaperItemDiscount)
            throw new MessageException(GetResourceText("LowPermissionToPerformAnAction"), TraceEventType.Warning, false);

        var paper = await GetEditableRecordPaper(paperArgs, record, token).ConfigureAwait(false);
        // A null discount removes the record discount; the record keeps its unit price.
        return await SetRecordPrice(paperArgs, paper, record, true, null, discount ?? decimal.Zero, token).ConfigureAwait(false);
    }

    /// <summary>
    /// The discount is preselected for the paper and applied to its records by a price refresh.
    /// </summary>
    public async Task<PaperItemResult> AddPaperDiscount(PaperOperationArgs paperArgs, AdDiscountToOrderArgs args,
        CancellationToken token = default)
    {
        if (!_personService.PersonSettings.PermissionChangePaperItemDiscount)
            throw new MessageException(GetResourceText("LowPermissionToPerformAnAction"), TraceEventType.Warning, false);

        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);

        paper.PreselectedPaperDiscount = args?.Discount;
        var result = await RefreshPaperPrices(paperArgs, token, new PaperRefreshPricesArgs { ChangePrices = true }).ConfigureAwait(false);
        result.Message = null;
        return result;
    }

    public Task<PaperItemResult> RefreshOrderPrices(PaperOperationArgs paperArgs,
        PaperRefreshPricesArgs args, CancellationToken token = default)
        => RefreshPaperPrices(paperArgs, token, args ?? new PaperRefreshPricesArgs());

    /// <summary>
    /// Joins the records still in progress (nothing of them out yet, no parent or child records)
    /// that have the same goods, name, place, note and price into one record.
    /// </summary>
    public async Task<PaperItemResult> GroupRecordsInPaper(PaperOperationArgs paperArgs,
        CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        if (!paper.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);

        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        var groups = (paper.Records ?? new List<ArtOrderRecordItem>())
            .Where(r => r.TotalQuantityOut == 0 && r.GetRecord().ParentRecordId == null && !r.ChildRecords.HasAny()
                && r.ItemType != PaperItemType.JoinedItem && !r.IsTransportItem && !r.IsSurchageItem)
            .GroupBy(r => (r.Goods?.Guid, r.Text, r.GroupName, r.InternalNote, r.Price?.RawPrice, r.Price?.RawDiscount, r.ItemType))
            .Where(g => g.Count() > 1)
            .ToList();

        var changed = new List<ArtOrderRecordItem>();
        foreach (var group in groups)
        {
            var records = group.OrderBy(r => r.ItemNo).ToList();
            var first = records[0];
            foreach (var other in records.Skip(1))
            {
                first.TotalQuantity += other.TotalQuantity;
                paper.GetOrder().Records?.Remove(other.GetRecord());
            }
            changed.Add(first);
        }

        if (changed.Count > 0)
        {
            paper.ClearInternalCache();
            paper.RefreshTotalPriceAndSetTotals();
            await SaveOrderChanges(paper, token).ConfigureAwait(false);
        }
        return new PaperItemResult(paper) { ChangedRecords = changed };
    }

    private async Task<ArtOrder> GetEditableRecordPaper(PaperOperationArgs paperArgs, ArtOrderRecordItem record, CancellationToken token)
    {
        CheckRecordIsUserEditable(record);
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        CheckPermissionUpdatePaper(paper);
        if (!paper.ControllIsEditablePaper())
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);
        return paper;
    }

    /// <summary>
    /// Prices an existing record as AddPaperItem prices a new one: the goods' price list price (it
    /// holds the store price of the margin check), or the record's own unit price and VAT with
    /// keepRecordPrice, a new unit price with VAT when given, and the record discount; the margin
    /// and discount limits must hold. The record's price fields, the totals and the order follow.
    /// </summary>
    private async Task<PaperItemResult> SetRecordPrice(PaperOperationArgs paperArgs, ArtOrder paper, ArtOrderRecordItem record,
        bool keepRecordPrice, decimal? unitPriceDph, decimal rawDiscount, CancellationToken token)
    {
        var globalSettings = paperArgs.GlobalSettings;
        var goodsPrice = await GetGoodsPriceCreator(paperArgs).GetGoodsPrice(record.Goods, paper.CustomerPerson, paper.CustomerPerson?.PriceGroupNo,
            DateTime.Now, null, paper.TaxExemption, paper.Discount, globalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency,
            GetPaperOptionsPriceType(paper, null, globalSettings)).ConfigureAwait(false)
            ?? throw new MessageException(string.Format(GetResourceText("ShoppingGoodsNoPrice"), record.TotalQuantity), TraceEventType.Warning, false);
        var price = record.Price ??= new OrderRecordPrice();
        if (keepRecordPrice)
        {
            goodsPrice.Dph = price.Dph;
            goodsPrice.RawUnitPrice = price.RawPrice;
        }
        if (unitPriceDph != null)
            goodsPrice.RawUnitPriceDph = unitPriceDph;
        goodsPrice.RawDiscount = PaperMath.Round(rawDiscount, paper.RoundSettings.Discount);

        var goodsView = await _dbFactory.GetGoods(record.Goods.Guid, token).ConfigureAwait(false);
        var goods = record.GoodsItem ?? (goodsView != null ? new ArtGoodsItem(goodsView) : null);
        ControlPriceMinMargin(globalSettings, goodsPrice, goodsView, paper, goods, true);
        ControlPriceMaxDiscount(globalSettings, goodsPrice, goodsView, paper, goods, true);

        price.Dph = goodsPrice.Dph;
        price.RawPrice = goodsPrice.RawUnitPrice ?? 0;
        price.Price = goodsPrice.UnitPrice ?? 0;
        price.Discount = goodsPrice.Discount ?? 0;
        price.RawDiscount = goodsPrice.RawDiscount ?? 0;
        if (!keepRecordPrice)
        {
            price.LockedPrice = goodsPrice.PriceLocked;
            price.OldPrice = goodsPrice.CampaignOldPrice;
        }
        return await SaveChangedRecord(paper, record, token).ConfigureAwait(false);
    }

    private async Task<PaperItemResult> SaveChangedRecord(ArtOrder paper, ArtOrderRecordItem record, CancellationToken token)
    {
        paper.RefreshTotalPriceAndSetTotals();
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperItemResult(paper, record)
        {
            ChangedRecords = new List<ArtOrderRecordItem>() { record }
        };
    }

    #endregion

    #region permissions

    /// <summary>
    /// Orders are changed with the PermissionMktPaperUpdate permission; a missing one throws.
    /// </summary>
    private void CheckPermissionUpdatePaper(CallKindType kindType)
    {
        if (!_personService.PersonSettings.HasPermission("PermissionMktPaperUpdate"))
            throw new MessageException(GetResourceText("LowPermissionToPerformAnAction"), TraceEventType.Warning, false,
                new object[] { $"Kind: {kindType}" });
    }

    private void CheckPermissionUpdatePaper(ArtOrder paper) => CheckPermissionUpdatePaper(paper.KindType);

    public bool CheckPermissionDeletePaper(ArtOrder paper, bool throwEx)
    {
        bool allowed = _personService.PersonSettings.HasPermission("PermissionMktPaperDelete");
        if (!allowed && throwEx)
            throw new MessageException(GetResourceText("LowPermissionToPerformAnAction"), TraceEventType.Warning, false,
                new object[] { $"Paper: {paper?.Guid}" });
        return allowed;
    }

    #endregion

    #region split helpers

    /// <summary>
    /// A selected record moves whole when its whole open quantity is selected.
    /// </summary>
    private static bool TakesWholeRecord(PaperCashRegisterRecordItem item)
        => item.IsSelected && item.IsFullSelected;

    /// <summary>
    /// A copy of the record carrying the split-off quantity, as a new record.
    /// </summary>
    private static ArtOrderRecordItem CreateSplitRecord(ArtOrderRecordItem record, decimal quantity)
    {
        var split = record.CloneObject();
        split.Guid = GuidService.NewGuidToString();
        split.RecordId = 0;
        split.TotalQuantity = quantity;
        return split;
    }

    /// <summary>
    /// The original record keeps what remains after the split-off record.
    /// </summary>
    private static void SetRecordByNewQuantity(ArtOrderRecordItem record, ArtOrderRecordItem splitRecord)
    {
        record.TotalQuantity -= splitRecord.TotalQuantity;
    }

    /// <summary>
    /// The split-off order of a partial payment: a new order with the header, payments and tip of
    /// the original and no records. ReleasePaymentsAndTipToSplitOrder then takes the payments and
    /// tip off the original, so they stay on the split order only.
    /// </summary>
    private Task<ArtOrder> CreateCloneOrder(ArtOrder order)
    {
        var source = order.GetOrder();
        var clone = System.Text.Json.JsonSerializer.Deserialize<Order>(
            System.Text.Json.JsonSerializer.Serialize(source, Data.DataExtensions.JsonReadOptions), Data.DataExtensions.JsonReadOptions)!;
        var now = DateTime.Now;
        clone.PaperId = 0;
        clone.Guid = GuidService.NewGuidToString();
        clone.PaperNo = string.Empty;
        clone.PaperNoInt = 0;
        clone.Records = new List<OrderRecordItem>();
        clone.Total = new OrderTotalPrice();
        clone.TotalNotOut = new OrderTotalPrice();
        clone.CreateDate = now;
        clone.UpdateDate = now;
        clone.Closed = false;

        var result = new ArtOrder(clone, _dbFactory) { PaperGroupItem = order.PaperGroupItem };
        return Task.FromResult(result);
    }

    /// <summary>
    /// The split of DivideOrderRecordsAsync: a new order at the same table with the taken records
    /// (moved from the old order) and the split-off parts (new records); both orders are saved.
    /// The new order gets its own paper number; a customer split marks it as created by the
    /// customer.
    /// </summary>
    private async Task<ArtOrder> SeparatingRecords(ArtOrder oldPaper, List<ArtOrderRecordItem> takesRecords,
        List<ArtOrderRecordItem> createRecords, bool isCustomerSeparating, CancellationToken token)
    {
        var newPaper = await CreateCloneOrder(oldPaper).ConfigureAwait(false);
        // The old order has no payments (checked by the caller), so the new one starts without any.
        ReleasePaymentsAndTipToSplitOrder(newPaper);
        newPaper.GetOrder().CustomerCreate = isCustomerSeparating || oldPaper.GetOrder().CustomerCreate;

        int itemNo = 0;
        foreach (var record in takesRecords.OrderBy(r => r.ItemNo))
        {
            oldPaper.GetOrder().Records?.Remove(record.GetRecord());
            record.ItemNo = ++itemNo;
            newPaper.AddRecordItem(record);
        }
        foreach (var record in createRecords)
        {
            record.ItemNo = ++itemNo;
            newPaper.AddRecordItem(record);
        }

        oldPaper.ClearInternalCache();
        oldPaper.RefreshTotalPriceAndSetTotals();
        newPaper.ClearInternalCache();
        newPaper.RefreshTotalPriceAndSetTotals();

        var kind = await _dbFactory.GetKind(oldPaper.PaperKind?.Guid ?? string.Empty, token).ConfigureAwait(false);
        if (kind != null)
        {
            var paperNo = await _paperNoGenerator.GetPaperNo(kind, newPaper.CreateDate, true, token).ConfigureAwait(false);
            newPaper.PaperNo = paperNo.PaperNo;
            newPaper.PaperNoInt = paperNo.PaperNoInt;
        }

        await SaveOrderChanges(oldPaper, token).ConfigureAwait(false);
        await SaveOrderChanges(newPaper, token).ConfigureAwait(false);
        if (kind != null)
            StartPaperNoReservation(newPaper, kind);
        return newPaper;
    }

    /// <summary>
    /// The tip is paid like the sale: by the chosen cash desk and payment kind, else by the last
    /// loaded payment of the order.
    /// </summary>
    private static (FiskalCashDesk? CashDesk, FiskalCashDeskPayment? Payment) ResolveTipSourcePayment(ArtOrder order,
        FiskalCashDesk? paymentCashDesk, FiskalCashDeskPayment? payment)
    {
        if (paymentCashDesk != null && payment != null)
            return (paymentCashDesk, payment);
        var last = order.PaperPayments?.LastOrDefault(p => p.PaymentCashDesk != null && p.PaymentKind != null);
        return last != null ? (last.PaymentCashDesk, last.PaymentKind) : (paymentCashDesk, payment);
    }

    private static void ReleasePaymentsAndTipToSplitOrder(ArtOrder order)
    {
        order.PaperPayments = null;
        order.PaperTerminalTransactions = null;
        order.GetOrder().Payed = 0;
        order.GetOrder().Tip = null;
        order.ClearInternalCache();
    }

    #endregion

    #region record prices

    /// <summary>
    /// Prices the order's plain records still in progress again from the price lists, for the
    /// customer's price group and global discount (the paper discount when none); the preselected
    /// paper discount is applied where the margin and discount limits allow it. isOnlyDphChange
    /// changes only the VAT rate and keeps the gross price; keepLockedPrices leaves records with a
    /// locked price alone. Returns the records whose price changed.
    /// </summary>
    private async Task<List<ArtOrderRecordItem>> RefreshPaperRecordPrices(PaperOperationArgs paperArgs, decimal? globalDiscount, int? priceGroupNo,
        PaperCustomerPersonInformation? customerPerson, bool isOnlyDphChange, bool keepLockedPrices, CancellationToken token)
    {
        var paper = paperArgs.Order;
        var changed = new List<ArtOrderRecordItem>();
        var priceCreator = GetGoodsPriceCreator(paperArgs);
        foreach (var record in paper.AllPaperPosVisibleRecords.Where(r => r.ItemType == PaperItemType.Normal).ToList())
        {
            if (record.Parent != null || record.Goods == null || record.TotalQuantityNoOut == 0 || record.IsTextItem
                || record.VoucherId != null || record.VoucherRuleId != null || record.Price?.CampaignId != null
                || (keepLockedPrices && record.RecordLockedPrice))
                continue;
            if (await RefreshRecordPrice(priceCreator, paperArgs, paper, record, customerPerson, priceGroupNo,
                    globalDiscount ?? paper.Discount, isOnlyDphChange, token).ConfigureAwait(false))
                changed.Add(record);
        }

        return changed;
    }

    /// <summary>
    /// Prices the order again for its (new) customer; the totals follow. Returns the changed
    /// records.
    /// </summary>
    private async Task<List<ArtOrderRecordItem>> RefreshPricesByPaperContact(PaperOperationArgs paperArgs, ArtOrder order, CancellationToken token)
    {
        var args = ReferenceEquals(paperArgs.Order, order)
            ? paperArgs
            : new PaperOperationArgs(paperArgs.Place, order, paperArgs.GlobalSettings, paperArgs.ApplicationSettings);
        var changed = await RefreshPaperRecordPrices(args, order.CustomerPerson?.GlobalDiscount, order.CustomerPerson?.PriceGroupNo,
            order.CustomerPerson, false, true, token).ConfigureAwait(false);
        if (changed.Count > 0)
        {
            order.ClearInternalCache();
            order.RefreshTotalPriceAndSetTotals();
        }
        return changed;
    }

    /// <summary>
    /// The delivery fixed records (transport, surcharge) follow the paper's current price list
    /// and VAT after a change of transport, table or records; the totals follow. A refresh that
    /// runs inside another refresh does nothing.
    /// </summary>
    private async Task RefreshDeliveryFixedItems(SaleBaseOperationArgs operationArgs, ArtOrder paper, CancellationToken token)
    {
        if (_refreshingDeliveryFixedItems || paper == null)
            return;
        var fixedRecords = paper.AllPaperPosVisibleRecords.Where(r => (r.IsTransportItem || r.IsSurchageItem) && r.Goods != null && r.TotalQuantityNoOut != 0).ToList();
        if (fixedRecords.Count == 0)
            return;

        _refreshingDeliveryFixedItems = true;
        try
        {
            var paperArgs = operationArgs as PaperOperationArgs
                ?? new PaperOperationArgs(paper.Place, paper, operationArgs.GlobalSettings, operationArgs.ApplicationSettings);
            var priceCreator = GetGoodsPriceCreator(paperArgs);
            bool changed = false;
            foreach (var record in fixedRecords)
            {
                changed |= await RefreshRecordPrice(priceCreator, operationArgs, paper, record, paper.CustomerPerson,
                    paper.CustomerPerson?.PriceGroupNo, paper.Discount, false, token).ConfigureAwait(false);
            }
            if (changed)
            {
                paper.ClearInternalCache();
                paper.RefreshTotalPriceAndSetTotals();
            }
        }
        finally
        {
            _refreshingDeliveryFixedItems = false;
        }
    }

    /// <summary>
    /// Takes the record's price from the price list of its paper (the VAT rate only with
    /// isOnlyDphChange); true when the price changed.
    /// </summary>
    private async Task<bool> RefreshRecordPrice(GoodsPriceCreator priceCreator, SaleBaseOperationArgs operationArgs, ArtOrder paper,
        ArtOrderRecordItem record, PaperCustomerPersonInformation? customerPerson, int? priceGroupNo, decimal? globalDiscount,
        bool isOnlyDphChange, CancellationToken token)
    {
        var globalSettings = operationArgs.GlobalSettings;
        var goodsPrice = await priceCreator.GetGoodsPrice(record.Goods, customerPerson, priceGroupNo, DateTime.Now, null, paper.TaxExemption,
            globalDiscount, globalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency,
            GetPaperOptionsPriceType(paper, null, globalSettings)).ConfigureAwait(false);
        if (goodsPrice == null || record.Price == null)
            return false;

        var price = record.Price;
        var before = (price.Price, price.RawPrice, price.Discount, price.RawDiscount, price.Dph);
        if (isOnlyDphChange)
        {
            if (goodsPrice.Dph != price.Dph)
                priceCreator.ChangeRecordDph(paper, record, goodsPrice.Dph);
        }
        else
        {
            if (paper.PreselectedPaperDiscount is { } paperDiscount && paperDiscount != 0)
            {
                var catalogueDiscount = goodsPrice.RawDiscount;
                goodsPrice.RawDiscount = PaperMath.Round(paperDiscount, paper.RoundSettings.Discount);
                var goodsView = await _dbFactory.GetGoods(record.Goods.Guid, token).ConfigureAwait(false);
                var goods = record.GoodsItem ?? (goodsView != null ? new ArtGoodsItem(goodsView) : null);
                if (goods == null
                    || !ControlPriceMinMargin(globalSettings, goodsPrice, goodsView, paper, goods, false)
                    || !ControlPriceMaxDiscount(globalSettings, goodsPrice, goodsView, paper, goods, false))
                    goodsPrice.RawDiscount = catalogueDiscount;
            }

            price.Dph = goodsPrice.Dph;
            price.LockedPrice = goodsPrice.PriceLocked;
            price.RawPrice = goodsPrice.RawUnitPrice ?? 0;
            price.Price = goodsPrice.UnitPrice ?? 0;
            price.OldPrice = goodsPrice.CampaignOldPrice;
            price.Discount = goodsPrice.Discount ?? 0;
            price.RawDiscount = goodsPrice.RawDiscount ?? 0;
        }

        return before != (price.Price, price.RawPrice, price.Discount, price.RawDiscount, price.Dph);
    }

    /// <summary>
    /// A discounted price must keep the minimal margin (GlobalKelpSettings.PaperItemMinMargin, in
    /// percent of the net price) over the store price; prices without a discount or without a
    /// known store price are not checked. False, or with throwEx a MessageException, when it does
    /// not.
    /// </summary>
    private bool ControlPriceMinMargin(ArtSaleGlobalSettings globalSettings, GoodsPrice goodsPrice, GoodsItem? goodsView, ArtOrder paper,
        ArtGoodsItem addedGoods, bool throwEx)
    {
        if (goodsPrice == null || (!goodsPrice.IsRawDiscount && !goodsPrice.IsRawPaperDiscount))
            return true;
        decimal? storePrice = goodsPrice.RawStorePrice;
        decimal? unitPrice = goodsPrice.UnitPrice;
        if (storePrice is not > 0 || unitPrice is not > 0)
            return true;

        decimal minMargin = globalSettings.GlobalKelpSettings.PaperItemMinMargin;
        decimal margin = (unitPrice.Value - storePrice.Value) / unitPrice.Value * 100m;
        if (margin >= minMargin)
            return true;
        if (throwEx)
            throw new MessageException($"{GetResourceText("MinMarginControl")}: {minMargin.PrintDecimalToStr()} % ({addedGoods?.Code} {addedGoods?.Name ?? goodsView?.Name})",
                TraceEventType.Warning, false);
        return false;
    }

    /// <summary>
    /// The record's total discount may not exceed GlobalKelpSettings.PaperItemMaxDiscount (percent).
    /// False, or with throwEx a MessageException, when it does.
    /// </summary>
    private bool ControlPriceMaxDiscount(ArtSaleGlobalSettings globalSettings, GoodsPrice goodsPrice, GoodsItem? goodsView, ArtOrder paper,
        ArtGoodsItem addedGoods, bool throwEx)
    {
        decimal maxDiscount = globalSettings.GlobalKelpSettings.PaperItemMaxDiscount;
        decimal discount = goodsPrice?.Discount ?? 0;
        if (System.Math.Abs(discount) <= maxDiscount)
            return true;
        if (throwEx)
            throw new MessageException($"{GetResourceText("POSServicesAbortChangeDiscount")}: {maxDiscount.PrintDecimalToStr()} % ({addedGoods?.Code} {addedGoods?.Name ?? goodsView?.Name})",
                TraceEventType.Warning, false);
        return false;
    }

    #endregion

    /// <summary>
    /// A copy of the address, so the order does not share the contact's object; null stays null.
    /// </summary>
    private static OrderCustomerAddressInfo? CopyAddressInfo(OrderCustomerAddressInfo? address)
    {
        if (address == null)
            return null;
        return new OrderCustomerAddressInfo
        {
            AddressId = address.AddressId,
            Guid = address.Guid,
            Street = address.Street,
            City = address.City,
            PSC = address.PSC,
            State = address.State,
            StateCode = address.StateCode,
            Lat = address.Lat,
            Lng = address.Lng,
            Note = address.Note,
        };
    }

    /// <summary>
    /// Tells the sync that the receipt changed; the send runs in the background.
    /// </summary>
    private Task<bool> NotifyToSync(IDataObject entity, MessageTypeEnum messageTypeEnum = MessageTypeEnum.Save)
    {
        var tsk = _notifyService.Send(new EntityChangeMessage(entity, messageTypeEnum));
        Action<Exception>? _onError = null;
        bool _continueOnCapturedContext = false;
        tsk.SafeFireAndForget(ref _onError, ref _continueOnCapturedContext);
        return Task.FromResult(true);
    }

    /// <summary>
    /// Releases the cached empty order of the sale screen.
    /// </summary>
    public void Dispose()
    {
        _emptyOrder?.Dispose();
        _emptyOrder = null;
        GC.SuppressFinalize(this);
    }
}
