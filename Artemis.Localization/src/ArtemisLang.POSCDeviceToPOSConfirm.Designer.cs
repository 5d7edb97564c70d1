namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSCDeviceEditPreselectedGoodsCategoryTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreselectedGoodsCategoryTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditRealTables {
            get {
                return ResourceManager.GetString("POSCDeviceEditRealTables", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditRealTablesError {
            get {
                return ResourceManager.GetString("POSCDeviceEditRealTablesError", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditRealTablesTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditRealTablesTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditReset {
            get {
                return ResourceManager.GetString("POSCDeviceEditReset", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditResetQuestion {
            get {
                return ResourceManager.GetString("POSCDeviceEditResetQuestion", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditResetSuccess {
            get {
                return ResourceManager.GetString("POSCDeviceEditResetSuccess", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditResetTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditResetTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordAutoOpen {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordAutoOpen", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordAutoOpenTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordAutoOpenTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordBottomPanel {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordBottomPanel", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordBottomPanelTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordBottomPanelTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordCombineCashDesk {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordCombineCashDesk", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordCombineCashDeskTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordCombineCashDeskTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordEnable {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordEnable", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordEnableTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordEnableTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordType {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyabordTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyabordTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyboardSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyboardSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleKeyboardSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleKeyboardSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleOpenTab {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleOpenTab", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleOpenTabTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleOpenTabTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleUIFontSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleUIFontSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSaleUIFontSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSaleUIFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBaudRate {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBaudRate", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBaudRateTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBaudRateTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBehavioral {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBehavioral", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBehavioralTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBehavioralTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBufferSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBufferSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerBufferSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerBufferSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerDataBits {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerDataBits", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerDataBitsTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerDataBitsTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerDeviceType {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerDeviceType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerDeviceTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerDeviceTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerEnable {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerEnable", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerEnableTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerEnableTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerFlowControl {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerFlowControl", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerFlowControlTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerFlowControlTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerParity {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerParity", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerParityTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerParityTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerStopBit {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerStopBit", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditScannerStopBitTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditScannerStopBitTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSearchGoodsInSaleType {
            get {
                return ResourceManager.GetString("POSCDeviceEditSearchGoodsInSaleType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSearchGoodsInSaleTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSearchGoodsInSaleTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarBehavioral {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarBehavioral", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarBehavioralTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarBehavioralTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarTable {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarTable", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarTableTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarTableTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarUseDisplay {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarUseDisplay", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectBarUseDisplayTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectBarUseDisplayTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectDeviceScaleTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectDeviceScaleTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectSalePlace {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectSalePlace", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectSalePlaceTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectSalePlaceTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectSalePointBehavioral {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectSalePointBehavioral", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectSalePointBehavioralTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectSalePointBehavioralTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSelectShopPlace {
            get {
                return ResourceManager.GetString("POSCDeviceEditSelectShopPlace", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutAutoPayOnlyDiff {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutAutoPayOnlyDiff", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutAutoPayOnlyDiffTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutAutoPayOnlyDiffTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecap {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecap", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecapAutoClose {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecapAutoClose", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecapAutoCloseTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecapAutoCloseTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecapKeyboard {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecapKeyboard", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecapKeyboardTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecapKeyboardTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCashOutRecapTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCashOutRecapTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCombined {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCombined", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowCombinedTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowCombinedTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowInnerSubGroups {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowInnerSubGroups", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowInnerSubGroupsTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowInnerSubGroupsTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowPartPaymentsDirect {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowPartPaymentsDirect", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowPartPaymentsDirectTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowPartPaymentsDirectTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowRecordAfterAdd {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowRecordAfterAdd", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowRecordAfterAddTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowRecordAfterAddTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowRoomsInSale {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowRoomsInSale", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowRoomsInSaleTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowRoomsInSaleTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowTablePartOfFoodOnOpen {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowTablePartOfFoodOnOpen", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowTablePartOfFoodOnOpenTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowTablePartOfFoodOnOpenTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowTablePlacesOnOpen {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowTablePlacesOnOpen", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditShowTablePlacesOnOpenTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditShowTablePlacesOnOpenTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSubCategoryColumnsCount {
            get {
                return ResourceManager.GetString("POSCDeviceEditSubCategoryColumnsCount", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSubCategoryColumnsCountTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSubCategoryColumnsCountTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSubCategoryColumnsCountWide {
            get {
                return ResourceManager.GetString("POSCDeviceEditSubCategoryColumnsCountWide", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditSubCategoryColumnsCountWideTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditSubCategoryColumnsCountWideTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomFontColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomFontColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomFontColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomFontColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomFontSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomFontSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomFontSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomTitleText {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomTitleText", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayBottomTitleTextTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayBottomTitleTextTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneItemBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneItemBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneItemBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneItemBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneTitleColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneTitleColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneTitleColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneTitleColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneTitleText {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneTitleText", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayDoneTitleTextTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayDoneTitleTextTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayFirstItem {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayFirstItem", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayFirstItemTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayFirstItemTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayFontSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayFontSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayFontSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayMaxDonePapers {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayMaxDonePapers", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayMaxDonePapersTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayMaxDonePapersTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayMaxPreparePapers {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayMaxPreparePapers", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayMaxPreparePapersTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayMaxPreparePapersTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareItemBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareItemBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareItemBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareItemBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareTitleColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareTitleColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareTitleColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareTitleColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareTitleText {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareTitleText", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayPrepareTitleTextTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayPrepareTitleTextTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwaySeparatorBGColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwaySeparatorBGColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwaySeparatorBGColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwaySeparatorBGColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwaySeparatorType {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwaySeparatorType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwaySeparatorTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwaySeparatorTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayType {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditTakeAwayUseDefaultValueTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditTakeAwayUseDefaultValueTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditUseIframeWindow {
            get {
                return ResourceManager.GetString("POSCDeviceEditUseIframeWindow", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditUseIframeWindowTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditUseIframeWindowTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditUseSaleLayout {
            get {
                return ResourceManager.GetString("POSCDeviceEditUseSaleLayout", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditUseSaleLayoutTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditUseSaleLayoutTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWebviewSettAddresLink {
            get {
                return ResourceManager.GetString("POSCDeviceEditWebviewSettAddresLink", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWebviewSettAddresLinkTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditWebviewSettAddresLinkTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWibrationsLength {
            get {
                return ResourceManager.GetString("POSCDeviceEditWibrationsLength", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWibrationsLengthTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditWibrationsLengthTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWideScreen {
            get {
                return ResourceManager.GetString("POSCDeviceEditWideScreen", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWideScreenTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditWideScreenTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditWrongColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditWrongColor", resourceCulture);
            }
        }
        
        public static string POSCDevices {
            get {
                return ResourceManager.GetString("POSCDevices", resourceCulture);
            }
        }
        
        public static string POSCDevicesActiveDevices {
            get {
                return ResourceManager.GetString("POSCDevicesActiveDevices", resourceCulture);
            }
        }
        
        public static string POSCDevicesActiveDevicesTT {
            get {
                return ResourceManager.GetString("POSCDevicesActiveDevicesTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesAnonymTrackingTT {
            get {
                return ResourceManager.GetString("POSCDevicesAnonymTrackingTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesBannedDevices {
            get {
                return ResourceManager.GetString("POSCDevicesBannedDevices", resourceCulture);
            }
        }
        
        public static string POSCDevicesBannedDevicesTT {
            get {
                return ResourceManager.GetString("POSCDevicesBannedDevicesTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesDeviceAccess {
            get {
                return ResourceManager.GetString("POSCDevicesDeviceAccess", resourceCulture);
            }
        }
        
        public static string POSCDevicesDeviceAccessTT {
            get {
                return ResourceManager.GetString("POSCDevicesDeviceAccessTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceSettingsWrongValues {
            get {
                return ResourceManager.GetString("POSCDeviceSettingsWrongValues", resourceCulture);
            }
        }
        
        public static string POSCDevicesInactiveDevices {
            get {
                return ResourceManager.GetString("POSCDevicesInactiveDevices", resourceCulture);
            }
        }
        
        public static string POSCDevicesInactiveDevicesTT {
            get {
                return ResourceManager.GetString("POSCDevicesInactiveDevicesTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastActivity {
            get {
                return ResourceManager.GetString("POSCDevicesLastActivity", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastActivityTT {
            get {
                return ResourceManager.GetString("POSCDevicesLastActivityTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastUrlTitle {
            get {
                return ResourceManager.GetString("POSCDevicesLastUrlTitle", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastUrlTitleTT {
            get {
                return ResourceManager.GetString("POSCDevicesLastUrlTitleTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastUser {
            get {
                return ResourceManager.GetString("POSCDevicesLastUser", resourceCulture);
            }
        }
        
        public static string POSCDevicesLastUserTT {
            get {
                return ResourceManager.GetString("POSCDevicesLastUserTT", resourceCulture);
            }
        }
        
        public static string POSCDevicesTT {
            get {
                return ResourceManager.GetString("POSCDevicesTT", resourceCulture);
            }
        }
        
        public static string POSClosePaperBackQuestion {
            get {
                return ResourceManager.GetString("POSClosePaperBackQuestion", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionBonovacka {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionBonovacka", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionCancelPrintJob {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionCancelPrintJob", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionCancelPrintJobMessage {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionCancelPrintJobMessage", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionDeliveryOrder {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionDeliveryOrder", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionDeliveryOrderNotifycation {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionDeliveryOrderNotifycation", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionDeliveryPaper {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionDeliveryPaper", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionEcrPaper {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionEcrPaper", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionEcrPaperPostpone {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionEcrPaperPostpone", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionNotImplemented {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionNotImplemented", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionNotSet {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionNotSet", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionPrintedCustomerBonovacka {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionPrintedCustomerBonovacka", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionPrintedPaymentInformation {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionPrintedPaymentInformation", resourceCulture);
            }
        }
        
        public static string POSCompleteRepeatNotityActionVoucher {
            get {
                return ResourceManager.GetString("POSCompleteRepeatNotityActionVoucher", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderContactInfo {
            get {
                return ResourceManager.GetString("POSConfirmOrderContactInfo", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderCustomDeliveryTimeOnlyTodayText {
            get {
                return ResourceManager.GetString("POSConfirmOrderCustomDeliveryTimeOnlyTodayText", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderCustomDeliveryTimeText {
            get {
                return ResourceManager.GetString("POSConfirmOrderCustomDeliveryTimeText", resourceCulture);
            }
        }
    }
}
