using Artemis;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Bons;
using Artemis.Bussiness.Papers;
using Artemis.Bussiness.Prepares;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Tools;


namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    #region Order lifecycle

    // Creates a new order object with default settings (currency, kind, state).
    //     'submitToDb' - false means a virtual order
    public async Task<ArtOrder> CreateOrder(SaleBaseOperationArgs args, CreateNewOrderArgs orderArgs,
        bool submitToDb, CancellationToken token = default)
    {
        NewOrderSettings newOrderSett = await GetNewOrderSettingsByRoom(args, orderArgs.Table, token).ConfigureAwait(false);
        PaperTransport orderTransport = orderArgs.Transport ?? newOrderSett.Transport;
        CurrencyItem currency = orderArgs.Currency ?? newOrderSett.Currency;
        PaperKind orderKind = newOrderSett.PaperKind;
        PaperOrderState orderState = newOrderSett.PaperState;

        var order = new Order()
        {
            CreateDate = DateTime.Now,
            UpdateDate = DateTime.Now,
            PaperGroup = orderArgs.Table == null ? null : new OrderGroupInfo(orderArgs.Table),
            Guid = GuidService.NewGuidToString(),
            PaperKind = new OrderKindInfo(orderKind),
            PaperState = new OrderStateInfo(orderState),
            PreTransport = orderTransport == null ? null : new OrderTransportInfo(orderTransport),
            PaperCurrency = new OrderCurrencyInfo(currency),
            Records = orderArgs.Records ?? new(),
            Payed = 0,
            Total = new OrderTotalPrice()
            {
                Tax = 0m,
                Total = 0m,
                TotalDph = 0m
            },
            TotalNotOut = new OrderTotalPrice()
            {
                Tax = 0m,
                Total = 0m,
                TotalDph = 0m
            },
            RoundSettings = _dbFactory.GetCurrencyRoundSettings(currency),
            RefundPaperPayments = orderArgs.RefundPayments, // not null only for return order
        };

        // An explicit payment kind takes precedence over a payment type. Type None sets no
        // prepayment.
        if (orderArgs.PrePaymentKind != null)
            order.PrePayment = orderArgs.PrePaymentKindCashDesk == null
                ? new OrderPaymentInfo(orderArgs.PrePaymentKind)
                : new OrderPaymentInfo(orderArgs.PrePaymentKind, orderArgs.PrePaymentKindCashDesk);
        else if (orderArgs.PrePaymentKindType != null)
            // Special call-type anticipated payments (i.e. cash drawer paymentetc).
            if (orderArgs.PrePaymentKindType != CallKindType.None)
                order.PrePayment = new() { SystemType = (int)orderArgs.PrePaymentKindType };

        // A specific device the caller wants fiscal printing routed to.
        if (orderArgs.PreferredFiskalDevice != null)
            order.PreferredFiskalDevice = new PaperDeviceReference(orderArgs.PreferredFiskalDevice);

        // Without a signed-in user the order has no admin.
        if (CurrentUser != null)
        {
            order.Admin = new PaperAdminInformation()
            {
                Guid = CurrentUser.Guid,
                Id = CurrentUser.RecId,
                FullName = CurrentUser.FullName
            };
        }

        var paper = new ArtOrder(order, _dbFactory)
        {
            CurrencyItem = currency,
            KindItem = newOrderSett.PaperKind,
            PreTransportKind = orderTransport,
            PaperStateItem = newOrderSett.PaperState,
            PaperGroupItem = orderArgs.Table,
            PrePaymentKind = orderArgs.PrePaymentKind,
            PrePaymentKindCashDesk = orderArgs.PrePaymentKindCashDesk,
            IsVirtualPaper = !submitToDb
        };

        if (submitToDb)
        {
            // The number is taken only for orders stored in the database, so virtual orders have
            // no paper number. The new order is saved before the reservation starts, so the
            // reservation works on a persisted row.
            PaperNoResult paperNo = await _paperNoGenerator.GetPaperNo(newOrderSett.PaperKind, paper.CreateDate, true, token).ConfigureAwait(false);
            paper.PaperNo = paperNo.PaperNo;
            paper.PaperNoInt = paperNo.PaperNoInt;
            await SaveOrderChanges(paper, token).ConfigureAwait(false);

            // Start the cloud counter reservation for the new order.
            StartPaperNoReservation(paper, newOrderSett.PaperKind);
        }

        return paper;
    }

    // Starts the cloud counter reservation for a new order.
    private void StartPaperNoReservation(ArtOrder paper, IPaperCounterKind kind)
    {
        // Without a reservation service, kind or order, a virtual order, disabled hybrid mode, an
        // unavailable cloud or a missing API service, the locally generated number stays final.
        if (_paperNoReservation == null || kind == null || paper == null || paper.IsVirtualPaper)
            return;

        if (!_hybrid.IsEnabled || !_hybrid.IsCloudAvailable)
            return;

        var api = _serviceProvider.GetService<Artemis.Shared.Api.IApiOrdersService>();
        if (api == null)
            return;

        _paperNoReservation.Start(paper, kind, new PaperNoReservationBackend(api, _dbFactory));
    }

    private async Task SaveOrderChanges(ArtOrder paper, CancellationToken token = default, bool close = false, bool prepareOnly = false, IReadOnlyCollection<AuditLogRow> audit = null)
    {
        // Only closing writes wait for the paper number reservation; other writes
        // apply the reservation identity only.
        if (_paperNoReservation != null && !paper.IsVirtualPaper)
        {
            // A closing write waits until the reserved paper number is settled and sealed before
            // persisting. Intermediate writes only copy whatever identity the reservation already
            // holds, without blocking.
            if (close) await _paperNoReservation.WaitAndSealAsync(paper, token: token).ConfigureAwait(false);
            else _paperNoReservation.ApplyTo(paper);
        }

        // Hybrid mode: persist locally and mark the order dirty for replication.
        if (_hybrid.IsEnabled && !paper.IsVirtualPaper && !prepareOnly)
        {
            await _dbFactory.UpdateOrderLocalDirty(paper.GetOrder(), token, audit).ConfigureAwait(false);

            // `close` = true signals when the order is finished: enqueue the bon
            // and the closing cloud write.
            if (close)
            {
                // The bon is enqueued before the closing replication task. A missing print service
                // silently skips the bon.
                var bonSvc = _serviceProvider.GetService<IBonPrintService>();
                if (bonSvc != null)
                    await bonSvc.EnqueueAsync(paper, token).ConfigureAwait(false);

                await _hybrid.EnqueueAsync(new HybridOrderTask
                {
                    Guid = paper.Guid,
                    LocalPaperId = paper.PaperId,
                    Op = HybridOrderTaskOp.CloudWriteAsync,
                    Close = true
                }, token).ConfigureAwait(false);
            }
        }
        else
        {
            await _dbFactory.UpdateOrder(paper.GetOrder(), token: token, audit: audit).ConfigureAwait(false);
        }
    }

    // Pending-state cycle: persist the order without the close steps (cloud wait, bon, close task).
    public Task SavePrepareState(ArtOrder paper, CancellationToken token = default)
        => SaveOrderChanges(paper, token, prepareOnly: true);

    // Persist the printed-bon state without audit and without a cloud task.
    public Task SaveBonPrinted(ArtOrder paper, CancellationToken token = default)
        => SaveOrderChanges(paper, token, prepareOnly: true);

    // Delete a local order. Hybrid mode also enqueues a delete task so
    // the cloud row is dropped too.
    private async Task DeleteOrderFromDatabase(ArtOrder paper, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null, bool itemsMoved = false)
    {
        // The delete task is enqueued before the local row is removed, so the task is queued
        // first, while the local row still exists.
        if (_hybrid.IsEnabled && !paper.IsVirtualPaper)
        {
            await _hybrid.EnqueueAsync(new HybridOrderTask
            {
                Guid = paper.Guid,
                LocalPaperId = paper.PaperId,
                Op = HybridOrderTaskOp.DeleteParentAsync,
                ItemsMoved = itemsMoved
            }, token).ConfigureAwait(false);
        }

        await _dbFactory.DeleteOrder(paper.GetOrder(), token, audit).ConfigureAwait(false);
    }

    // Local write already landed; enqueue cloud push only for orders
    // not opened here.
    private async Task EnqueueSaveOfNotOpenedPaper(ArtOrder paper, CancellationToken token)
    {
        if (!_hybrid.IsEnabled || paper.IsVirtualPaper) return;
        // Orders opened on this device are pushed by their own flow, so only the others are
        // enqueued here.
        if (_hybrid.IsOpenedHere(paper.Guid)) return;

        await _hybrid.EnqueueAsync(new HybridOrderTask
        {
            Guid = paper.Guid,
            LocalPaperId = paper.PaperId,
            Op = HybridOrderTaskOp.CloudWriteAsync,
            Close = true
        }, token).ConfigureAwait(false);
    }

    // Receipt changes only.
    private Task SaveReceiptChanges(ArtReceipt finPaper, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null)
    {
        return _dbFactory.UpdateReceipt(finPaper, token, audit);
    }

    // Save both order and receipt (when closing).
    // bonSnapshot: print deltas of the paid order for the closing bon.
    private async Task SaveOrderAndReceiptChanges(ArtReceipt finPaper, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt refundedPaper = null, CancellationToken token = default, BonPaymentSnapshot bonSnapshot = null, IReadOnlyCollection<AuditLogRow> audit = null)
    {
        OrderCloudMeta predictedMeta = null;
        bool isHybridOrder = _hybrid.IsEnabled && !order.IsVirtualPaper;

        // Wait until the reserved paper number is settled and sealed before this closing save.
        if (!order.IsVirtualPaper && _paperNoReservation != null)
            await _paperNoReservation.WaitAndSealAsync(order, token: token).ConfigureAwait(false);

        if (isHybridOrder)
        {
            // Existing cloud meta is reused, or a new one is created, and marked dirty. It is then
            // written in the same call as the order and receipt, so replication state and data
            // cannot diverge.
            predictedMeta = await _dbFactory.GetOrderCloudMeta(order.Guid, token).ConfigureAwait(false);
            if (predictedMeta == null)
            {
                predictedMeta = new OrderCloudMeta
                {
                    Guid = order.Guid,
                    LocalPaperId = order.PaperId
                };
            }

            predictedMeta.LocalDirty = true;
        }

        // One call persists the order, the receipt and the cloud meta.
        await _dbFactory.UpdateOrderAndReceipt(finPaper, order, deleteMktPaper, countPaperInReport, refundedPaper, predictedMeta, token, audit).ConfigureAwait(false);

        if (isHybridOrder)
        {
            // The bon task is enqueued before the replication task.
            if (bonSnapshot != null)
            {
                var bonSvc = _serviceProvider.GetService<IBonPrintService>();
                if (bonSvc != null)
                    await bonSvc.EnqueueAsync(order, token, atPayment: true, snapshot: bonSnapshot).ConfigureAwait(false);
            }

            // The cloud task closes the remote order only when the local order is deleted on
            // close.
            await _hybrid.EnqueueAsync(new HybridOrderTask
            {
                Guid = order.Guid,
                LocalPaperId = order.PaperId,
                Op = HybridOrderTaskOp.CloudWriteAsync,
                Close = deleteMktPaper
            }, token).ConfigureAwait(false);
        }
    }

    // Bon-time deltas (PrepareMath.Print) for the order rows, keyed by the
    // row Guid, plus the Guids of the POS-visible rows.
    private static BonPaymentSnapshot BuildBonPaymentSnapshot(ArtOrder order)
    {
        var snapshot = new BonPaymentSnapshot();

        foreach (ArtOrderRecordItem record in order?.AllPaperRecords ?? new List<ArtOrderRecordItem>())
        {
            if (record == null)
                continue;

            OrderRecordItem itemRecord = record.GetRecord();
            if (itemRecord == null || string.IsNullOrWhiteSpace(itemRecord.Guid))
                continue;

            // Rows without a print delta are left out, so Deltas holds only rows with a nonzero
            // change.
            decimal delta = PrepareMath.Print(itemRecord);
            if (delta == 0m)
                continue;

            snapshot.Deltas[itemRecord.Guid] = delta;
        }

        // Only the visible rows own a bon line.
        foreach (ArtOrderRecordItem record in order?.AllPaperPosVisibleRecords ?? new List<ArtOrderRecordItem>())
        {
            string guid = record?.GetRecord()?.Guid;
            if (string.IsNullOrWhiteSpace(guid))
                continue;

            snapshot.VisibleRecords.Add(guid);
        }

        return snapshot;
    }
    #endregion

    #region New order settings resolution

    private async Task<NewOrderSettings> GetNewOrderSettingsByRoom(SaleBaseOperationArgs args, SaleRoomTable orderTable, CancellationToken token = default)
    {
        ArtSaleGlobalSettings globalSett = args.GlobalSettings;
        GlobalSalePOSSettings posSett = globalSett.POSSettings;
        SalePOSSettings saleSett = orderTable?.SaleSettings;
        // Table sale settings override the POS-wide settings one field at a time. A missing kind
        // or state falls back to a new empty object, while a missing transport stays null.
        FiskalKindInfo orderKindInfo = saleSett?.NewOrderKind ?? posSett?.NewOrderKind;
        PaperTransportInfo transportInfo = saleSett?.NewOrderTransport ?? posSett?.NewOrderTransport;
        FiskalStateInfo stateInfo = saleSett?.NewOrderState ?? posSett?.NewOrderState;
        PaperKind paperKind = (orderKindInfo?.Guid != null) ? await _dbFactory.GetKind(orderKindInfo.Guid, token).ConfigureAwait(false) : null;
        PaperKind orderKind = paperKind ?? new PaperKind();
        PaperTransport transport = (transportInfo?.Guid != null) ? await _dbFactory.GetTransport(transportInfo.Guid, token).ConfigureAwait(false) : null;
        // Currency always comes from the domestic currency here; CreateOrder lets the caller
        // override it.
        CurrencyItem currency = globalSett.DomesticCurrency;
        PaperOrderState orderState = (stateInfo?.Guid != null) ? await _dbFactory.GetOrderState(stateInfo.Guid, token).ConfigureAwait(false) : null;
        PaperOrderState paperState = orderState ?? new PaperOrderState();

        // Delivery table: fall back to the preferred delivery transport and replace a
        // pending-confirm state with the first active production state.
        if (orderTable != null && orderTable.SystemType == 1)
        {
            DeliverySettings delivery = args.GlobalSettings.RawSettings?.DeliverySettings;
            if (transport == null)
            {
                // A configured preferred transport type of 0 or below falls back to system type
                // 34.
                int preferred = delivery?.PreferredTransportType > 0
                    ? delivery.PreferredTransportType
                    : 34;
                var transports = await _dbFactory.GetAllTransports(token).ConfigureAwait(false);
                // Among active transports of the preferred type, the default one wins, then the
                // lowest ItemNo (a missing ItemNo sorts last). If there is none, any active
                // default transport is used, and otherwise null.
                transport = transports.Where(t => t.IsActive && t.SystemType == preferred)
                                        .OrderBy(t => t.IsDefault ? 0 : 1)
                                        .ThenBy(t => t.ItemNo ?? int.MaxValue)
                                        .FirstOrDefault()
                            ?? transports.Where(t => t.IsActive && t.IsDefault).FirstOrDefault();
            }

            if (paperState.IsPendingConfirm())
            {
                IReadOnlyCollection<PaperOrderState> availableStates = await _dbFactory.GetAllOrderStates(token).ConfigureAwait(false);
                // Only states of system type 1 that send to production and are not postponed,
                // hidden or non-delivery-only are considered, taking the lowest ItemNo. If none is
                // found, the pending-confirm state is kept.
                PaperOrderState firstPendingConfirmState = availableStates
                    .Where(x => x.SystemType == 1 &&
                                x.IsSendToProductionState() &&
                                !x.IsDeliveryPostpone() &&
                                !x.IsHideState() &&
                                !x.IsOnlyNonDeliveryState())
                    .OrderBy(x => x.ItemNo)
                    .FirstOrDefault();
                if (firstPendingConfirmState != null)
                    paperState = firstPendingConfirmState;
            }
        }

        return new NewOrderSettings
        {
            Currency = currency,
            PaperKind = orderKind,
            PaperState = paperState,
            Transport = transport,
        };

    }
    #endregion

    #region Add goods / PLU

    // PLU lookup: returns goods from barcode. If multiple goods share the same PLU,
    // returns them in PluPaperItemResult.PluGoods so the UI can offer a selection.
    public async Task<PluPaperItemResult> AddPluGoodsToOrder(PaperOperationArgs paperArgs, PluGoodsToOrderArgs args, CancellationToken token = default)
    {
        const string CountedEanPrefix = "2";
        const int CountedEanQuantityWithFlagLength = 8;
        const int CountedEanFullLength = 13;

        if (string.IsNullOrWhiteSpace(args.PLU))
            throw new MessageException();

        // Counted EAN: prefix 2 and length 8 or 13; look up by the code without the flag.
        string pluNumberWithoutFlag = args.PLU;
        // A counted code starts with "2" and has 8 or 13 characters. The lookup key drops the
        // flag: for 8 characters it is characters 1..6, for 13 characters it is characters 2..5.
        // Example: "2712345012506" is looked up as "1234". Indexing [0] relies on the empty check
        // above.
        bool isCountedEan = pluNumberWithoutFlag[0] == CountedEanPrefix[0] &&
                            (pluNumberWithoutFlag.Length == CountedEanQuantityWithFlagLength ||
                             pluNumberWithoutFlag.Length == CountedEanFullLength);
        if (isCountedEan)
            pluNumberWithoutFlag = pluNumberWithoutFlag.Length == CountedEanQuantityWithFlagLength
                ? pluNumberWithoutFlag.Substring(1, 6)
                : pluNumberWithoutFlag.Substring(2, 4);

        var loadedGoods = await _dbFactory.LoadPluGoodsIds(pluNumberWithoutFlag, isCountedEan, token).ConfigureAwait(false);

        // If the goods still cannot be found, it might be that it is not an EAN, in that case, continue with
        // the standard flow.
        if (isCountedEan)
        {
            // If the shortened code matches nothing, the full scanned text is retried as an
            // ordinary code and the counted handling is turned off. A code that merely looks
            // counted can then still match as a plain barcode.
            if (loadedGoods.GoodsGuids == null || loadedGoods.GoodsGuids.Count == 0)
            {
                loadedGoods = await _dbFactory.LoadPluGoodsIds(args.PLU, false, token).ConfigureAwait(false);
                isCountedEan = false;
            }
        }

        // Goods is null when the lookup returns no goods list. The later checks use
        // null-conditional access for that case.
        List<ArtGoodsItem> goods = loadedGoods.Goods?.Select(g => new ArtGoodsItem(g)).ToList();

        // Filter out goods not eligible for sale.
        if (goods.HasAny())
        {
            // If none of the matches can be sold, the first match decides the message: a sale ban
            // takes precedence over inactive.
            List<ArtGoodsItem> saleable = goods.Where(g => g.IsGoodsActiveSale).ToList();
            if (saleable.Count == 0)
            {
                ArtGoodsItem blocking = goods[0];
                string key = blocking.SaleBan ? "POSSaleGoodsSaleBanCannotAdd" : "POSSaleGoodsInactiveCannotAdd";
                string text = string.Format(GetResourceText(key), blocking.Name);
                throw new GoodsSaleNotAllowedException(text, TraceEventType.Warning, false);
            }
            goods = saleable; // Show only the salable ones in multi-match dialogs
        }

        ArtGoodsItem firstGoods = goods?.FirstOrDefault();

        // If goods is scanned using the Counted EAN bar code, and only one type of goods is found - use that type of goods
        // and read the embedded value.
        if (isCountedEan && loadedGoods.Goods?.Count == 1 && args.PLU.Length == 13 && firstGoods != null)
        {
            PriceRoundSettings roundSett = paperArgs.Order.RoundSettings;

            // Prefix switch case: 25-29 for weight, 20-24 for price
            switch (args.PLU.Substring(0, 2))
            {
                // Piece with weight scan
                case "27" or "28" or "29" or "25" or "26":
                    // Characters 7..11 carry the weight in thousandths. Example: "01250" gives
                    // 1250 / 1000 = 1.250, rounded to the order's quantity precision. A
                    // non-numeric part leaves Quantity unchanged.
                    if (args.PLU.Substring(7, 5).ToInt() is { } quantity)
                        args.Quantity = (quantity / 1000m).Round(roundSett.Quantity);

                    break;

                // Piece with price scan
                case "23" or "24" or "22" or "21" or "20":
                    // The same five characters carry the price in hundredths. Example: "01250"
                    // gives 12.50, rounded to the order's total-price precision.
                    if (args.PLU.Substring(7, 5).ToInt() is { } price)
                        args.PriceDph = (price / 100m).Round(roundSett.TotalPriceDph);

                    break;
            }
        }
        else if (loadedGoods.FindByEanPackage && loadedGoods.Goods?.Count == 1 && firstGoods is not null && firstGoods.PackageQuantity is { } packageQuantity)
        {
            args.Quantity = packageQuantity;
        }
        else if (goods?.Count > 1)
        {
            // Handled in UI
            return new PluPaperItemResult(paperArgs.Order) { IsSearchResut = true, PluGoods = goods };
        }
        else if (firstGoods is null)
        {
            throw new MessageException(GetResourceText("GoodsNotFound"));
        }

        // The goods is returned to the UI instead of being added when a quantity must still be
        // entered or measured, or when a voucher code is required. The voucher requirement applies
        // even if a quantity was already supplied.
        if ((firstGoods.ReadQuantityFromMeasuringDevice || firstGoods.RequireQuantityOnAdd) && args.Quantity == null ||
            firstGoods.RequireVoucherCodeOnAddByType)
        {
            return new PluPaperItemResult(paperArgs.Order) { GoodsQuantity = firstGoods };
        }
        else
        {
            return new PluPaperItemResult(await AddGoodsToOrder(paperArgs, new GoodsToOrderArgs(args, firstGoods), token).ConfigureAwait(false));
        }
    }

    #endregion
}
