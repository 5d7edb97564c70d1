/*
 * Wraps a per-device DeviceDisplaySettings record in a class whose nullable properties read and
 * write that record directly, where null means the setting was never chosen. Matching OrDefault
 * methods turn each null into a fixed constant, into another setting, or into a value that depends
 * on whether the attached device is a restaurant. A few fields and auto-properties hold
 * session-only overrides, such as the chosen keyboard type or whether PLU search is open. These
 * overrides take priority over the stored values until InitSettings resets them. Nested enums give
 * names to integer settings that are stored as plain numbers.
 */
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using Tools;

namespace Artemis.Bussiness.Data
{
    public class ArtDeviceDisplaySettings
    {
        /// <summary>
        /// Fallback sizes and counts that the OrDefault methods below return when the matching
        /// stored setting is null; for example GoodsBtnWidthOrDefault gives 64 when GoodsBtnWidth
        /// is unset.
        /// </summary>
        public const int DefaultGoodsBtnWidth = 64;
        public const int DefaultGoodsBtnHeight = 55;
        public const int DefaultCategoryBtnWidth = 64;
        public const int DefaultCategoryBtnHeight = 55;
        public const int DefaultFontSize = 10;
        public const int DefaultScreenWidthApplyWideScreen = 520;
        public const int DefaultThinCategoryCollumns = 1;
        public const int DefaultWideCategoryColumns = 2;
        public const int DefaultActionPanelBtnWidth = 54;
        public const int DefaultActionPanelBtnHeight = 54;

        /// <summary>
        /// Keeps references to the device and its stored settings without reading any values, so
        /// every later getter sees the current contents of deviceSettings and every setter writes
        /// into it. Neither argument is checked here; IsRestaurant tolerates a null device.
        /// </summary>
        public ArtDeviceDisplaySettings(ArtDeviceItem device, DeviceDisplaySettings deviceSettings)
        {
            _deviceSettings = deviceSettings;
            _device = device;
        }

        /// <summary>
        /// Pass-through properties: each get and set goes straight to the same-named member of
        /// _deviceSettings, so assigning null clears the choice and brings the matching OrDefault
        /// fallback back into effect.
        /// </summary>
        public int? GoodsBtnWidth { get => _deviceSettings.GoodsBtnWidth; set => _deviceSettings.GoodsBtnWidth = value; }
        public int? GoodsBtnHeight { get => _deviceSettings.GoodsBtnHeight; set => _deviceSettings.GoodsBtnHeight = value; }
        public int? CategoryBtnWidth { get => _deviceSettings.CategoryBtnWidth; set => _deviceSettings.CategoryBtnWidth = value; }
        public int? CategoryBtnHeight { get => _deviceSettings.CategoryBtnHeight; set => _deviceSettings.CategoryBtnHeight = value; }
        public int? CategoryColumnsCount { get => _deviceSettings.CategoryColumnsCount; set => _deviceSettings.CategoryColumnsCount = value; }
        public int? CategoryWideColumnsCount { get => _deviceSettings.CategoryWideColumnsCount; set => _deviceSettings.CategoryWideColumnsCount = value; }
        public int? SubCategoryColumnsCount { get => _deviceSettings.SubCategoryColumnsCount; set => _deviceSettings.SubCategoryColumnsCount = value; }
        public int? SubCategoryWideColumnsCount { get => _deviceSettings.SubCategoryWideColumnsCount; set => _deviceSettings.SubCategoryWideColumnsCount = value; }
        public int? FontSize { get => _deviceSettings.FontSize; set => _deviceSettings.FontSize = value; }
        public bool? ShowTablesInRealPosition { get => _deviceSettings.ShowTablesInRealPosition; set => _deviceSettings.ShowTablesInRealPosition = value; }
        public int? ActionPanelBtnWidth { get => _deviceSettings.ActionPanelBtnWidth; set => _deviceSettings.ActionPanelBtnWidth = value; }
        public int? ActionPanelBtnHeight { get => _deviceSettings.ActionPanelBtnHeight; set => _deviceSettings.ActionPanelBtnHeight = value; }
        public bool? EnableCombinedSaleScreen { get => _deviceSettings.EnableCombinedSaleScreen; set => _deviceSettings.EnableCombinedSaleScreen = value; }
        public int? CombinedScreenGoodsColumnsCount { get => _deviceSettings.CombinedScreenGoodsColumnsCount; set => _deviceSettings.CombinedScreenGoodsColumnsCount = value; }
        public int? CombinedScreenGoodsColumnsCountWide { get => _deviceSettings.CombinedScreenGoodsColumnsCountWide; set => _deviceSettings.CombinedScreenGoodsColumnsCountWide = value; }

