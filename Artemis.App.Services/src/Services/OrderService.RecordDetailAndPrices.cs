/*
 * Gathers the detail data shown for one order record, and re-prices an editable order.
 * RecordGoodsItemDetail loads the record's goods and any original goods, the global settings and
 * the price type. It then builds menu choice groups with picked flags taken from child records,
 * and collects quick notes, joined campaigns and joined groups, merging those of the original
 * goods into the current ones. RefreshPaperPrices checks that the order is editable and not
 * system-locked. When asked, it recalculates record prices from the customer's discount and price
 * group, refreshes totals, optionally marks an automatic VAT change, then writes an audit and
 * saves.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Tools;
using PaperOperationArgs = Artemis.Services.PaperOperationArgs;

namespace Artemis.App.Services.Services;

public partial class OrderService :
    IOrderService, IDisposable
{
    public async Task<RecordGoodsItemDetailResult> RecordGoodsItemDetail(ArtOrderRecordItem record, CancellationToken token, ArtOrder order)
    {
        var goods = await _dbFactory.GetGoods(record.Goods.Guid, token).ConfigureAwait(false);
        var origGoods = record.OrigGoods == null ?
            null :
            await _dbFactory.GetGoods(record.OrigGoods.Guid, default(CancellationToken)).ConfigureAwait(false);
        var globalSettings = await LoadGlobalSettings(token).ConfigureAwait(false);
        var priceStorno = GetPaperPriceType(order, record, globalSettings);

        // Null when the order has no place; otherwise true only for the PosCash price type. This
        // flag filters both the menu choice groups and the joined campaigns.
        var isPOSPlace = order.Place == null ? (bool?)null : (priceStorno == CallCachePriceType.PosCash);

        IReadOnlyList<MenuChoiceGroup> menuGroups = null;

        // Menu groups are built only for a menu record whose price carries a campaign id;
        // otherwise they stay null.
        if (record.MenuRecId != null)
        {
            var campaignIndex = await _dbFactory.GetPriceCampaignIndex(token).ConfigureAwait(false);

            int? priceCampaignId = record.Price?.CampaignId;
            if (priceCampaignId != null)
            {
                var citems = campaignIndex.GetMenuChoiceGroups(priceCampaignId.Value, isPOSPlace);
                if (citems.Count > 0)
                {
                    // Holds the menu rule ids already chosen through child records; null children
                    // and children without a MenuRecId are skipped. Example: children with
                    // MenuRecId 3 and 7 mark items with RuleId 3 or 7 as picked.
                    var _menuRecIds = new HashSet<int>();
                    foreach (var el in record.ChildRecords ?? Enumerable.Empty<ArtOrderRecordItem>())
                    {
                        if (el?.MenuRecId is int _menuRecId)
                        {
                            _menuRecIds.Add(_menuRecId);
                        }
                    }

                    foreach (var grp in citems)
                    {
                        foreach (var el in grp.Items)
                        {
                            // Assigned on every item, so items without a matching child are set to
                            // false rather than left as they were.
                            el.IsPicked = _menuRecIds.Contains(el.RuleId);
                        }
                    }
                    menuGroups = citems;
                }
            }
        }

        ObservableCollection<ICampaign>? joinedCampaigns = null;
        List<string>? quickNotes = null;
        ObservableCollection<IGroupJoinedGroupRecord>? joinedGroups = null;

        ArtGoodsItem? art = null;
        ArtGoodsItem? origArt = null;

        // When the goods cannot be loaded, the item, quick notes, campaigns and joined groups all
        // stay null.
        if (goods is not null)
        {
            art = new ArtGoodsItem(goods);
            quickNotes = art.QuickNotes;
            joinedCampaigns = await LoadJoinedGoodsGoodsRecords(order.PaperCurrency, art, isPOSPlace, true, false, false, token).ConfigureAwait(false);

            var grp = await LoadGoodsTreeItem(record, goods, token).ConfigureAwait(false);
            if (grp?.Group?.JoinedGroups is not null)
            {
                joinedGroups = await LoadJoinedGoodsJoinedGroups(grp.Group.JoinedGroups, token).ConfigureAwait(false);
            }
        }

        // Original goods are merged only when the current goods exist.
        if (goods is not null && origGoods is not null)
        {
            origArt = new ArtGoodsItem(origGoods);
            if (origArt.QuickNotes != null)
            {
                // Works on a copy, so the list held by art is not extended.
                var ids = quickNotes?.ToList();
                quickNotes = ids.AddRangeItem(origArt.QuickNotes);
            }

            var joinedCampaignsOrig = await LoadJoinedGoodsGoodsRecords(order.PaperCurrency, origArt, isPOSPlace, true, false, false, token).ConfigureAwait(false);

            if (joinedCampaignsOrig != null && joinedCampaignsOrig.Count > 0)
            {
                // An empty or missing current collection is replaced by the original one;
                // otherwise the original campaigns are appended one by one with no duplicate
                // check.
                if (joinedCampaigns == null || joinedCampaigns.Count == 0)
                {
                    joinedCampaigns = joinedCampaignsOrig;
                }
                else
                {
                    joinedCampaignsOrig.Iter(joinedCampaigns.Add);
                }
            }
        }

        var result = new RecordGoodsItemDetailResult()
        {
            Campaigns = joinedCampaigns?.AsReadOnly(),
            QuickNotes = quickNotes?.AsReadOnly(),
            JoinedGroups = joinedGroups?.AsReadOnly(),
            MenuGroups = menuGroups,
            GoodsItem = art,
            OrigGoodsItem = origArt
        };

        return result;
    }

    public async Task<PaperItemResult> RefreshPaperPrices(PaperOperationArgs paperArgs, CancellationToken token, PaperRefreshPricesArgs args)
    {
        var order = paperArgs.Order;

        // Editing is refused with a MessageException whose appended reason depends on the paper
        // state and the Closed flag; it is logged internally as a warning.
        if (!order.ControllIsEditablePaper() || order.IsSystemLocked())
        {
            throw new MessageException(GetResourceText("POSServiceOrderIsNotInEditMode") + " " +
                (order.PaperState?.SystemType == OrderStateInfoSystemStableTypes.ObsoleteDeleted ||
                order.Closed && order.PaperState?.SystemType < OrderStateInfoSystemStableTypes.ObsoleteDeleted ?
                GetResourceText("POSServiceOrderIsNotInEditModeOrderIsClosed") :
                GetResourceText("POSServiceOrderIsNotInEditModeOrderIsDeleted")),
                TraceEventType.Error, true,
                new object[] { $"Paper: {order.Guid}: {order.KindType}, {order}, state: {order?.PaperState?.ToStringOrEmpty()}" })
            { InternalLogEventType = TraceEventType.Warning };
        }

        // When ChangePrices is false, nothing is recalculated or saved, but the success result is
        // still returned.
        if (args.ChangePrices)
        {
            await RefreshPaperRecordPrices(paperArgs, order.CustomerPerson?.GlobalDiscount, order.CustomerPerson?.PriceGroupNo,
                order.CustomerPerson, args.IsOnlyDphChange, true, token).ConfigureAwait(false);

            // Totals must be recomputed after the record prices change and before saving, so the
            // stored order is consistent.
            order.RefreshTotalPriceAndSetTotals();

            if (args.IsAutoRequest)
            {
                // VatChange is created on first use, so the flags below always have a target.
                if (order.VatChange == null)
                {
                    order.VatChange = new OrderVatChangeInformation();
                }

                order.VatChange.AutoVatChangeDate = DateTime.Now;
                order.VatChange.HasAutoVatChange = true;
            }
            // The audit is created first and passed into SaveOrderChanges, so it is stored
            // together with the changes.
            var audit = await CreatePaperAudit("paper.prices_refresh", order, null, token: token).ConfigureAwait(false);
            await SaveOrderChanges(order, token, false, false, AuditRows(audit)).ConfigureAwait(false);
        }

        // Wraps the same order object that was modified above.
        return new PaperItemResult(paperArgs.Order)
        {
            Message = GetResourceText("POSServicesRefreshPaperPricesSuccess"),
            MessageType = TraceEventType.Information
        };
    }
}
