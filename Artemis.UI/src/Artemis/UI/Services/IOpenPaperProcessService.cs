/*
 * Declares the contract for a service that exposes one Blazor EventCallback per action on an open
 * sales paper, covering records, goods, contact, discount, payments, fiscal devices, tip, lock and
 * delivery. It holds only settable callback slots and no logic. A host assigns handlers to these
 * properties, and UI code raises an action by invoking the matching callback, so the work is done
 * by whoever assigned it.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Events;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Artemis.UI.FrontEnd.Components;
using static Artemis.UI.FrontEnd.Sale.POSSale;
using Microsoft.AspNetCore.Components;
using Tools.Data;

namespace Artemis.UI.Services
{
	/// <summary>
	/// Every property has a setter, so handlers can be replaced at any time. A slot that was never
	/// assigned holds a default EventCallback, which has no delegate and whose InvokeAsync
	/// completes without doing anything, so that action is silently ignored.
	/// </summary>
	public interface IOpenPaperProcessService
	{
		EventCallback<ArtOrderRecordItem> OnIncreasePaperRecord { get; set; }
		EventCallback<ArtOrderRecordItem> OnDecreasePaperRecord { get; set; }
		EventCallback<ArtOrderRecordItem> OnRemovePaperVoucher { get; set; }
		EventCallback<AddPluGoodsArgs> OnAddPluGoods { get; set; }
		EventCallback<string> OnSearchGoodsText { get; set; }
		EventCallback<CreateSaleFinPaperArgs> OnCreateFinPaper { get; set; }
		EventCallback<EventCallBackSelectItem<GoodsItem, GoodsGroup>> OnAddGoodsToPaper { get; set; }
		EventCallback OnShowPaperNote { get; set; }
		EventCallback OnShowPaperContactSearch { get; set; }
		EventCallback<string> OnShowPaperContactSearchWithText { get; set; }
		EventCallback<ContactDetail> OnSetPaperContact { get; set; }
		EventCallback OnRemovePaperContact { get; set; }
		/// <summary>
		/// The discount is nullable, so a handler must accept null as well as a number.
		/// </summary>
		EventCallback<decimal?> OnAddPaperDiscount { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string>> OnChangeRecordPlace { get; set; }
		/// <summary>
		/// The quantity, discount and price callbacks below also carry a nullable decimal, so
		/// handlers must cope with null.
		/// </summary>
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordQuantity { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordDiscount { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, bool>> OnChangeRecordHalfQuantity { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordPrice { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, bool?>> OnChangeRecordDeliveryDph { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?, string>> OnDivideRecordQuantity { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string, bool>> OnChangeRecordQuickNote { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string>> OnChangeRecordNote { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, GoodsItem, ICampaignRule, ICampaignGroup>> OnAddCampaignRecord { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, GoodsItem, GoodsGroup>> OnAddJoinedGoods { get; set; }
		EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, MenuChoiceItem>> OnToggleMenuChoice { get; set; }
		EventCallback<ArtOrderRecordItem> OnShowRecordDetails { get; set; }
		EventCallback<ArtOrderRecordItem> OnOpenRecordJoinedOffer { get; set; }
		EventCallback<EventCallBackSelectItem<FiskalCashDesk, FiskalCashDeskPayment>> OnSelectedPaperPayment { get; set; }
		/// <summary>
		/// One of its type arguments is nested in POSOpenPaperInnerComponentBase, which ties this
		/// interface to that component type.
		/// </summary>
		EventCallback<EventCallBackSelectItem<FiskalDevice, POSOpenPaperInnerComponentBase.SelectedFiskalPayments, FiskalCashDesk, FiskalCashDeskPayment>> OnSelectedPaperFiskal { get; set; }
		EventCallback<string> OnSelectPaperRecordsGroup { get; set; }
		EventCallback OnSendPaperBackToPrepare { get; set; }
		EventCallback OnShowPaperCashRegister { get; set; }
		/// <summary>
		/// The tip is a non-nullable decimal, so it can never be null, unlike the paper discount.
		/// </summary>
		EventCallback<decimal> OnChangePaperTip { get; set; }
		EventCallback<bool> OnChangePaperLock { get; set; }
		EventCallback<SetPaperDeliveryInfoArgs> OnSetPaperDeliveryInfo { get; set; }
	}
}