        /// <summary>
        /// Picks the thin or wide column count by isWide but returns it still nullable, with no
        /// fallback constant, unlike CategoryColums.
        /// </summary>
        public int? CombinedScreenGoodsCollums(bool isWide) => isWide == false ? CombinedScreenGoodsColumnsCount : CombinedScreenGoodsColumnsCountWide;
        public bool? EnableCombinedScreenOnlyInWideMode { get => _deviceSettings.EnableCombinedScreenOnlyInWideMode; set => _deviceSettings.EnableCombinedScreenOnlyInWideMode = value; }
        /// <summary>
        /// An unset value counts as true, so the combined screen is limited to wide mode unless the
        /// setting is explicitly false.
        /// </summary>
        public bool EnableCombinedScreenOnlyInWideModeOrDefault() => EnableCombinedScreenOnlyInWideMode ?? true;

        public bool? BtnDropShadow { get => _deviceSettings.BtnDropShadow; set => _deviceSettings.BtnDropShadow = value; }
        public bool? CornerRaduis { get => _deviceSettings.CornerRaduis; set => _deviceSettings.CornerRaduis = value; }
        /// <summary>
        /// These two resolve their default inside the getter, true and false respectively; the
        /// setter stores a concrete value, so once either is assigned its default no longer
        /// applies.
        /// </summary>
        public bool ShowBigIconsWithText { get => _deviceSettings.ShowBigIconsWithText ?? true; set => _deviceSettings.ShowBigIconsWithText = value; }
        public bool ShowBigIconsOnlyInAdministration { get => _deviceSettings.ShowBigIconsOnlyInAdministration ?? false; set => _deviceSettings.ShowBigIconsOnlyInAdministration = value; }
        public bool? ShowRecordsAfterAdding { get => _deviceSettings.ShowRecordsAfterAdding; set => _deviceSettings.ShowRecordsAfterAdding = value; }

        #region Sale options
        /// <summary>
        /// Session-only override for SearchPluIsOpen, not written to _deviceSettings; InitSettings
        /// sets it back to null.
        /// </summary>
        bool? _searchPluIsOpen;
        /// <summary>
        /// Resolves in order: session override, then stored OpenSearchPLUInSale, then false.
        /// Assigning only changes the session value, so the stored preference is left as it was.
        /// </summary>
        public bool SearchPluIsOpen { get => _searchPluIsOpen ?? OpenSearchPLUInSaleOrDefault(); set => _searchPluIsOpen = value; }
        public bool? OpenSearchPLUInSale { get => _deviceSettings.OpenSearchPLUInSale; set => _deviceSettings.OpenSearchPLUInSale = value; }
        public bool OpenSearchPLUInSaleOrDefault() => OpenSearchPLUInSale ?? false;

        /// <summary>
        /// Session-only override for SaleSearchInText, reset to null by InitSettings.
        /// </summary>
        bool? _saleSearchInText;
        /// <summary>
        /// With no override, text search is on only when the selected search type equals 1. For
        /// example, with SaleSearchGoodsType null the type falls back to DefaultDeviceSearchType 1,
        /// so this returns true, while a stored 0 gives false.
        /// </summary>
        public bool SaleSearchInText { get => _saleSearchInText ?? SelectedSeatchTypeOrDefault == 1; set => _saleSearchInText = value; }
        public int SelectedSeatchTypeOrDefault => SaleSearchGoodsType ?? DefaultDeviceSearchType;
        public bool? LockScreenToRelogin { get => _deviceSettings.LockScreenToRelogin; set => _deviceSettings.LockScreenToRelogin = value; }

