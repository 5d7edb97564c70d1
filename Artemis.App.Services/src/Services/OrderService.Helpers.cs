using System.Collections.ObjectModel;
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Small helpers the order operations share.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// Splits the chosen records of the order into a new order (see DivideOrderRecordsAsync).
    /// </summary>
    public Task<PaperOperationResult> DivideOrderRecords(PaperOperationArgs paperArgs, DivideOrderRecordsArgs args, CancellationToken token = default)
    {
        return DivideOrderRecordsAsync(args, paperArgs, token);
    }

    private string GetResourceText(string resourceKey)
    {
        return _localizer[resourceKey];
    }

    /// <summary>
    /// A contact value (phone, e-mail, card) as the one-item list a contact keeps; a blank value
    /// gives null, and a value longer than maxLength is cut to it.
    /// </summary>
    private static List<string>? ToSingleValueList(string? value, int? maxLength = null)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        var text = value.Trim();
        if (maxLength.HasValue && text.Length > maxLength.Value)
        {
            text = text.Substring(0, maxLength.Value);
        }

        return new List<string> { text };
    }

    /// <summary>
    /// A campaign row that could not be added or changed leaves the rest of the operation going:
    /// its error is handed to the caller on the result (a MessageException keeps its own type).
    /// </summary>
    private static void OnCampaignItemException(PaperOperationResult result, Exception exc)
    {
        if (result == null || exc == null)
        {
            return;
        }

        result.Exception = exc;
        result.Message = exc.Message;
        result.MessageType = exc is MessageException messageException
            ? messageException.EventType
            : TraceEventType.Warning;
    }

    /// <summary>
    /// The receipt row of an order row: the same row data and child rows, the quantity not yet
    /// out, with the tax type of the goods when the row has none. The order row is put out by
    /// that quantity, so an order whose rows all went to receipts has no visible rows left.
    /// </summary>
    private Task<ReceiptRecordItem> CreateRecord(ArtOrderRecordItem record, bool isVatPayer)
    {
        var source = record.GetRecord();
        var json = Newtonsoft.Json.JsonConvert.SerializeObject(source);
        var receiptRecord = Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptRecordItem>(json) ?? new ReceiptRecordItem();
        receiptRecord.ItemTaxType ??= record.GetGoodsFromDef()?.GetGoodsItemTaxTypeInt(isVatPayer);
        receiptRecord.TotalQuantity = record.TotalQuantityNoOut;
        record.TotalQuantityOut += record.TotalQuantityNoOut;
        return Task.FromResult(receiptRecord);
    }

    /// <summary>
    /// Order states the till can set, in step order (ItemNo): system types from fromType to
    /// toType, only active ones when onlyActive, those allowed at a delivery table or elsewhere,
    /// hidden ones only with includeHidden, and those of the order's transport kind (all of them
    /// when allTransportsIfNone and none matches).
    /// </summary>
    private async Task<List<PaperOrderState>> GetPOSOrderStates(CallStateIntMktOrderType fromType, CallStateIntMktOrderType toType,
        bool onlyActive, bool isDeliveryTable, bool includeHidden, CallKindType transportType, bool allTransportsIfNone,
        CancellationToken token = default)
    {
        var all = await _dbFactory.GetAllOrderStates(token).ConfigureAwait(false) ?? new List<PaperOrderState>();
        var states = all
            .Where(x => x.SystemType >= (int)fromType && x.SystemType <= (int)toType)
            .Where(x => !onlyActive || x.Active)
            .Where(x => isDeliveryTable ? !x.IsOnlyNonDeliveryState() : !x.IsOnlyDeliveryState())
            .Where(x => includeHidden || !x.IsHideState())
            .OrderBy(x => x.ItemNo).ThenBy(x => x.SystemType)
            .ToList();

        if (transportType == CallKindType.None)
        {
            return states;
        }

        var matching = states.Where(x => x.MatchTransportKindType(transportType)).ToList();
        return matching.Count > 0 || !allTransportsIfNone ? matching : states;
    }

    /// <summary>
    /// The sale tree node of the group the row was sold from; null when the row names no group
    /// or the group is not in the tree.
    /// </summary>
    private async Task<GoodsTreeGroup?> LoadGoodsTreeItem(ArtOrderRecordItem record, GoodsItem goods, CancellationToken token = default)
    {
        string? groupGuid = record?.GroupInfo?.Guid;
        if (string.IsNullOrWhiteSpace(groupGuid) || goods == null)
        {
            return null;
        }

        return await _dbFactory.GetTreeGroup(groupGuid, token).ConfigureAwait(false);
    }

    /// <summary>
    /// The joined groups offered with goods, with their offerable goods (GetCheckedJoinedGroups).
    /// </summary>
    private async Task<ObservableCollection<IGroupJoinedGroupRecord>> LoadJoinedGoodsJoinedGroups(List<GoodsGroupJoined> joinedGroups, CancellationToken token = default)
    {
        var result = new ObservableCollection<IGroupJoinedGroupRecord>();
        await foreach (IGroupJoinedGroupRecord group in GetCheckedJoinedGroups(joinedGroups, token).ConfigureAwait(false))
        {
            result.Add(group);
        }

        return result;
    }

    /// <summary>
    /// The campaigns (joined goods groups) offered with the goods, as the detail of a record shows
    /// them; onlyDelivery as CurrentJoinedGoods takes it.
    /// </summary>
    private Task<ObservableCollection<ICampaign>> LoadJoinedGoodsGoodsRecords(OrderCurrencyInfo currency, ArtGoodsItem goods, bool? onlyDelivery,
        bool onlyActive, bool eshopActive, bool onlyAtStoreState, CancellationToken token = default)
    {
        return _dbFactory.LoadGoodsJoinedCampaigns(goods, currency, onlyDelivery, onlyActive, eshopActive, onlyAtStoreState, false, token);
    }

    /// <summary>
    /// Moves the order to <paramref name="newState"/> and saves it (a virtual order is only
    /// changed in memory); the result's Order carries the state it now has.
    /// </summary>
    public async Task<PaperOperationResult> SetOrderState(PaperOperationArgs paperArgs, PaperOrderState newState, CancellationToken token = default)
    {
        ArtOrder order = paperArgs.Order;
        if (newState == null)
        {
            return new PaperOperationResult(order);
        }

        if (!order.IsVirtualPaper)
        {
            await order.LoadPaperData(_dbFactory, token).ConfigureAwait(false);
        }

        order.SetPaperState(newState);
        order.PaperStateItem = newState;

        if (!order.IsVirtualPaper)
        {
            await SaveOrderChanges(order, token).ConfigureAwait(false);
        }

        return new PaperOperationResult(order);
    }
}
