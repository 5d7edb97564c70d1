namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSCashRegisterActionsXReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsXReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsXReportSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsXReportSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsXReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsXReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsZurnalState {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsZurnalState", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsZurnalStateTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsZurnalStateTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActualOwnAccountValue {
            get {
                return ResourceManager.GetString("POSCashRegisterActualOwnAccountValue", resourceCulture);
            }
        }
        
        public static string POSCashRegisterAddPayment {
            get {
                return ResourceManager.GetString("POSCashRegisterAddPayment", resourceCulture);
            }
        }
        
        public static string POSCashRegisterCheckOutDeliveryList {
            get {
                return ResourceManager.GetString("POSCashRegisterCheckOutDeliveryList", resourceCulture);
            }
        }
        
        public static string POSCashRegisterConfirmPay {
            get {
                return ResourceManager.GetString("POSCashRegisterConfirmPay", resourceCulture);
            }
        }
        
        public static string POSCashRegisterConfirmPayBankAccount {
            get {
                return ResourceManager.GetString("POSCashRegisterConfirmPayBankAccount", resourceCulture);
            }
        }
        
        public static string POSCashRegisterConfirmPayLater {
            get {
                return ResourceManager.GetString("POSCashRegisterConfirmPayLater", resourceCulture);
            }
        }
        
        public static string POSCashRegisterConfirmPayNoFiskal {
            get {
                return ResourceManager.GetString("POSCashRegisterConfirmPayNoFiskal", resourceCulture);
            }
        }
        
        public static string POSCashRegisterConfirmPayNoFiskalPostpone {
            get {
                return ResourceManager.GetString("POSCashRegisterConfirmPayNoFiskalPostpone", resourceCulture);
            }
        }
        
        public static string POSCashRegisterDeliveryChangeVatTypeTT {
            get {
                return ResourceManager.GetString("POSCashRegisterDeliveryChangeVatTypeTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterDividePaper {
            get {
                return ResourceManager.GetString("POSCashRegisterDividePaper", resourceCulture);
            }
        }
        
        public static string POSCashRegisterDivideQuantities {
            get {
                return ResourceManager.GetString("POSCashRegisterDivideQuantities", resourceCulture);
            }
        }
        
        public static string POSCashRegisterDivideSelected {
            get {
                return ResourceManager.GetString("POSCashRegisterDivideSelected", resourceCulture);
            }
        }
        
        public static string POSCashRegisterNotOnTerminalPaymentQ {
            get {
                return ResourceManager.GetString("POSCashRegisterNotOnTerminalPaymentQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPaperOpenTransactions {
            get {
                return ResourceManager.GetString("POSCashRegisterPaperOpenTransactions", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPartly {
            get {
                return ResourceManager.GetString("POSCashRegisterPartly", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPartlyOther {
            get {
                return ResourceManager.GetString("POSCashRegisterPartlyOther", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPay {
            get {
                return ResourceManager.GetString("POSCashRegisterPay", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPayByAnotherPayment {
            get {
                return ResourceManager.GetString("POSCashRegisterPayByAnotherPayment", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPayCheckOut {
            get {
                return ResourceManager.GetString("POSCashRegisterPayCheckOut", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPinHolder {
            get {
                return ResourceManager.GetString("POSCashRegisterPinHolder", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPinStateTT {
            get {
                return ResourceManager.GetString("POSCashRegisterPinStateTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterPinTT {
            get {
                return ResourceManager.GetString("POSCashRegisterPinTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterRecordPLU {
            get {
                return ResourceManager.GetString("POSCashRegisterRecordPLU", resourceCulture);
            }
        }
        
        public static string POSCashRegisterReturnPayment {
            get {
                return ResourceManager.GetString("POSCashRegisterReturnPayment", resourceCulture);
            }
        }
        
        public static string POSCashRegisterSelectOnlineTerminal {
            get {
                return ResourceManager.GetString("POSCashRegisterSelectOnlineTerminal", resourceCulture);
            }
        }
        
        public static string POSCashRegisterSelectOnlineTerminalTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterSelectOnlineTerminalTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterSetEETmodeForCashRegister {
            get {
                return ResourceManager.GetString("POSCashRegisterSetEETmodeForCashRegister", resourceCulture);
            }
        }
        
        public static string POSCashRegisterShowOtherFiskalsTT {
            get {
                return ResourceManager.GetString("POSCashRegisterShowOtherFiskalsTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterTakeOrderAway {
            get {
                return ResourceManager.GetString("POSCashRegisterTakeOrderAway", resourceCulture);
            }
        }
        
        public static string POSCashRegisterTakeOrderAwayTT {
            get {
                return ResourceManager.GetString("POSCashRegisterTakeOrderAwayTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterTerminalDeviceSelect {
            get {
                return ResourceManager.GetString("POSCashRegisterTerminalDeviceSelect", resourceCulture);
            }
        }
        
        public static string POSCashRegisterTotalPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterTotalPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterTotalPricePay {
            get {
                return ResourceManager.GetString("POSCashRegisterTotalPricePay", resourceCulture);
            }
        }
        
        public static string POSCashRegisterUserNotAllowedAnyPayments {
            get {
                return ResourceManager.GetString("POSCashRegisterUserNotAllowedAnyPayments", resourceCulture);
            }
        }
        
        public static string POSCashRegisterUserNotAllowedPayByDeliveryList {
            get {
                return ResourceManager.GetString("POSCashRegisterUserNotAllowedPayByDeliveryList", resourceCulture);
            }
        }
        
        public static string POSCashRegisterUserNotAllowedPayPaper {
            get {
                return ResourceManager.GetString("POSCashRegisterUserNotAllowedPayPaper", resourceCulture);
            }
        }
        
        public static string POSCashRegisterVoucherPayment {
            get {
                return ResourceManager.GetString("POSCashRegisterVoucherPayment", resourceCulture);
            }
        }
        
        public static string POSCashRegisterWithoutTerminal {
            get {
                return ResourceManager.GetString("POSCashRegisterWithoutTerminal", resourceCulture);
            }
        }
        
        public static string POSCashResgiterCannotCreatePartPayment {
            get {
                return ResourceManager.GetString("POSCashResgiterCannotCreatePartPayment", resourceCulture);
            }
        }
        
        public static string POSCashResgiterConfirmRemovePayment {
            get {
                return ResourceManager.GetString("POSCashResgiterConfirmRemovePayment", resourceCulture);
            }
        }
        
        public static string POSCashResgiterConfirmRemovePaymentTransactionQ {
            get {
                return ResourceManager.GetString("POSCashResgiterConfirmRemovePaymentTransactionQ", resourceCulture);
            }
        }
        
        public static string POSCashResgiterConfirmStornoPayment {
            get {
                return ResourceManager.GetString("POSCashResgiterConfirmStornoPayment", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaEmaiCloseTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaEmaiCloseTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaEmailTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaEmailTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaParagon {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaParagon", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaParagonCloseTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaParagonCloseTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaParagonHolder {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaParagonHolder", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaParagonTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaParagonTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaRefundPaperID {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaRefundPaperID", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaRefundPaperIDCloseTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaRefundPaperIDCloseTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaRefundPaperIDHolder {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaRefundPaperIDHolder", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaRefundPaperIDTT {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaRefundPaperIDTT", resourceCulture);
            }
        }
        
        public static string POSCashResgiterEKasaSendPaperByEmail {
            get {
                return ResourceManager.GetString("POSCashResgiterEKasaSendPaperByEmail", resourceCulture);
            }
        }
        
        public static string POSCDeviceEdit {
            get {
                return ResourceManager.GetString("POSCDeviceEdit", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditActionPanelBtnHeight {
            get {
                return ResourceManager.GetString("POSCDeviceEditActionPanelBtnHeight", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditActionPanelBtnHeightTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditActionPanelBtnHeightTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditActionPanelBtnWidth {
            get {
                return ResourceManager.GetString("POSCDeviceEditActionPanelBtnWidth", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditActionPanelBtnWidthTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditActionPanelBtnWidthTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditAnyAllowedOffice {
            get {
                return ResourceManager.GetString("POSCDeviceEditAnyAllowedOffice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditAnyAllowedOfficeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditAnyAllowedOfficeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBigIconsWithText {
            get {
                return ResourceManager.GetString("POSCDeviceEditBigIconsWithText", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBigIconsWithTextAdmin {
            get {
                return ResourceManager.GetString("POSCDeviceEditBigIconsWithTextAdmin", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBigIconsWithTextAdminTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditBigIconsWithTextAdminTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBigIconsWithTextTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditBigIconsWithTextTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBodyBackgroundColor {
            get {
                return ResourceManager.GetString("POSCDeviceEditBodyBackgroundColor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditBodyBackgroundColorTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditBodyBackgroundColorTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCashOutRecapAutoCloseFor {
            get {
                return ResourceManager.GetString("POSCDeviceEditCashOutRecapAutoCloseFor", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCashRegisterInSale {
            get {
                return ResourceManager.GetString("POSCDeviceEditCashRegisterInSale", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCashRegisterInSaleTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCashRegisterInSaleTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCashRegisterSaleAsTab {
            get {
                return ResourceManager.GetString("POSCDeviceEditCashRegisterSaleAsTab", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCashRegisterSaleAsTabTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCashRegisterSaleAsTabTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryColumnsCount {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryColumnsCount", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryColumnsCountTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryColumnsCountTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryColumnsCountWide {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryColumnsCountWide", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryColumnsCountWideTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryColumnsCountWideTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryHeight {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryHeight", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryHeightTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryHeightTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryWidth {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryWidth", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCategoryWidthTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCategoryWidthTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditchkOpenPLUInSale {
            get {
                return ResourceManager.GetString("POSCDeviceEditchkOpenPLUInSale", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditchkOpenPLUInSaleTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditchkOpenPLUInSaleTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditClearCache {
            get {
                return ResourceManager.GetString("POSCDeviceEditClearCache", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditClearCacheQuestion {
            get {
                return ResourceManager.GetString("POSCDeviceEditClearCacheQuestion", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditClearCacheTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditClearCacheTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCollapseBigDeliveryOrders {
            get {
                return ResourceManager.GetString("POSCDeviceEditCollapseBigDeliveryOrders", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCollapseBigDeliveryOrdersTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCollapseBigDeliveryOrdersTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCornerRadius {
            get {
                return ResourceManager.GetString("POSCDeviceEditCornerRadius", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCornerRadiusTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCornerRadiusTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCustomerDevices {
            get {
                return ResourceManager.GetString("POSCDeviceEditCustomerDevices", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCustomerDevicesTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditCustomerDevicesTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCustomerDisplayFirstSelected {
            get {
                return ResourceManager.GetString("POSCDeviceEditCustomerDisplayFirstSelected", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditCustomerDisplayFromFiskalDevice {
            get {
                return ResourceManager.GetString("POSCDeviceEditCustomerDisplayFromFiskalDevice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditDefautlSelectedBarMsg {
            get {
                return ResourceManager.GetString("POSCDeviceEditDefautlSelectedBarMsg", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditDropShadow {
            get {
                return ResourceManager.GetString("POSCDeviceEditDropShadow", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditDropShadowTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditDropShadowTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableCombinedScreenError {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableCombinedScreenError", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableCombineMode {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableCombineMode", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableCombineModeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableCombineModeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableCombineOnlyWide {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableCombineOnlyWide", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableCombineOnlyWideTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableCombineOnlyWideTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableNewOrderWarning {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableNewOrderWarning", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableNewOrderWarningTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableNewOrderWarningTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableOfflineData {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableOfflineData", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableOfflineDataTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableOfflineDataTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnablePrepareNewOrderWarning {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnablePrepareNewOrderWarning", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnablePrepareNewOrderWarningTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnablePrepareNewOrderWarningTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnablePreparesItemsCountInRooms {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnablePreparesItemsCountInRooms", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnablePreparesItemsCountInRoomsTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnablePreparesItemsCountInRoomsTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableScales {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableScales", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableScalesTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableScalesTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableSoundsOnDevice {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableSoundsOnDevice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditEnableSoundsOnDeviceTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditEnableSoundsOnDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditFiskalByTable {
            get {
                return ResourceManager.GetString("POSCDeviceEditFiskalByTable", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditFocusSearchPersonInDelivery {
            get {
                return ResourceManager.GetString("POSCDeviceEditFocusSearchPersonInDelivery", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditFocusSearchPersonInDeliveryTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditFocusSearchPersonInDeliveryTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditFontSize {
            get {
                return ResourceManager.GetString("POSCDeviceEditFontSize", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditFontSizeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsCombined {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsCombined", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsCombinedTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsCombinedTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsCombinedWide {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsCombinedWide", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsCombinedWideTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsCombinedWideTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsHeight {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsHeight", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsHeightTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsHeightTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsWidth {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsWidth", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditGoodsWidthTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditGoodsWidthTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditHideFiskalsIfPreselected {
            get {
                return ResourceManager.GetString("POSCDeviceEditHideFiskalsIfPreselected", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditHideFiskalsIfPreselectedTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditHideFiskalsIfPreselectedTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLockScreenAfterClosePaper {
            get {
                return ResourceManager.GetString("POSCDeviceEditLockScreenAfterClosePaper", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLockScreenAfterClosePaperTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditLockScreenAfterClosePaperTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLockScreenInRelogin {
            get {
                return ResourceManager.GetString("POSCDeviceEditLockScreenInRelogin", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLockScreenInReloginTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditLockScreenInReloginTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLogoutAfterCloseApplication {
            get {
                return ResourceManager.GetString("POSCDeviceEditLogoutAfterCloseApplication", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditLogoutAfterCloseApplicationTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditLogoutAfterCloseApplicationTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditNoSelectedOffice {
            get {
                return ResourceManager.GetString("POSCDeviceEditNoSelectedOffice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditNotShowPreparedDevice {
            get {
                return ResourceManager.GetString("POSCDeviceEditNotShowPreparedDevice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditOnPartPaymetAutoConfirmOnPayed {
            get {
                return ResourceManager.GetString("POSCDeviceEditOnPartPaymetAutoConfirmOnPayed", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditOnPartPaymetAutoConfirmOnPayedTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditOnPartPaymetAutoConfirmOnPayedTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPOSMobile {
            get {
                return ResourceManager.GetString("POSCDeviceEditPOSMobile", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPOSMobileDesign {
            get {
                return ResourceManager.GetString("POSCDeviceEditPOSMobileDesign", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedFiskalDevcie {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedFiskalDevcie", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedFiskalDevcieTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedFiskalDevcieTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedOffice {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedOffice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedOfficeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedOfficeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedPrepareDevice {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedPrepareDevice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedPrepareDeviceTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedPrepareDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedTerminalDevice {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedTerminalDevice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrefferedTerminalDeviceTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrefferedTerminalDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareAdminFilter {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareAdminFilter", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareAdminFilterTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareAdminFilterTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareItemGroupNo {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareItemGroupNo", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareItemGroupNoTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareItemGroupNoTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareItemPrice {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareItemPrice", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareItemPriceTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareItemPriceTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparePaperAdmin {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparePaperAdmin", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparePaperAdminTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparePaperAdminTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparePaperControls {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparePaperControls", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparePaperControlsTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparePaperControlsTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareRoomsFilter {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareRoomsFilter", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareRoomsFilterTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareRoomsFilterTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparesBtnInPosSale {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparesBtnInPosSale", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreparesBtnInPosSaleTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreparesBtnInPosSaleTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareSingleQuant {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareSingleQuant", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareSingleQuantTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareSingleQuantTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareType {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareType", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPrepareTypeTT {
            get {
                return ResourceManager.GetString("POSCDeviceEditPrepareTypeTT", resourceCulture);
            }
        }
        
        public static string POSCDeviceEditPreselectedGoodsCategory {
            get {
                return ResourceManager.GetString("POSCDeviceEditPreselectedGoodsCategory", resourceCulture);
            }
        }
    }
}