        /// <summary>
        /// autolock screen after bill/close paper/payments finish/...
        /// </summary>
        public bool? AutolockAfterClosePaper { get => _deviceSettings.AutolockAfterClosePaper; set => _deviceSettings.AutolockAfterClosePaper = value; }
        /// <summary>
        /// Only an explicit true counts; null and false both give false.
        /// </summary>
        public bool IsAutolockAfterClosePaperActive() => AutolockAfterClosePaper == true;
        public bool? SignOutApplicationAfterCloseApp { get => _deviceSettings.SignOutApplicationAfterCloseApp; set => _deviceSettings.SignOutApplicationAfterCloseApp = value; }
        public bool? ShowPreparedItemsCountInRooms { get => _deviceSettings.ShowPreparedItemsCountInRooms; set => _deviceSettings.ShowPreparedItemsCountInRooms = value; }
        public bool? ShowPrepareBtnInPosSale { get => _deviceSettings.ShowPrepareBtnInPosSale; set => _deviceSettings.ShowPrepareBtnInPosSale = value; }
        public int? VibrationsDefaultLength { get => _deviceSettings.VibrationsDefaultLength; set => _deviceSettings.VibrationsDefaultLength = value; }


        public bool? EnableAllOldOrders { get => _deviceSettings.EnableAllOldOrders; set => _deviceSettings.EnableAllOldOrders = value; }
        public int? DeviceBehavioral { get => _deviceSettings.DeviceBehavioral; set => _deviceSettings.DeviceBehavioral = value; }
        public bool? ShowTablesInPaperView { get => _deviceSettings.ShowTablesInPaperView; set => _deviceSettings.ShowTablesInPaperView = value; }
        public bool? AllowCashRegisterInSale { get => _deviceSettings.AllowCashRegisterInSale; set => _deviceSettings.AllowCashRegisterInSale = value; }
        public bool? AllowCashRegisterSaleTab { get => _deviceSettings.AllowCashRegisterSaleTab; set => _deviceSettings.AllowCashRegisterSaleTab = value; }
        public bool? ShowSalePaperInLayout { get => _deviceSettings.ShowSalePaperInLayout; set => _deviceSettings.ShowSalePaperInLayout = value; }
        public bool? FocusSearchContact { get => _deviceSettings.FocusSearchContact; set => _deviceSettings.FocusSearchContact = value; }
        public bool? ShowGroupsWithSubgroups { get => _deviceSettings.ShowGroupsWithSubgroups; set => _deviceSettings.ShowGroupsWithSubgroups = value; }
        public int? SaleSearchGoodsType { get => _deviceSettings.SaleSearchGoodsType; set => _deviceSettings.SaleSearchGoodsType = value; }
        public bool? ShowMaxDeliveryRecords { get => _deviceSettings.ShowMaxDeliveryRecords; set => _deviceSettings.ShowMaxDeliveryRecords = value; }
        public bool? EnableSoundsOnDevice { get => _deviceSettings.EnableSoundsOnDevice; set => _deviceSettings.EnableSoundsOnDevice = value; }
        public bool? EnableNewOrderWarning { get => _deviceSettings.EnableNewOrderWarning; set => _deviceSettings.EnableNewOrderWarning = value; }
        public bool? EnableSerialPort { get => _deviceSettings.EnableSerialPort; set => _deviceSettings.EnableSerialPort = value; }
        public int? ScannerSearchType { get => _deviceSettings.ScannerSearchType; set => _deviceSettings.ScannerSearchType = value; }
        public bool? EnableNewPrepareWarning { get => _deviceSettings.EnableNewPrepareWarning; set => _deviceSettings.EnableNewPrepareWarning = value; }
        public bool? ShowPrepareDevice { get => _deviceSettings.ShowPrepareDevice; set => _deviceSettings.ShowPrepareDevice = value; }
        public bool? IsEnableExtDisplay { get => _deviceSettings.IsEnableExtDisplay; set => _deviceSettings.IsEnableExtDisplay = value; }
        public bool? UseAppCustomerDisplay { get => _deviceSettings.UseAppCustomerDisplay; set => _deviceSettings.UseAppCustomerDisplay = value; }
        public int? SaleTabsShowType { get => _deviceSettings.SaleTabsShowType; set => _deviceSettings.SaleTabsShowType = value; }
        public bool? EnableWebviewAddresLink { get => _deviceSettings.EnableWebviewAddresLink; set => _deviceSettings.EnableWebviewAddresLink = value; }
        public bool? EnableSaleKeyboard { get => _deviceSettings.EnableSaleKeyboard; set => _deviceSettings.EnableSaleKeyboard = value; }
        public int? SaleKeyboardType { get => _deviceSettings.SaleKeyboardType; set => _deviceSettings.SaleKeyboardType = value; }
        public bool? SaleKeyboardAutoOpen { get => _deviceSettings.SaleKeyboardAutoOpen; set => _deviceSettings.SaleKeyboardAutoOpen = value; }
        public bool? SaleKeyboardBottomPanel { get => _deviceSettings.SaleKeyboardBottomPanel; set => _deviceSettings.SaleKeyboardBottomPanel = value; }
        public bool? SaleKeyboardCombineWithCashDesk { get => _deviceSettings.SaleKeyboardCombineWithCashDesk; set => _deviceSettings.SaleKeyboardCombineWithCashDesk = value; }
        public int? SaleDefaultTabType { get => _deviceSettings.SaleDefaultTabType; set => _deviceSettings.SaleDefaultTabType = value; }
        public bool? EnableMeasureOnScale { get => _deviceSettings.EnableMeasureOnScale; set => _deviceSettings.EnableMeasureOnScale = value; }
        public bool? ShowCashOutRecap { get => _deviceSettings.ShowCashOutRecap; set => _deviceSettings.ShowCashOutRecap = value; }
        public bool? ShowCashOutRecapKeyboard { get => _deviceSettings.ShowCashOutRecapKeyboard; set => _deviceSettings.ShowCashOutRecapKeyboard = value; }
        public bool? CashOutRecapAutoClose { get => _deviceSettings.CashOutRecapAutoClose; set => _deviceSettings.CashOutRecapAutoClose = value; }
        public int? CashOutRecapAutoCloseSec { get => _deviceSettings.CashOutRecapAutoCloseSec; set => _deviceSettings.CashOutRecapAutoCloseSec = value; }
        public string? BGColorHexa { get => _deviceSettings.BGColorHexa; set => _deviceSettings.BGColorHexa = value; }
        public bool? ShowPartPaymentsDirect { get => _deviceSettings.ShowPartPaymentsDirect; set => _deviceSettings.ShowPartPaymentsDirect = value; }
        public bool? CashOutRecapAutoCloseAutoPay { get => _deviceSettings.CashOutRecapAutoCloseAutoPay; set => _deviceSettings.CashOutRecapAutoCloseAutoPay = value; }
        public int? CashOutRecapAutoCloseAutoPaySec { get => _deviceSettings.CashOutRecapAutoCloseAutoPaySec; set => _deviceSettings.CashOutRecapAutoCloseAutoPaySec = value; }
        public bool? ShowCashOutRecapAutoPay { get => _deviceSettings.ShowCashOutRecapAutoPay; set => _deviceSettings.ShowCashOutRecapAutoPay = value; }
        public bool? ShowCashOutRecapAutoPayOnlyDiff { get => _deviceSettings.ShowCashOutRecapAutoPayOnlyDiff; set => _deviceSettings.ShowCashOutRecapAutoPayOnlyDiff = value; }

