/*
 * Runs the cash-register page for one order. The route gives either an order GUID (PaperIdUrl) or
 * a table group (GroupIdUrl). The component either opens that order for editing or creates an
 * empty one for the table, and exposes it to the open-paper base component through Paper, Table
 * and the visible records. Initialization resolves the table, loads the paper and registers the
 * auto-lock guard; each parameter pass reloads only when the URL names a different order, then
 * refreshes the parked-orders badge. An order opened for edit is remembered and released, without
 * awaiting, when the URL switches orders or the component is disposed, while _shouldRender can
 * freeze rendering during navigation.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Events;
using Artemis.Localization;
using Artemis.Shared;
using Artemis.Shared.Services;
using Artemis.UI.BaseComponents;
using Artemis.UI.FrontEnd.Components;
using Artemis.UI.FrontEnd.Rooms;
using Artemis.UI.Services;
using Artemis.UI.ViewModels;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Sarah.Models.Devices;
using Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Artemis.UI.FrontEnd.Cashregister
{
    public partial class POSCashRegister : POSOpenPaperBaseComponent
    {
        private int _renderCount = 0;

        #region [====== Private Props ======]

        protected bool paperIsLocked = false;
        protected bool isBarTable = false;
        /// <summary>
        /// Cached label for the paper; GetPaperTableName treats the empty string as not computed
        /// yet, and SetPaperTableName overwrites it.
        /// </summary>
        protected string paperTableName = string.Empty;
        private ArtOrder _paperBase;

        private SaleRoomTable _table;
        /// <summary>
        /// Label length limit shared by SetPaperTableName and GetPaperTableName.
        /// </summary>
        private int maxPaperNameLength = 10;
        private CashOpenPaperProcessService _paperService;
        /// <summary>
        /// Tri-state render override: null lets ShouldRender defer to the base component, false
        /// suppresses rendering (set while ClosePaper navigates away).
        /// </summary>
        private bool? _shouldRender;
        /// <summary>
        /// Badge value for the other open orders in the room, kept by UpdateParkedCount; it is 0
        /// outside shop mode.
        /// </summary>
        private int _parkedCount;
        /// <summary>
        /// Makes DisplaySettings.InitSettings run once per component instance.
        /// </summary>
        private bool _deviceIsInited;
        /// <summary>
        /// GUID of the order this instance opened through OpenOrderForEdit; only this order is
        /// released later, so empty orders created for a table are not released here.
        /// </summary>
        private string _openedOrderGuid;
        /// <summary>
        /// Handle returned by LockService; kept so the guard is registered once and disposed in
        /// Dispose.
        /// </summary>
        private IDisposable _autoLockGuard;
        #endregion

        [Parameter]
        public string PaperIdUrl { get; set; }
        [Parameter]
        public string GroupIdUrl { get; set; }
        /// <summary>
        /// Builds the route this page answers to; for example, order Guid "a1" in group "g7" gives
        /// "/pos/cashregister/a1/grpg7", and a missing group leaves the URL ending in "grp".
        /// </summary>
        public static string GetOrderUrl(ArtOrder order)
        {
            return $"/pos/cashregister/{order.Guid}/grp{order.PaperGroup?.Guid}";
        }

        #region [====== Interface Implementation ======]

        /// <summary>
        /// While PaperBase is null, Paper falls back to an empty order built from the current
        /// global and application settings, and each such read asks OrderService again.
        /// </summary>
        internal override ArtOrder Paper => PaperBase ?? SaleService.OrderService.GetEmptyOrder(GetBaseSaleArgs());

        protected ArtOrder PaperBase
        {
            get => _paperBase;
            // Keeps POSVisibleRecords in step with the paper; assigning null also clears the
            // visible records.
            set
            {
                _paperBase = value;
                POSVisibleRecords = value?.POSVisibleRecords;
            }
        }
        internal override List<ArtOrderRecordItem> UpdatedRecords { get; set; }
        internal override List<ArtOrderRecordItem> POSVisibleRecords { get; set; }

        internal override SaleRoomTable Table
        {
            get => _table;
            // Recomputes isBarTable on each non-null assignment by comparing the table GUID with
            // the device's selected bar table, ignoring case; assigning null keeps the previous
            // flag.
            set
            {
                _table = value;
                if (value != null)
                {
                    isBarTable = DeviceSettings.SelectedBarTableGuid != null &&
                                 string.Equals(DeviceSettings.SelectedBarTableGuid, value.Guid, StringComparison.CurrentCultureIgnoreCase);
                }
            }
        }

        protected List<object> TableNotifications => null;

        /// <summary>
        /// Once paper and table are both known, drops any explicit render override so ShouldRender
        /// falls back to the base rule.
        /// </summary>
        protected void SetShouldRenderByPaper()
        {
            if (PaperBase != null && Table != null && _shouldRender != null)
            {
                _shouldRender = null;
            }
        }
        /// <summary>
        /// Builds the label from table name and paper number; for example, table "Bar" with paper
        /// 12 gives "Bar 12", which is then passed through Truncate with maxPaperNameLength.
        /// Without both paper and table it resets to empty so GetPaperTableName recomputes it.
        /// </summary>
        protected void SetPaperTableName()
        {
            if (PaperBase == null || Table == null)
            {
                paperTableName = string.Empty;
            }
            else
            {
                paperTableName = $"{Table?.Name.TrimOrEmpty()} {PaperBase?.PaperNoInt.ToStringOrEmpty()}".TrimOrEmpty().Truncate(maxPaperNameLength);
            }
        }

        /// <summary>
        /// Lazy fallback when no label is cached: a table name of 9 or more characters (one under
        /// the limit) goes through Truncate, and a shorter one gets a space and two non-breaking
        /// spaces appended ("Bar" becomes "Bar" plus those three characters). The result is cached
        /// until SetPaperTableName replaces it.
        /// </summary>
        protected string GetPaperTableName()
        {
            if (paperTableName == string.Empty)
            {
                if (Table != null)
                {
                    var name = Table.Name.TrimOrEmpty();
                    if (name?.Length >= maxPaperNameLength - 1)
                    {
                        paperTableName = name.Truncate(maxPaperNameLength);
                    }
                    else
                    {
                        paperTableName = name + " \u00A0\u00A0";
                    }
                }
                else
                {
                    // Without a table nothing is cached, so the next call tries again once a table
                    // exists.
                    return "\u00A0\u00A0\u00A0";
                }
            }

            return paperTableName;
        }

        #endregion

        #region [====== Private ======]

        /// <summary>
        ///  Threadsafe create of the paper process service 
        /// </summary>
        internal override IOpenPaperProcessService PaperService
        {
            get
            {
                // Double-checked locking on the component instance: the unlocked check skips the
                // lock after creation, and the locked one stops two threads from each building a
                // service.
                if (_paperService == null)
                {
                    lock (this)
                    {
                        if (_paperService == null)
                        {
                            _paperService = CreatePaperService();
                        }
                    }
                }

                return _paperService;
            }
        }

        /// <summary>
        /// The new service passes through WirePaperService before it is cached, so PaperService
        /// only returns what WirePaperService produced.
        /// </summary>
        private CashOpenPaperProcessService CreatePaperService()
        {
            return WirePaperService(new CashOpenPaperProcessService());
        }


        protected SaleBaseOperationArgs GetBaseSaleArgs()
        {
            return new SaleBaseOperationArgs(GlobalSettings, ApplicationSettings);
        }


        /// <summary>
        /// An explicit _shouldRender value wins; null defers to the base component's decision.
        /// </summary>
        protected override bool ShouldRender()
        {
            return _shouldRender ?? base.ShouldRender();
        }

        /// <summary>
        /// With PaperIdUrl, opens that order for edit and aligns Table with the order's group;
        /// otherwise creates an empty order for the current Table; with neither, PaperBase stays
        /// null.
        /// </summary>
        protected async Task LoadPaper()
        {
            if (!string.IsNullOrWhiteSpace(PaperIdUrl))
            {
                try
                {
                    PaperBase = await SaleService.OrderService.OpenOrderForEdit(PaperIdUrl);
                    // Remembered so ReleaseOpenedOrder can free this order later.
                    _openedOrderGuid = PaperBase?.Guid;
                }
                catch (Exception e)
                {
                    // On failure nothing stays held: the GUID is cleared, the error is shown and
                    // the user is sent to the rooms list before any table lookup runs.
                    _openedOrderGuid = null;
                    ShowMessage(e);
                    Navigation.NavigateTo(Rooms.Rooms.GetUrl());
                    return;
                }

                // Fetches the table group only when no table is set or the loaded order belongs to
                // a different group than the current Table, with GUIDs compared ignoring case.
                if (PaperBase != null && (Table == null || !string.Equals(PaperBase.PaperGroup.Guid, Table.Guid, StringComparison.CurrentCultureIgnoreCase)))
                {
                    var tbl = await SaleService.DataProvider.GetTableGroup(PaperBase.PaperGroup.Guid);
                    Table = tbl;
                }
            }
            else if (Table != null)
            {
                PaperBase = await SaleService.OrderService.CreateEmptyOrder(GetBaseSaleArgs(), Table);
            }

            if (PaperBase != null)
            {
                if (Table != null)
                {
                    // Attaches the resolved table to the order; SetPaperTableName then builds the
                    // label from that table and the order number.
                    PaperBase.PaperGroupItem = Table;
                }

                //We need to fetch actual goods offer 
                PaperBase.LoadGoodsPriceNotOut();
                SetPaperTableName();
            }
        }

        /// <summary>
        /// Počet otevřených účtů v místnosti (bez aktuálního papíru) — pro badge na toolbar tlačítku.
        /// </summary>
        private async Task UpdateParkedCount()
        {
            // Outside shop mode or without a table the badge is zero and the room is not queried.
            if (!ApplicationSettings.IsShop || Table == null)
            {
                _parkedCount = 0;
                return;
            }
            try
            {
                var orders = await SaleService.OrderService.GetOrdersFromRoom(Table);
                int count = orders?.Count ?? 0;
                // Example: the room returns 3 orders and the current paper is real (not virtual),
                // so the badge shows 2; a virtual paper is not subtracted.
                if (count > 0 && PaperBase != null && !PaperBase.IsVirtualPaper)
                {
                    // Aktuální papír je i v seznamu, nepočítáme ho jako zaparkovaný
                    count -= 1;
                }
                // Clamped so the badge never goes negative; if the query throws, the previous
                // count stays.
                _parkedCount = count < 0 ? 0 : count;
            }
            catch
            {
                // Badge je pomocný prvek, nesmí shodit render
            }
        }

        protected override async Task OnParametersSetAsync()
        {
            try
            {
                SetShouldRenderByPaper();

                // An open order is reloaded only when the URL asks for a different order. The
                // parked count is refreshed on every pass.
                if (PaperBase != null && !string.IsNullOrWhiteSpace(PaperIdUrl) &&
                    !string.Equals(PaperBase.Guid, PaperIdUrl, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The earlier order is released before PaperBase is cleared, because LoadPaper
                    // overwrites _openedOrderGuid with the new order.
                    ReleaseOpenedOrder();
                    PaperBase = null;
                }
                if (PaperBase == null)
                {
                    await LoadPaper();
                }

                await UpdateParkedCount();
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
            finally
            {
                SetShouldRenderByPaper();
                // Runs on every pass, errors included, so the loading indicator does not stay up.
                HideLoading();
            }
        }

        /// <summary>
        /// Sets up display settings once and registers the auto-lock guard. Only when neither paper
        /// nor table is known does it resolve the table from GroupIdUrl and load the paper. A group
        /// lookup that yields null leaves Table unset, and LoadPaper still opens PaperIdUrl if one
        /// is given.
        /// </summary>
        protected override async Task OnInitializedAsyncChild()
        {
            try
            {
                SetShouldRenderByPaper(); //If paper and table are not null this method set variables for proper rendering


                if (!_deviceIsInited)
                {
                     _deviceIsInited = true;
                    DisplaySettings.InitSettings();
                }

                RegisterAutoLockGuard();

                if (PaperBase == null && Table == null)
                {
                    //Check group
                    if (!string.IsNullOrWhiteSpace(GroupIdUrl))
                    {
                        var result = await SaleService.DataProvider.GetTableGroup(GroupIdUrl);
                        if (result != null)
                        {
                            Table = result;
                        }

                    }

                    if (PaperBase == null)
                    {
                        {
                            await LoadPaper();
                            CustomerDisplayDisplayReceipt();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
            finally
            {
                SetShouldRenderByPaper();
            }
        }

        #endregion

        /// <summary>
        /// Created lazily with the same double-checked locking as PaperService, giving one view
        /// model per component.
        /// </summary>
        internal POSCashRegisterViewModel ViewModel
        {
            get
            {
                if (_viewModel == null)
                {
                    lock (this)
                    {
                        if (_viewModel == null)
                        {
                            _viewModel = new POSCashRegisterViewModel(this);
                        }
                    }
                }

                return _viewModel;

            }
        }

        private POSCashRegisterViewModel _viewModel;

        #region [====== CustomerDisplay ======]
        private bool isCustomerDisplayEnabled = true;

        private PrinterDevice customerDisplayDevice = new PrinterDevice { Code= "bill1", PrinterType = PrinterTypes.CUSTOMERDISPLAY };
        #endregion
        private void CustomerDisplayDisplayReceipt(ArtOrder artOrder = null)
        {
            if (!isCustomerDisplayEnabled)
            {
                return;
            }

            if (artOrder == null)
            {
                artOrder = PaperBase;
            }
        }

        private void CustomerDisplayClear()
        {
            if (!isCustomerDisplayEnabled)
            {
                return;
            }
        }

        /// <summary>
        /// Uvolní otevřený papír, pokud jej tento register otevřel
        /// přes OpenOrderForEdit. Volá se při dispose.
        /// </summary>
        private void ReleaseOpenedOrder()
        {
            // The field is cleared before the release starts, so repeated calls (a URL change
            // followed by Dispose) release an order at most once; the release is not awaited, so
            // callers do not wait for it.
            var guid = _openedOrderGuid;
            _openedOrderGuid = null;
            if (string.IsNullOrWhiteSpace(guid))
            {
                return;
            }
            _ = ReleaseOrderSafeAsync(guid);
        }

        /// <summary>
        /// Catches and traces release failures; because the task is not awaited, an exception would
        /// otherwise go unobserved.
        /// </summary>
        private async Task ReleaseOrderSafeAsync(string orderGuid)
        {
            try
            {
                await SaleService.OrderService.ReleaseOrder(orderGuid);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        /// <summary>
        /// Each cleanup step is isolated so base.Dispose still runs when releasing the order or
        /// disposing the guard throws.
        /// </summary>
        public override void Dispose()
        {
            CustomerDisplayClear();
            try { ReleaseOpenedOrder(); } catch { /* nikdy nenecháme Dispose spadnout kvůli release */ }
            try
            {
                _autoLockGuard?.Dispose();
                _autoLockGuard = null;
            }
            catch { /* nikdy nezhroutí Dispose */ }
            base.Dispose();
        }

        /// <summary>
        /// Registruje guard automatického zamykání do <see cref="UserLockService"/>.
        /// </summary>
        private void RegisterAutoLockGuard()
        {
            // A second initialization pass does not register another guard.
            if (_autoLockGuard != null)
            {
                return;
            }
            // The registered callback always returns false; the returned handle is what Dispose
            // later disposes.
            _autoLockGuard = LockService.RegisterAutoLockGuard(() => false);
        }

        /// <summary>
        /// Po uložení/uzavření papíru spustí automatické zámku podle aktuálního nastavení.
        /// </summary>
        private void TryAutoLockAfterClosePaper()
        {
            // Does nothing unless auto-lock after closing a paper is enabled in the display
            // settings; it then opens the user lock in automatic mode, and any failure is only
            // traced so the close flow continues.
            try
            {
                if (!DisplaySettings.IsAutolockAfterClosePaperActive())
                {
                    return;
                }

                LockService.Open(UserLockMode.Automatic);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        #region [====== Button Clicks ======]

        /// <summary>
        /// Leaves the register: rendering is frozen so the page does not redraw while navigation to
        /// the rooms list runs; if a step throws, the override is cleared so rendering resumes and
        /// the error is shown.
        /// </summary>
        private void ClosePaper()
        {
            try
            {
                CloseSideMenu();

                ShowLoading();
                _shouldRender = false;
                Navigation.NavigateTo(Rooms.Rooms.GetUrl());
            }
            catch (Exception e)
            {
                _shouldRender = null;
                ShowMessage(e);
            }
        }

        /// <summary>
        /// Navigates back to the rooms list and then attempts the auto-lock; lock errors are traced
        /// inside TryAutoLockAfterClosePaper and do not propagate.
        /// </summary>
        internal override void CloseFormAfterCreateFin()
        {
            Navigation.NavigateTo(Rooms.Rooms.GetUrl());
            TryAutoLockAfterClosePaper();
        }

        #endregion

        [Inject]
        private UserLockService LockService { get; set; }
        [Inject]
        private NavigationManager Navigation { get; set; }
        [Inject]
        private IStringLocalizer<ArtemisLang> Loc { get; set; }

        #region [====== Inner Class ======]

        /// <summary>
        /// Holds only auto-properties, one EventCallback slot per paper operation (records, goods,
        /// contacts, discounts, payments, tip, lock, delivery info); it has no behavior of its own,
        /// so what each operation does depends on the callbacks assigned to it.
        /// </summary>
        public class CashOpenPaperProcessService : IOpenPaperProcessService
        {
            public EventCallback<ArtOrderRecordItem> OnIncreasePaperRecord { get; set; }
            public EventCallback<ArtOrderRecordItem> OnDecreasePaperRecord { get; set; }
            public EventCallback<ArtOrderRecordItem> OnRemovePaperVoucher { get; set; }
            public EventCallback<Artemis.UI.FrontEnd.Sale.POSSale.AddPluGoodsArgs> OnAddPluGoods { get; set; }
            public EventCallback<string> OnSearchGoodsText { get; set; }
            public EventCallback<Artemis.UI.FrontEnd.Sale.POSSale.CreateSaleFinPaperArgs> OnCreateFinPaper { get; set; }
            public EventCallback<EventCallBackSelectItem<GoodsItem, GoodsGroup>> OnAddGoodsToPaper { get; set; }
            public EventCallback OnShowPaperNote { get; set; }
            public EventCallback OnShowPaperContactSearch { get; set; }
            public EventCallback<string> OnShowPaperContactSearchWithText { get; set; }
            public EventCallback<ContactDetail> OnSetPaperContact { get; set; }
            public EventCallback OnRemovePaperContact { get; set; }
            public EventCallback<decimal?> OnAddPaperDiscount { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string>> OnChangeRecordPlace { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordQuantity { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordDiscount { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, bool>> OnChangeRecordHalfQuantity { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>> OnChangeRecordPrice { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, bool?>> OnChangeRecordDeliveryDph { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, decimal?, string>> OnDivideRecordQuantity { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string, bool>> OnChangeRecordQuickNote { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, string>> OnChangeRecordNote { get; set; }

            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, GoodsItem, ICampaignRule, ICampaignGroup>> OnAddCampaignRecord { get; set; }

            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, GoodsItem, GoodsGroup>> OnAddJoinedGoods { get; set; }
            public EventCallback<EventCallBackSelectItem<ArtOrderRecordItem, MenuChoiceItem>> OnToggleMenuChoice { get; set; }
            public EventCallback<ArtOrderRecordItem> OnShowRecordDetails { get; set; }
            public EventCallback<ArtOrderRecordItem> OnOpenRecordJoinedOffer { get; set; }

            public EventCallback<EventCallBackSelectItem<FiskalCashDesk, FiskalCashDeskPayment>> OnSelectedPaperPayment { get; set; }
            public EventCallback<EventCallBackSelectItem<FiskalDevice, POSOpenPaperInnerComponentBase.SelectedFiskalPayments
                , FiskalCashDesk, FiskalCashDeskPayment>> OnSelectedPaperFiskal { get; set; }

            public EventCallback<string> OnSelectPaperRecordsGroup { get; set; }

            public EventCallback OnSendPaperBackToPrepare { get; set; }
            public EventCallback OnShowPaperCashRegister { get; set; }

            public EventCallback<decimal> OnChangePaperTip { get; set; }
            public EventCallback<bool> OnChangePaperLock { get; set; }
            public EventCallback<SetPaperDeliveryInfoArgs> OnSetPaperDeliveryInfo { get; set; }
        }

        /// <summary>
        /// Keeps a typed reference to the owning register alongside the one passed to the base view
        /// model.
        /// </summary>
        internal class POSCashRegisterViewModel : POSOpenPaperViewModel
        {
            private readonly POSCashRegister _parentComponent;

            public POSCashRegisterViewModel(POSCashRegister parent) : base(parent)
            {
                this._parentComponent = parent;
            }

        }
        #endregion
    }
}
