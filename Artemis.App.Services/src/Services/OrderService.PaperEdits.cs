/*
 * Applies user edits to an existing order (paper) and routes nearly all of them through
 * AddItemToPaper: toggling set-menu choices, changing, halving or dividing record quantities, and
 * removing records. It also saves notes, tips and lock state, deletes papers with audit rows, and
 * closes open papers. Most public entry points first persist a virtual paper through
 * SaveVirtualPaper and then work on the returned instance. Separate helpers compute campaign
 * prices for goods tiles and write off menu portions locally and, when hybrid sync is enabled,
 * through the hybrid task queue.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Sarah.Comm.Http;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Tools;

namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    /// <summary>
    /// Works as a toggle. If the parent already has an active child for this menu rule, that child
    /// is set to quantity zero. Otherwise a new joined child is added whose quantity follows the
    /// parent's quantity.
    /// </summary>
    public async Task<PaperItemResult> ToggleMenuChoiceRecord(PaperOperationArgs paperArgs, ArtOrderRecordItem parentRecord, MenuChoiceItem choice, CancellationToken token = default)
    {
        // A choice without goods cannot be added, so the user gets a warning message instead.
        if (choice == null || string.IsNullOrWhiteSpace(choice.GoodsGuid))
        {
            throw new MessageException(GetResourceText("Error100"), TraceEventType.Warning, false);
        }

        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            // A virtual paper is saved before editing, and the rest of the method works on the
            // returned paper, not on paperArgs.Order.
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }

        // Looks up the parent among the saved paper's records by reference. When no record there
        // is that same instance, the passed record is used unchanged.
        ArtOrderRecordItem effectiveParent = paper.AllPaperRecords
                .Where(r => r == parentRecord)
                .FirstOrDefault() 
            ?? parentRecord;
        // Only children with the same rule id and a non-zero quantity count as selected.
        // Zero-quantity leftovers are ignored, so choosing again adds a new child.
        ArtOrderRecordItem? existList = effectiveParent.ChildRecords?
            .Where(r => r?.MenuRecId == choice.RuleId && r.TotalQuantityNoOut != decimal.Zero)
            .FirstOrDefault();
        if (existList != null)
        {
            // A locked joined child or a transport or surcharge item throws here, before anything
            // is changed.
            CheckRecordIsUserEditable(existList);
            // Quantity zero with QuantityIsTheChange false sets the child's absolute quantity to
            // zero rather than subtracting from it.
            return await AddItemToPaper(paper,
                new AddPaperItemArgs()
                {
                    OperationArgs = paperArgs,
                    Paper = paper,
                    Quantity = decimal.Zero,
                    QuantityIsTheChange = false,
                    UpdatedRecord = existList,
                    GoodsId = existList.Goods
                }, null, token).ConfigureAwait(false);
        }

        // A missing or zero per-quantity is treated as 1 so the division below cannot fail.
        // Example: JoinedQuantity 2 and JoinedParQuantity 4 give a weight of 0.5.
        decimal parsePerQuantity = choice.JoinedParQuantity ?? 1;
        if (parsePerQuantity == 0)
        {
            parsePerQuantity = 1;
        }
        decimal parseWeight = (choice.JoinedQuantity ?? 1) / parsePerQuantity; // koeficient porcionovania
        // A zero weight (JoinedQuantity 0) would add an empty child, so it falls back to 1.
        if (parseWeight == 0)
        {
            parseWeight = 1;
        }

        // With weight 0.5 and a parent quantity of 3, the child is added with quantity 1.5. The
        // price comes from the choice, so a missing JoinedPrice becomes an explicit zero price.
        // Group name is inherited only outside shop mode.
        return await AddItemToPaper(paper,
            new AddPaperItemArgs()
            {
                OperationArgs = paperArgs,
                Paper = paper,
                Quantity = effectiveParent.TotalQuantityNoOut * parseWeight,
                QuantityRatio = parseWeight,
                QuantityIsTheChange = false,
                GroupName = paperArgs.ApplicationSettings.IsShop ? null : effectiveParent.GroupName,
                GoodsId = new OrderGoodsInfo()
                {
                    Guid = choice.GoodsGuid
                },
                ItemType = choice.IsFastJoined ? PaperItemType.JoinedItem : PaperItemType.JoinedEdit,
                AddItemAsFixedManagedItem = true,
                OrigRecordName = choice.Text,
                MenuRuleId = choice.RuleId,
                HasCustomPrice = true,
                RawUnitPrice = choice.JoinedPrice ?? decimal.Zero,
                ForceSetZeroRawItemPrice = true,
                DisableMarginDiscountControl = true,
                DisablePriceJoinControl = true,
                DoesNotManageChildCampaignRecords = true,
                ParentRecordOptions = new AddPaperItemParentRecordArgs
                {
                    Paper = paper,
                    ParentRecord = effectiveParent
                }
            }, null, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Non-positive rule ids and zero quantities are ignored. Negative quantities skip the sold-out
    /// check but are still written locally and queued. Errors other than cancellation are logged
    /// and swallowed, so the caller's edit never fails because of the write-off.
    /// </summary>
    private async Task ReserveMenuPortion(int ruleId, int? campaignId, decimal quantity, ArtOrder paper, PaperItemResult result, CancellationToken token = default)
    {
        if (ruleId <= 0 || quantity == decimal.Zero)
        {
            return;
        }

        try
        {
            // Ked uz su porcie vypredane, odpis sa aj tak zapise a pouzivatel dostane upozornenie
            if (quantity > decimal.Zero && campaignId != null)
            {
                PriceCampaignIndex campaigns = await _dbFactory.GetPriceCampaignIndex(token).ConfigureAwait(false);
                // A null result means the index has no limit for this rule, so no warning is
                // added.
                decimal? avaible = campaigns.GetRuleAvaibleQuantity((int)campaignId, ruleId);
                // vypredane ziskame z indexu, netreba siahat do DB
                if (avaible != null && avaible <= decimal.Zero)
                {
                    result.AddMessage(GetResourceText("POSServicesMenuPortionsSoldOut"), TraceEventType.Warning);
                }
            }

            // The local decrement runs first. If it throws, the hybrid task is not queued.
            await _dbFactory.DecrementMenuPortionLocal(ruleId, quantity, token).ConfigureAwait(false);

            // Without hybrid sync, the local decrement is the only effect.
            if (!_hybrid.IsEnabled)
            {
                return;
            }
            
            // odpis porcie sa posiela ako samostatna uloha hybridnej synchronizacie, idempotentne (op guid)
            await _hybrid.EnqueueAsync(new HybridOrderTask()
            {
                Guid = paper?.Guid ?? string.Empty,
                LocalPaperId = paper?.PaperId ?? 0,
                Op = HybridOrderTaskOp.PortionOutAll,
                OperationGuid = GuidService.NewGuidToString(),
                MenuPortions = new List<HybridMenuPortion>
                {
                    new HybridMenuPortion()
                    {
                        RuleId = ruleId,
                        Quantity = quantity
                    }
                }
            }, token).ConfigureAwait(false);

        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            // Logged as a warning only, so the sold-out message already added to result is still
            // returned to the caller.
            DeliveryLogger?.LogWarning(ex, "Odpis porcie obedoveho menu zlyhal (pravidlo {RuleId}).", ruleId);
        }
    }
    
    /// <summary>
    /// Returns Empty when no goods are given, when the campaign index is null or empty, or when any
    /// non-cancellation error occurs. Tiles then show base prices.
    /// </summary>
    public async Task<SaleGoodsCampaignPrices> GetSaleGoodsCampaignPrices(ArtOrder? paper, List<GoodsItem> goods, CancellationToken token = default)
    {
        if (goods == null || goods.Count < 1)
        {
            return SaleGoodsCampaignPrices.Empty;
        }
        try
        {
            PriceCampaignIndex campaigns = await _dbFactory.GetPriceCampaignIndex(token).ConfigureAwait(false);
            if (campaigns == null || campaigns.IsEmpty)
            {
                return SaleGoodsCampaignPrices.Empty;
            }
            
            ArtSaleGlobalSettings globalSettings = await LoadGlobalSettings(token).ConfigureAwait(false);
            ApplicationSettingsWrapper appSettings = await LoadApplicationSettings(token).ConfigureAwait(false);
            // One timestamp drives both price evaluation and NextBoundary, so callers can
            // recompute once the next campaign window boundary passes.
            DateTime now = DateTime.Now;
            SaleGoodsCampaignPrices ret = new SaleGoodsCampaignPrices()
            {
                CalculatedAt = now,
                NextBoundary = campaigns.GetNextWindowBoundary(now)
            };
            
            // Without a paper, prices use no paper price type, no customer price group, the
            // domestic currency and no tax exception.
            CallCachePriceType? priceType = paper == null ? null : GetPaperPriceType(paper, globalSettings);
            int? priceGroupNo = paper?.CustomerPerson?.PriceGroupNo;
            KindCurrencyInfoBase currency = paper?.PaperCurrency ?? (KindCurrencyInfoBase)globalSettings.DomesticCurrency;
            bool taxException = paper?.TaxException ?? false;
            
            foreach ((string lookupGuid, GoodsPrice? listPrice) in await new GoodsPriceCreator(_dbFactory, globalSettings, appSettings)
                .GetLoadedGoodsPrices(goods, priceGroupNo, now, currency, taxException, priceType, token)
                .ConfigureAwait(false))
            {
                // Entries with no campaign or a blank goods guid produce no tile price.
                if ((listPrice?.CampaignId ?? null) == null || string.IsNullOrWhiteSpace(lookupGuid))
                {
                    continue;
                }

                if (listPrice?.UnitPriceDph != null)
                {
                    decimal campaignPrice = listPrice.UnitPriceDph ?? 0;
                    // The struck-through price is the campaign's old price, or the raw price when
                    // the discount is raw. Example: campaign 8 with old 10 keeps 10. An old price
                    // of 8 or less is dropped because it shows no saving.
                    decimal? oldPrice = listPrice.CampaignOldPriceDph ?? (listPrice.IsRawDiscount ? listPrice.RawUnitPriceDph : null);
                    if (oldPrice != null && oldPrice <= campaignPrice)
                    {
                        oldPrice = null;
                    }
                    ret.Add(new SaleGoodsCampaignPrice()
                    {
                        GoodsGuid = lookupGuid,
                        UnitPriceDph = campaignPrice,
                        OldUnitPriceDph = oldPrice,
                        CampaignId = listPrice.CampaignId
                    });
                }
            }
            return ret;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            DeliveryLogger?.LogWarning(ex, "Akciove ceny pre dlazdice sa nepodarilo spocitat - dlazdice ostanu na zakladnej cene.");
            return SaleGoodsCampaignPrices.Empty;
        }
    }

    public Task<PaperItemResult> ChangeRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem? record, decimal quantity, CancellationToken token = default)
    {
        // The public overload sets an absolute quantity, not a change.
        return ChangeRecordQuantity(paperArgs, record, quantity, false, token);
    }

    // Pouzivatel nesmie menit dopravnu ani prirazkovu polozku, ani zamknutu spojenu polozku.
    private void CheckRecordIsUserEditable(ArtOrderRecordItem? record)
    {
        // A null record passes the check without error.
        if (record == null)
        {
            return;
        }
        if (record.IsTransportItem || record.IsSurchageItem)
        {
            throw new MessageException(GetResourceText("POSServicesDeliveryFixedItemNotEditable"), TraceEventType.Warning, false);
        }
        if (record.ItemType == PaperItemType.JoinedItem)
        {
            throw new MessageException(GetResourceText("POSServicesJoinedLockedItemNotEditable"), TraceEventType.Warning, false);
        }
    }

    /// <summary>
    /// Sends a change of one unit flagged as a half-quantity switch. The request also asks for
    /// availability control, quantity reservation and daily-menu handling, and leaves child records
    /// unmanaged.
    /// </summary>
    public async Task<PaperItemResult> ChangeRecordHalfQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record, bool halfQuantity, CancellationToken token = default)
    {
        CheckRecordIsUserEditable(record);
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }
        return await AddItemToPaper(paper, new AddPaperItemArgs()
        {
            OperationArgs = paperArgs,
            Paper = paper,
            Quantity = decimal.One,
            IsHalfQuantity = halfQuantity,
            IsHalfQuantityChange = true,
            UpdatedRecord = record,
            QuantityIsTheChange = true,
            AutomaticManageSignQuantity = true,
            ControlItemPaperAvaibleQuantityActivity = true,
            ReserveItemPaperQuantity = true,
            AddDailyMenuFromPlan = true,
            DoesNotManageChildRecords = true,
            LoadSaleGroupId = true
        }, null, token).ConfigureAwait(false);
    }

    /// <summary>
    /// A non-blank place also asks for the divided part to move to that group. A blank place keeps
    /// the group.
    /// </summary>
    public async Task<PaperItemResult> ChangeRecordDivideQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record, decimal? quantity, string place, 
        CancellationToken token = default)
    {
        CheckRecordIsUserEditable(record);
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }
        return await AddItemToPaper(paper, new AddPaperItemArgs()
        {
            OperationArgs = paperArgs,
            Paper = paper,
            UpdatedRecord = record,
            DividedQuantity = quantity,
            IsDividingQuantity = true,
            DividedChangeGroupName = !string.IsNullOrWhiteSpace(place),
            DividedGroupName = place,
        }, null, token).ConfigureAwait(false);
    }

    public Task<PaperItemResult> IncreaseRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record, CancellationToken token = default)
    {
        // Adds one unit as a relative change.
        return ChangeRecordQuantity(paperArgs, record, decimal.One, true, token);
    }

    public Task<PaperItemResult> DecreaseRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record, CancellationToken token = default)
    {
        // Subtracts one unit as a relative change.
        return ChangeRecordQuantity(paperArgs, record, decimal.MinusOne, true, token);
    }

    public Task<PaperItemResult> RemoveRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record, CancellationToken token = default)
    {
        // Sets the absolute quantity to zero and marks the call as a record removal.
        return ChangeRecordQuantity(paperArgs, record, decimal.Zero, false, token, true);
    }

    /// <summary>
    /// Shared path for the quantity edits above. Unlike most other entry points here, it does not
    /// save a virtual paper first.
    /// </summary>
    private async Task<PaperItemResult> ChangeRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem? record, decimal quantity, bool isChange, 
        CancellationToken token = default, bool isRemovingRecord = false)
    {
        CheckRecordIsUserEditable(record);
        // Quantities beyond int.MaxValue in either direction, e.g. 3,000,000,000, are refused. The
        // user sees an error, but it is logged internally only as a warning.
        if (Math.Abs(quantity) > int.MaxValue)
        {
            throw new MessageException(string.Format(GetResourceText("POSServicesQuantityIsTooBig"), quantity.PrintDecimalToStr()), TraceEventType.Error, true) { InternalLogEventType = TraceEventType.Warning };
        }
        ArtOrder paper = paperArgs.Order;
        return await AddItemToPaper(paper, new AddPaperItemArgs()
        {
            OperationArgs = paperArgs,
            Paper = paper,
            Quantity = quantity,
            QuantityIsTheChange = isChange,
            IsRemovingRecord = isRemovingRecord,
            UpdatedRecord = record,
            GoodsId = record.Goods
        }, null, token).ConfigureAwait(false);
    }

    public async Task<PaperItemResult> SaveNoteToOrder(PaperOperationArgs paperArgs, AddNoteToOrderArgs args, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }

        // Paper data is loaded before the note is set, so the save works on the loaded paper. A
        // null note is stored as an empty string.
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        paper.SetPaperPOSInternalNote(args.Note ?? string.Empty);
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperItemResult(paper);
    }

    public async Task<PaperItemResult> SavePaperTip(PaperOperationArgs paperArgs, decimal tipValue, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }
        paper.SetPaperTipToPay(tipValue);
        // Totals are recomputed after the tip is set, so the saved totals include it.
        paper.RefreshTotalPriceAndSetTotals();
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperItemResult(paper);
    }

    /// <summary>
    /// Checks run in order: the lock permission, then the virtual-paper save, then editability,
    /// then system locks. Only a super administrator may change a paper at SystemLock or above.
    /// </summary>
    public async Task<PaperItemResult> ChangePaperLockType(PaperOperationArgs paperArgs, bool locked, CancellationToken token = default)
    {
        if (!_personService.PersonSettings.PermissionMktPaperLock)
        {
            throw new MessageException(GetResourceText("POSOrdersServiceCannotChalngeLockPaperType"), TraceEventType.Error, false);
        }

        ArtOrder paper = paperArgs.Order;
        if (paper.IsVirtualPaper)
        {
            paper = await SaveVirtualPaper(paperArgs, token).ConfigureAwait(false);
        }
        if (!paper.ControllIsEditablePaper())
        {
            throw new MessageException(GetResourceText("POSServicesPaperIsClosed"), TraceEventType.Error, false);
        }
        if (paper.LockType >= CallPaperLockType.SystemLock && !_personService.IsSuperAdministratorLogin)
        {
            throw new MessageException(GetResourceText("POSServicePaperIsSystemLock"), TraceEventType.Error, true);
        }

        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        // The lock and state are captured before LockType is overwritten, because both the state
        // revert and the audit decision compare against them.
        bool wasLocked = paper.LockType > CallPaperLockType.None;
        PaperOrderState? oldMktState = paper.PaperStateItem;
        // Locking always uses the Others type, whatever lock the paper had before.
        paper.LockType = locked ? CallPaperLockType.Others : CallPaperLockType.None;

        // Pri odomknuti dokladu, ktory bol u kuriera, sa stav vrati na spracovany.
        if (wasLocked && paper.LockType == CallPaperLockType.None
            && oldMktState?.SystemType == (int)CallStateIntMktOrderType.AtDeliveryboy
            && !oldMktState.IsDeliveryBoyState()
            && !oldMktState.IsDeliveryPostpone())
        {
            // Takes the last matching processed state. If none exists, the null is passed on to
            // ChangePOSPaperState as is.
            PaperOrderState? cleared = (await GetPOSOrderStates(CallStateIntMktOrderType.Precessed,
                CallStateIntMktOrderType.Precessed, true, paper.IsPaperAtDeliveryTable(), false, paper.GetTransportBaseType().GetValueOrDefault(), true, token).ConfigureAwait(false)).LastOrDefault();
            ChangePOSPaperState(paper, cleared, false, false, false, false);
        }

        bool isLockType = paper.LockType > CallPaperLockType.None;
        // An audit row is written only when the paper moves between locked and unlocked. Relocking
        // an already locked paper writes none.
        AuditLogRow? audit = wasLocked != isLockType
            ? await CreatePaperAudit(isLockType ? "paper.lock" : "paper.unlock", paper, token: token).ConfigureAwait(false)
            : null;
        await SaveOrderChanges(paper, token, audit: AuditRows(audit)).ConfigureAwait(false);
        return new PaperItemResult(paper);
    }

    public async Task<PaperItemResult> RemovePaperVoucher(PaperOperationArgs paperArgs, ArtOrderRecordItem record, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        // Saves the paper as received and reports the given record as the changed record.
        await SaveOrderChanges(paper, token).ConfigureAwait(false);
        return new PaperItemResult(paper, record)
        {
            ChangedRecords = new List<ArtOrderRecordItem>() { record }
        };
    }

    public Task<PaperOperationResult> UnlockPaper(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        // Returns the paper as is, without saving or changing anything.
        return Task.FromResult(new PaperOperationResult(paperArgs.Order));
    }

    public async Task<PaperOperationResult> RemovePaper(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        // Permission and printed-record checks run before any audit row is built, so a refused
        // delete leaves no audit.
        CheckPermissionDeletePaper(paperArgs.Order, true);
        // Doklad s uz vytlacenymi polozkami sa nesmie zmazat
        await EnsureNoPrintedRecordsForRemove(paperArgs.Order, token).ConfigureAwait(false);

        ArtOrder paper = paperArgs.Order;
        // Audit: zmazanie dokladu a zrusenie jeho platieb, inak by po zmazani zmizli bez stopy.
        List<AuditLogRow> deleteAudit = new List<AuditLogRow>
        {
            await CreatePaperAudit("paper.delete", paper, data: AuditValues.Data(("count", paper.POSVisibleRecords?.Count ?? 0), ("amount", paper.TotalDph)), token: token)
                .ConfigureAwait(false)
        };
        // Only payments passing IsCorrectPayment get a cancellation audit row. A null payment list
        // is treated as empty.
        List<ArtPaperJoinedPayment> deletablePayments = paper.PaperPayments?.Where(p => p.IsCorrectPayment()).ToList() ?? new List<ArtPaperJoinedPayment>();
        foreach (ArtPaperJoinedPayment pay in deletablePayments)
        {
            deleteAudit.Add(await CreatePaperAudit("paper.payment_cancel", paper, data: AuditPaymentData(pay, true), token: token).ConfigureAwait(false));
        }
        // All audit rows are handed to the delete call together.
        await DeleteOrderFromDatabase(paper, token, audit: AuditRows(deleteAudit)).ConfigureAwait(false);
        return new PaperOperationResult(paperArgs.Order);
    }

    // Doklad, ktoreho polozky uz boli vytlacene na zariadenie pripravy, sa nesmie zmazat - zmazanie by vyzadovalo storno pripravy.
    private async Task EnsureNoPrintedRecordsForRemove(ArtOrder paper, CancellationToken token)
    {
        // Virtual papers have no saved records, so there is nothing printed to block deletion.
        if (paper == null || paper.IsVirtualPaper)
        {
            return;
        }
        // Goods guids are collected case-insensitively, so each goods item is loaded once.
        HashSet<string> goodsGuids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        List<ArtOrderRecordItem> visible = paper.AllPaperPosVisibleRecords ?? new List<ArtOrderRecordItem>();
        foreach (ArtOrderRecordItem rec in visible)
        {
            OrderRecordItem? r = rec?.GetRecord();
            // Records with nothing printed and nothing printed as cancellation cannot block
            // deletion.
            if (r == null || (r.TotalQuantityPrinted == decimal.Zero && r.TotalQuantityPrintedStorno == decimal.Zero))
            {
                continue;
            }
            if (!string.IsNullOrWhiteSpace(r.Goods?.Guid))
            {
                goodsGuids.Add(r.Goods.Guid);
            }
        }
        if (goodsGuids.Count == 0)
        {
            return;
        }
        // route sa cita z tovarovej karty (PrinterSettings.Devices)
        List<GoodsItem> goods = await _dbFactory.GetGoods(goodsGuids.ToList(), token).ConfigureAwait(false)
            ?? new List<GoodsItem>();
        Dictionary<string, List<GoodsItemDeviceRecord>> routes = new Dictionary<string, List<GoodsItemDeviceRecord>>(StringComparer.OrdinalIgnoreCase);
        foreach (GoodsItem? g in goods)
        {
            List<GoodsItemDeviceRecord>? devices = g?.PrinterSettings?.Devices;
            // Only goods with a guid and at least one device enter the map. Printed records whose
            // goods have no device are not counted below.
            if (g != null && !string.IsNullOrWhiteSpace(g.Guid) && devices != null && devices.Count > 0)
            {
                routes[g.Guid] = devices;
            }
        }
        int printed = PrintRouting.CountPrintedRecordsWithDevice(visible, routes); // pocitaju sa len polozky s namapovanym zariadenim tlace
        if (printed > 0)
        {
            // The number of printed records with a device is placed into the message shown to the
            // user.
            throw new MessageException(string.Format(GetResourceText("MktPaperDeleteStornoError"), printed), TraceEventType.Error, false);
        }
    }

    public async Task<PaperOperationResult> CloseOpenPaper(PaperOperationArgs paperArgs, CancellationToken token = default)
    {
        ArtOrder paper = paperArgs.Order;
        // A virtual paper was never saved, so closing it only returns the result.
        if (paper.IsVirtualPaper)
        {
            return new PaperOperationResult(paper);
        }
        // Data is loaded before managed quantities are cleared, so the clear and the save apply to
        // the full paper.
        await paper.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        // Managed quantities are cleared before saving.
        paper.ClearManagedQuantities();
        await SaveOrderChanges(paper, token).ConfigureAwait(false);

        return new PaperOperationResult(paper);
    }
}