        public bool? HidePreselectedCurrentFiskal { get => _deviceSettings.HidePreselectedCurrentFiskal; set => _deviceSettings.HidePreselectedCurrentFiskal = value; }
        public bool? OnPartPaymetAutoConfirmOnPayed { get => _deviceSettings.OnPartPaymetAutoConfirmOnPayed; set => _deviceSettings.OnPartPaymetAutoConfirmOnPayed = value; }
        public int? SaleKeyboardFontSize { get => _deviceSettings.SaleKeyboardFontSize; set => _deviceSettings.SaleKeyboardFontSize = value; }
        public int? SaleUIFontSize { get => _deviceSettings.SaleUIFontSize; set => _deviceSettings.SaleUIFontSize = value; }
        public bool? ShowPaperPlacesOnOpenByRes { get => _deviceSettings.ShowPaperPlacesOnOpenByRes; set => _deviceSettings.ShowPaperPlacesOnOpenByRes = value; }
        public bool? ShowPaperPlacesOnOpen { get => _deviceSettings.ShowPaperPlacesOnOpen; set => _deviceSettings.ShowPaperPlacesOnOpen = value; }
        public bool? DisplaySettingsLocalEdit { get => _deviceSettings.DisplaySettingsLocalEdit; set => _deviceSettings.DisplaySettingsLocalEdit = value; }

        /// <summary>
        /// These three treat an unset value as enabled.
        /// </summary>
        public bool EnableSaleKeyboardOrDefault() => EnableSaleKeyboard ?? true;
        public bool AllowCashRegisterInSaleOrDefault() => AllowCashRegisterInSale ?? true;
        public bool AllowCashRegisterSaleTabOrDefault() => AllowCashRegisterSaleTab ?? true;

        /// <summary>
        /// Backing record that every pass-through property reads and writes.
        /// </summary>
        DeviceDisplaySettings _deviceSettings;
        /// <summary>
        /// Used only to decide IsRestaurant, which drives the shop-specific defaults below.
        /// </summary>
        ArtDeviceItem _device;
        /// <summary>
        /// Plain auto-property that is not stored in _deviceSettings; when it is non-null it
        /// overrides EnableCombinedSaleScreen in EnableCombinedSaleScreenOrDefault.
        /// </summary>
        public bool? EnableCombinedScreenInternal { get; set; }

        public bool EnableCombinedSaleScreenOrDefaultBase() => EnableCombinedSaleScreen ?? true;

        public int SaleKeyboardFontSizeOrDefault() => SaleKeyboardFontSize ?? DefaultFontSize;
        public int SaleUIFontSizeOrDefault() => SaleUIFontSize ?? DefaultFontSize;
        /// <summary>
        /// Three-level resolution: the in-memory EnableCombinedScreenInternal, then the stored
        /// EnableCombinedSaleScreen, then true.
        /// </summary>
        public bool EnableCombinedSaleScreenOrDefault() => EnableCombinedScreenInternal ?? EnableCombinedSaleScreenOrDefaultBase();
        public bool ShowTablesInPaperViewOrDefault() => ShowTablesInPaperView ?? true;
        /// <summary>
        /// Thin layout falls back to 1 column and wide layout to 2; for example, with both counts
        /// unset CategoryColums(true) returns 2 and CategoryColums(false) returns 1.
        /// </summary>
        public int CategoryColums(bool isWide) => isWide == false ? CategoryColumnsCountOrDefault() : CategoryWideColumnsCountOrDefault();
        public int CategoryBtnWidthOrDefault() => CategoryBtnWidth ?? DefaultCategoryBtnWidth;
        public int CategoryBtnHeightOrDefault() => CategoryBtnHeight ?? DefaultCategoryBtnHeight;
        public int GoodsBtnWidthOrDefault() => GoodsBtnWidth ?? DefaultGoodsBtnWidth;
        public int GoodsBtnHeightOrDefault() => GoodsBtnHeight ?? DefaultGoodsBtnHeight;
        public int ActionPanelBtnWidthOrDefault() => ActionPanelBtnWidth ?? DefaultActionPanelBtnWidth;
        public int ActionPanelBtnHeightOrDefault() => ActionPanelBtnHeight ?? DefaultActionPanelBtnHeight;
        public int FontSizeOrDefault() => FontSize ?? DefaultFontSize;
        public int CategoryColumnsCountOrDefault() => CategoryColumnsCount ?? DefaultThinCategoryCollumns;
        public int CategoryWideColumnsCountOrDefault() => CategoryWideColumnsCount ?? DefaultWideCategoryColumns;
        public int SubCategoryColumnsCountOrDefault() => SubCategoryColumnsCount ?? DefaultThinCategoryCollumns;
        /// <summary>
        /// Both subcategory counts fall back to DefaultThinCategoryCollumns, so an unset wide
        /// subcategory count gives 1, not the wide category default of 2.
        /// </summary>
        public int SubCategoryWideColumnsCountOrDefault() => SubCategoryWideColumnsCount ?? DefaultThinCategoryCollumns;
        public bool ShowMaxDeliveryRecordsOrDefault() => ShowMaxDeliveryRecords ?? true;

        #endregion

        #region Temps

        /// <summary>
        /// Session-only keyboard type chosen at runtime; it is not stored in _deviceSettings, and
        /// InitSettings clears it.
        /// </summary>
        public SaleKeyboardDisplayType? SaleKeyboardTypeSelected { get; set; }

        /// <summary>
        /// Prefers the session choice, else casts the stored integer. When both are null,
        /// default(int) 0 is cast, giving whichever SaleKeyboardDisplayType member has value 0.
        /// </summary>
        public SaleKeyboardDisplayType SaleKeyboardTypeOrDefault() => SaleKeyboardTypeSelected ?? (SaleKeyboardDisplayType)(SaleKeyboardType ?? default);
        /// <summary>
        /// The dialog, inline-top and tab checks ignore EnableSaleKeyboard and test only the
        /// resolved type.
        /// </summary>
        public bool ShowSaleKeyboardDialogOrDefault() => SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.Dialog);
        public bool ShowSaleKeyboardInlineOrDefault() => SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.InlinePaperTop);
        public bool ShowSaleKeyboardTabBottomOrDefault() => SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.TabBottom);
        public bool ShowSaleKeyboardInTab() => SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.TabBottom, SaleKeyboardDisplayType.TabTop);
        /// <summary>
        /// The paper-bottom and goods placements also require the keyboard to be enabled; with
        /// EnableSaleKeyboard false they all return false.
        /// </summary>
        public bool ShowSaleKeyboardPaperBottomOrDefault() => EnableSaleKeyboardOrDefault() && SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.InlinePaperBottom);
        /// <summary>
        /// Returns true when the keyboard is disabled or its type is InlinePaperTop or Dialog. With
        /// EnableSaleKeyboard false, this paper-top check is true while the gated placements return
        /// false.
        /// </summary>
        public bool ShowSaleKeyboardPaperTopOrDefault() => !EnableSaleKeyboardOrDefault() || ShowSaleKeyboardInlineOrDefault() || ShowSaleKeyboardDialogOrDefault();
        public bool ShowSaleKeyboardGoodsBottomOrDefault() => EnableSaleKeyboardOrDefault() && SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.InlineGoodsBottom);
        public bool ShowSaleKeyboardGoodsTopOrDefault() => EnableSaleKeyboardOrDefault() && SaleKeyboardTypeOrDefault().InList(SaleKeyboardDisplayType.InlineGoodsTop);
        /// <summary>
        /// When unset, auto-open and the bottom panel default to on for shops and off for
        /// restaurants, as decided by IsShop.
        /// </summary>
        public bool SaleKeyboardAutoOpenOrDefault() => SaleKeyboardAutoOpen ?? IsShop;
        /// <summary>
        /// Runtime flag only, not stored in _deviceSettings; InitSettings sets it to false.
        /// </summary>
        public bool SaleKeyboardIsOpen { get; set; }
        public bool SaleKeyboardBottomPanelOrDefault() => SaleKeyboardBottomPanel ?? IsShop;
        public bool SaleKeyboardCombineWithCashDeskOrDefault() => SaleKeyboardCombineWithCashDesk ?? true;
        /// <summary>
        /// Casts the stored integer, and null becomes 0, which is Goods; so ShowSalePaperTabFirst
        /// is true only for a stored 1.
        /// </summary>
        public SaleTabOpenType SaleTabOpenTypeOrDefault() => (SaleTabOpenType)(SaleDefaultTabType ?? default);
        public bool ShowSalePaperTabFirst() => SaleTabOpenTypeOrDefault() == SaleTabOpenType.Paper;

        /// <summary>
        /// An unset value defaults to IsShop and is then ANDed with IsEnableSettCashOutRecap. With
        /// no stored value, a restaurant gets false and a shop gets true.
        /// </summary>
        public bool ShowCashOutRecapOrDefault() => (ShowCashOutRecap ?? IsShop) && IsEnableSettCashOutRecap();
        public bool IsEnableSettCashOutRecap() => true;
        /// <summary>
        /// Stored value, or 15 when unset.
        /// </summary>
        public int CashOutRecapAutoCloseSecOrDefault() => CashOutRecapAutoCloseSec ?? 15;

        bool IsShop => !IsRestaurant;
        /// <summary>
        /// When the lookup yields null, for example with no device, the device counts as a
        /// restaurant. IsShop is then false, so shop defaults such as auto-opening the keyboard
        /// stay off.
        /// </summary>
        bool IsRestaurant => _device?.IsRestaurant ?? true;
        /// <summary>
        /// Fallback for SelectedSeatchTypeOrDefault. It is the same 1 that SaleSearchInText
        /// compares against, so an unset search type turns text search on.
        /// </summary>
        int DefaultDeviceSearchType => 1;

        /// <summary>
        /// Names for the integer stored in SaleTabsShowType; SaleTabsShowTypeOrDefault maps null to
        /// 0, GoodsOnLeft.
        /// </summary>
        public enum POSSaleTabsShowType
        {
            GoodsOnLeft = 0,
            GoodsOnRight = 1,
        }

        public POSSaleTabsShowType SaleTabsShowTypeOrDefault() => (POSSaleTabsShowType)(SaleTabsShowType ?? default);

        /// <summary>
        /// Names for the integer stored in SaleDefaultTabType, read through
        /// SaleTabOpenTypeOrDefault.
        /// </summary>
        public enum SaleTabOpenType
        {
            Goods = 0,
            Paper = 1,
        }

        /// <summary>
        /// Runtime flag only, reset to false by InitSettings.
        /// </summary>
        public bool InsertPaperDiscountIsOpen { get; set; }
        /// <summary>
        /// Auto-pay recap defaults: enabled, with 15 as the value when unset.
        /// </summary>
        public bool CashOutRecapAutoCloseAutoPayOrDefault() => CashOutRecapAutoCloseAutoPay ?? true;
        public int CashOutRecapAutoCloseAutoPaySecOrDefault() => CashOutRecapAutoCloseAutoPaySec ?? 15;
        public bool ShowCashOutRecapAutoPayOrDefault() => ShowCashOutRecapAutoPay ?? true;

        public bool ShowCashOutRecapAutoPayOnlyDiffOrDefault() => ShowCashOutRecapAutoPayOnlyDiff ?? true;

        public bool HidePreselectedCurrentFiskalOrDefault() => HidePreselectedCurrentFiskal ?? true;

        public bool OnPartPaymetAutoConfirmOnPayedOrDefault() => OnPartPaymetAutoConfirmOnPayed ?? true;
        public bool ShowCashOutRecapKeyboardOrDefault() => ShowCashOutRecapKeyboard ?? true;
        /// <summary>
        /// Unlike the neighbouring recap flags, auto-close defaults to off.
        /// </summary>
        public bool CashOutRecapAutoCloseOrDefault() => CashOutRecapAutoClose ?? false;

        public bool ShowPartPaymentsDirectOrDefault() => ShowPartPaymentsDirect ?? true;
        bool IsMinimalResForHidePlaces()
        {
            return false;
        }

        /// <summary>
        /// Unset counts as false; InitSettings stores true in this setting, so after it runs this
        /// returns true.
        /// </summary>
        bool ShowPaperPlacesOnOpenByResOrDefault()
        {
            return ShowPaperPlacesOnOpenByRes ?? false;
        }
        public bool ShowPaperPlacesOnOpenOrDefault()
        {
            // Because && binds tighter than ?:, a stored value wins. Otherwise the result is false
            // only when both ShowPaperPlacesOnOpenByResOrDefault and IsMinimalResForHidePlaces are
            // true. Since IsMinimalResForHidePlaces returns false, an unset value yields true.
            return ShowPaperPlacesOnOpen ?? (ShowPaperPlacesOnOpenByResOrDefault() && IsMinimalResForHidePlaces() ? false : true);
        }

        /// <summary>
        /// On login clear all 
        /// </summary>
        public void InitSettings()
        {
            // Clears the session overrides so the getters fall back to the stored settings again;
            // the keyboard-open and discount-open flags go to false.
            _searchPluIsOpen = null;
            SaleKeyboardTypeSelected = null;
            SaleKeyboardIsOpen = false;
            _saleSearchInText = null;

            // Unlike the lines above, this writes into _deviceSettings through the pass-through
            // setter, so it changes the stored setting, not just session state.
            ShowPaperPlacesOnOpenByRes = true;
            InsertPaperDiscountIsOpen = false;
        }

        public void ClearSettings()
        {
        }

        #endregion

        /// <summary>
        /// A stored ScannerSearchType wins; otherwise the caller's scannerType picks the default. A
        /// scannerType of 3 gives PersonAndGoods, and any other value, including null, gives
        /// Default. For example, ScannerSearchTypeOrDefault(3) with nothing stored returns
        /// PersonAndGoods.
        /// </summary>
        public ScannerSearchInputType ScannerSearchTypeOrDefault(int? scannerType = null) => (ScannerSearchInputType)(ScannerSearchType ?? (scannerType == 3 ? (int)ScannerSearchInputType.PersonAndGoods : (int)ScannerSearchInputType.Default));
    }
}
