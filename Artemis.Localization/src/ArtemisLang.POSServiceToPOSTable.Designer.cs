#pragma warning disable 1591

namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {
        
        public static string POSServiceSelectedpaymentKindError {
            get {
                return ResourceManager.GetString("POSServiceSelectedpaymentKindError", resourceCulture);
            }
        }
        
        public static string POSServiceSelectedPaymentKindValueError {
            get {
                return ResourceManager.GetString("POSServiceSelectedPaymentKindValueError", resourceCulture);
            }
        }
        
        public static string POSServiceSelectFiskalToSendPaperToDevice {
            get {
                return ResourceManager.GetString("POSServiceSelectFiskalToSendPaperToDevice", resourceCulture);
            }
        }
        
        public static string POSServiceSelectPOSPrimaryImageError {
            get {
                return ResourceManager.GetString("POSServiceSelectPOSPrimaryImageError", resourceCulture);
            }
        }
        
        public static string POSServiceSelectPOSPrimaryImageNotFoundError {
            get {
                return ResourceManager.GetString("POSServiceSelectPOSPrimaryImageNotFoundError", resourceCulture);
            }
        }
        
        public static string POSServiceSelectPrimaryImageError {
            get {
                return ResourceManager.GetString("POSServiceSelectPrimaryImageError", resourceCulture);
            }
        }
        
        public static string POSServicesGoodsNotFound {
            get {
                return ResourceManager.GetString("POSServicesGoodsNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesGroupNotFound {
            get {
                return ResourceManager.GetString("POSServicesGroupNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesImportGoodsCsvEnd {
            get {
                return ResourceManager.GetString("POSServicesImportGoodsCsvEnd", resourceCulture);
            }
        }
        
        public static string POSServicesImportGoodsCsvEndFailed {
            get {
                return ResourceManager.GetString("POSServicesImportGoodsCsvEndFailed", resourceCulture);
            }
        }
        
        public static string POSServicesImportGoodsCsvEndFailedErrorText {
            get {
                return ResourceManager.GetString("POSServicesImportGoodsCsvEndFailedErrorText", resourceCulture);
            }
        }
        
        public static string POSServicesImportGoodsCsvEndSuccess {
            get {
                return ResourceManager.GetString("POSServicesImportGoodsCsvEndSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesLogoutUser {
            get {
                return ResourceManager.GetString("POSServicesLogoutUser", resourceCulture);
            }
        }
        
        public static string POSServicesLowPermissionAddPersonToOrder {
            get {
                return ResourceManager.GetString("POSServicesLowPermissionAddPersonToOrder", resourceCulture);
            }
        }
        
        public static string POSServicesLowPermissionRemovePersonFromOrder {
            get {
                return ResourceManager.GetString("POSServicesLowPermissionRemovePersonFromOrder", resourceCulture);
            }
        }
        
        public static string POSServicesNotAllowedAddPersonToPaper {
            get {
                return ResourceManager.GetString("POSServicesNotAllowedAddPersonToPaper", resourceCulture);
            }
        }
        
        public static string POSServicesnotAvaibleFunction {
            get {
                return ResourceManager.GetString("POSServicesnotAvaibleFunction", resourceCulture);
            }
        }
        
        public static string POSServicesnotEnableCustomerAccesForTable {
            get {
                return ResourceManager.GetString("POSServicesnotEnableCustomerAccesForTable", resourceCulture);
            }
        }
        
        public static string POSServicesNotificationWasSentToWaiter {
            get {
                return ResourceManager.GetString("POSServicesNotificationWasSentToWaiter", resourceCulture);
            }
        }
        
        public static string POSServicesNotSelectedRecordForImage {
            get {
                return ResourceManager.GetString("POSServicesNotSelectedRecordForImage", resourceCulture);
            }
        }
        
        public static string POSServicesOrderWasSentToDevice {
            get {
                return ResourceManager.GetString("POSServicesOrderWasSentToDevice", resourceCulture);
            }
        }
        
        public static string POSServicesPaperAnyPreselectedPaymentType {
            get {
                return ResourceManager.GetString("POSServicesPaperAnyPreselectedPaymentType", resourceCulture);
            }
        }
        
        public static string POSServicesPaperIsClosed {
            get {
                return ResourceManager.GetString("POSServicesPaperIsClosed", resourceCulture);
            }
        }
        
        public static string POSServicesPaperNonFiskalSendToDevice {
            get {
                return ResourceManager.GetString("POSServicesPaperNonFiskalSendToDevice", resourceCulture);
            }
        }
        
        public static string POSServicesPaperPayedSuccess {
            get {
                return ResourceManager.GetString("POSServicesPaperPayedSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesPaperPreselectedTypeIsNotInCashDesk {
            get {
                return ResourceManager.GetString("POSServicesPaperPreselectedTypeIsNotInCashDesk", resourceCulture);
            }
        }
        
        public static string POSServicesPaperUnsuccessfullySendToDevice {
            get {
                return ResourceManager.GetString("POSServicesPaperUnsuccessfullySendToDevice", resourceCulture);
            }
        }
        
        public static string POSServicesPriceIsTooBig {
            get {
                return ResourceManager.GetString("POSServicesPriceIsTooBig", resourceCulture);
            }
        }
        
        public static string POSServicesProcessOredrBeforeCashOut {
            get {
                return ResourceManager.GetString("POSServicesProcessOredrBeforeCashOut", resourceCulture);
            }
        }
        
        public static string POSServicesProcessTerminalPaymentTransactionNotFound {
            get {
                return ResourceManager.GetString("POSServicesProcessTerminalPaymentTransactionNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesQuantityIsTooBig {
            get {
                return ResourceManager.GetString("POSServicesQuantityIsTooBig", resourceCulture);
            }
        }
        
        public static string POSServicesRecommendedGoodsGroups {
            get {
                return ResourceManager.GetString("POSServicesRecommendedGoodsGroups", resourceCulture);
            }
        }
        
        public static string POSServicesRecreatePOSRootGoodsJobText {
            get {
                return ResourceManager.GetString("POSServicesRecreatePOSRootGoodsJobText", resourceCulture);
            }
        }
        
        public static string POSServicesRefreshPaperPricesSuccess {
            get {
                return ResourceManager.GetString("POSServicesRefreshPaperPricesSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesRefundNotAllowed {
            get {
                return ResourceManager.GetString("POSServicesRefundNotAllowed", resourceCulture);
            }
        }
        
        public static string POSServicesReloginUser {
            get {
                return ResourceManager.GetString("POSServicesReloginUser", resourceCulture);
            }
        }
        
        public static string POSServicesRmoveRecord {
            get {
                return ResourceManager.GetString("POSServicesRmoveRecord", resourceCulture);
            }
        }
        
        public static string POSServicesRunOrderActionIsEmpty {
            get {
                return ResourceManager.GetString("POSServicesRunOrderActionIsEmpty", resourceCulture);
            }
        }
        
        public static string POSServicesSaveCustomThemeCssSuccess {
            get {
                return ResourceManager.GetString("POSServicesSaveCustomThemeCssSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesSaveCustomThemeImageSuccess {
            get {
                return ResourceManager.GetString("POSServicesSaveCustomThemeImageSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesSearchContactContactIsAdded {
            get {
                return ResourceManager.GetString("POSServicesSearchContactContactIsAdded", resourceCulture);
            }
        }
        
        public static string POSServicesSearchContactOtherContactIsAdded {
            get {
                return ResourceManager.GetString("POSServicesSearchContactOtherContactIsAdded", resourceCulture);
            }
        }
        
        public static string POSServicesSearchGoodsAndPersonsNotFound {
            get {
                return ResourceManager.GetString("POSServicesSearchGoodsAndPersonsNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesSearchPersonsAndGoodsNotFound {
            get {
                return ResourceManager.GetString("POSServicesSearchPersonsAndGoodsNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesSearchPersonsNotFound {
            get {
                return ResourceManager.GetString("POSServicesSearchPersonsNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesSearchPluNotFound {
            get {
                return ResourceManager.GetString("POSServicesSearchPluNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesSelectedTerminalDeviceIsNotFoundOrDeactivate {
            get {
                return ResourceManager.GetString("POSServicesSelectedTerminalDeviceIsNotFoundOrDeactivate", resourceCulture);
            }
        }
        
        public static string POSServicesSelectOnlineTerminalToPayByCard {
            get {
                return ResourceManager.GetString("POSServicesSelectOnlineTerminalToPayByCard", resourceCulture);
            }
        }
        
        public static string POSServicesSelectOnlineTerminalToStornoByCard {
            get {
                return ResourceManager.GetString("POSServicesSelectOnlineTerminalToStornoByCard", resourceCulture);
            }
        }
        
        public static string POSServicesSendPaperToDeviceErrorDesc {
            get {
                return ResourceManager.GetString("POSServicesSendPaperToDeviceErrorDesc", resourceCulture);
            }
        }
        
        public static string POSServicesSendPaperToDeviceSuccessDesc {
            get {
                return ResourceManager.GetString("POSServicesSendPaperToDeviceSuccessDesc", resourceCulture);
            }
        }
        
        public static string POSServicesSomeRecordsHasNotSetDiscount {
            get {
                return ResourceManager.GetString("POSServicesSomeRecordsHasNotSetDiscount", resourceCulture);
            }
        }
        
        public static string POSServicesStopDeleteOldMktPapersTimeout {
            get {
                return ResourceManager.GetString("POSServicesStopDeleteOldMktPapersTimeout", resourceCulture);
            }
        }
        
        public static string POSServicesSubscribedDeviceNotFound {
            get {
                return ResourceManager.GetString("POSServicesSubscribedDeviceNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesTableNotFound {
            get {
                return ResourceManager.GetString("POSServicesTableNotFound", resourceCulture);
            }
        }
        
        public static string POSServiceStornoMktPaperPayment {
            get {
                return ResourceManager.GetString("POSServiceStornoMktPaperPayment", resourceCulture);
            }
        }
        
        public static string POSServicesUploadGoodsImageError {
            get {
                return ResourceManager.GetString("POSServicesUploadGoodsImageError", resourceCulture);
            }
        }
        
        public static string POSServicesUploadPersonImageError {
            get {
                return ResourceManager.GetString("POSServicesUploadPersonImageError", resourceCulture);
            }
        }
        
        public static string POSServicesWrongParameters {
            get {
                return ResourceManager.GetString("POSServicesWrongParameters", resourceCulture);
            }
        }
        
        public static string POSServiceSyncPaperSuccefully {
            get {
                return ResourceManager.GetString("POSServiceSyncPaperSuccefully", resourceCulture);
            }
        }
        
        public static string POSServicesYourOrderIsBeingProcessed {
            get {
                return ResourceManager.GetString("POSServicesYourOrderIsBeingProcessed", resourceCulture);
            }
        }
        
        public static string POSServicesYourOrderIsBeingProcessedEng {
            get {
                return ResourceManager.GetString("POSServicesYourOrderIsBeingProcessedEng", resourceCulture);
            }
        }
        
        public static string POSServicesYourOrderWasReject {
            get {
                return ResourceManager.GetString("POSServicesYourOrderWasReject", resourceCulture);
            }
        }
        
        public static string POSServicesYourOrderWasRejectEng {
            get {
                return ResourceManager.GetString("POSServicesYourOrderWasRejectEng", resourceCulture);
            }
        }
        
        public static string POSServiceTaskNoExist {
            get {
                return ResourceManager.GetString("POSServiceTaskNoExist", resourceCulture);
            }
        }
        
        public static string POSServiceUnavaibleCashOutPaperOrderIsInProcess {
            get {
                return ResourceManager.GetString("POSServiceUnavaibleCashOutPaperOrderIsInProcess", resourceCulture);
            }
        }
        
        public static string POSServiceUnavaibleDeletePaperOrderIsInProcess {
            get {
                return ResourceManager.GetString("POSServiceUnavaibleDeletePaperOrderIsInProcess", resourceCulture);
            }
        }
        
        public static string POSServiceUnavaibleUnlockPaperOrderIsInProcess {
            get {
                return ResourceManager.GetString("POSServiceUnavaibleUnlockPaperOrderIsInProcess", resourceCulture);
            }
        }
        
        public static string POSServiceUpdateRoomsTablePositionsWasSuccessFully {
            get {
                return ResourceManager.GetString("POSServiceUpdateRoomsTablePositionsWasSuccessFully", resourceCulture);
            }
        }
        
        public static string POSServiceWasAddedToInternalLoyalityProgram {
            get {
                return ResourceManager.GetString("POSServiceWasAddedToInternalLoyalityProgram", resourceCulture);
            }
        }
        
        public static string POSServiceWasAddedToSubscribeSuccessfully {
            get {
                return ResourceManager.GetString("POSServiceWasAddedToSubscribeSuccessfully", resourceCulture);
            }
        }
        
        public static string POSServiceWasCreatedFinPaperFromMkt {
            get {
                return ResourceManager.GetString("POSServiceWasCreatedFinPaperFromMkt", resourceCulture);
            }
        }
        
        public static string POSServiceWasCreatedFinPaperFromMktEng {
            get {
                return ResourceManager.GetString("POSServiceWasCreatedFinPaperFromMktEng", resourceCulture);
            }
        }
        
        public static string POSServiceWasCreatedFinPaperFromMktTakeAway {
            get {
                return ResourceManager.GetString("POSServiceWasCreatedFinPaperFromMktTakeAway", resourceCulture);
            }
        }
        
        public static string POSServiceWasCreatedFinPaperFromMktTakeAwayWaiter {
            get {
                return ResourceManager.GetString("POSServiceWasCreatedFinPaperFromMktTakeAwayWaiter", resourceCulture);
            }
        }
        
        public static string POSServiceWorkShiftReportNoDeviceSelected {
            get {
                return ResourceManager.GetString("POSServiceWorkShiftReportNoDeviceSelected", resourceCulture);
            }
        }
        
        public static string POSServiceYourDeviceCodeIsEmpty {
            get {
                return ResourceManager.GetString("POSServiceYourDeviceCodeIsEmpty", resourceCulture);
            }
        }
        
        public static string POSServiceYourPaperWasRemoved {
            get {
                return ResourceManager.GetString("POSServiceYourPaperWasRemoved", resourceCulture);
            }
        }
        
        public static string POSServiceYourPaperWasRemovedEng {
            get {
                return ResourceManager.GetString("POSServiceYourPaperWasRemovedEng", resourceCulture);
            }
        }
        
        public static string POSSevicesAutoChangeClosedOrderState {
            get {
                return ResourceManager.GetString("POSSevicesAutoChangeClosedOrderState", resourceCulture);
            }
        }
        
        public static string POSSevicesAutoChangeClosedPaperToOpen {
            get {
                return ResourceManager.GetString("POSSevicesAutoChangeClosedPaperToOpen", resourceCulture);
            }
        }
        
        public static string POSShowPrepareTypeCustom {
            get {
                return ResourceManager.GetString("POSShowPrepareTypeCustom", resourceCulture);
            }
        }
        
        public static string POSShowPrepareTypeDefault {
            get {
                return ResourceManager.GetString("POSShowPrepareTypeDefault", resourceCulture);
            }
        }
        
        public static string POSShowPrepareTypeSimple {
            get {
                return ResourceManager.GetString("POSShowPrepareTypeSimple", resourceCulture);
            }
        }
        
        public static string POSSideMenu {
            get {
                return ResourceManager.GetString("POSSideMenu", resourceCulture);
            }
        }
        
        public static string POSSideMenuAllVersionShort {
            get {
                return ResourceManager.GetString("POSSideMenuAllVersionShort", resourceCulture);
            }
        }
        
        public static string POSSideMenuAuthorizeDevice {
            get {
                return ResourceManager.GetString("POSSideMenuAuthorizeDevice", resourceCulture);
            }
        }
        
        public static string POSSideMenuBacktToTables {
            get {
                return ResourceManager.GetString("POSSideMenuBacktToTables", resourceCulture);
            }
        }
        
        public static string POSSideMenuBacktToTablesTT {
            get {
                return ResourceManager.GetString("POSSideMenuBacktToTablesTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuCashRegister {
            get {
                return ResourceManager.GetString("POSSideMenuCashRegister", resourceCulture);
            }
        }
        
        public static string POSSideMenuCashRegisterTT {
            get {
                return ResourceManager.GetString("POSSideMenuCashRegisterTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuClosePaper {
            get {
                return ResourceManager.GetString("POSSideMenuClosePaper", resourceCulture);
            }
        }
        
        public static string POSSideMenuClosePaperPlaces {
            get {
                return ResourceManager.GetString("POSSideMenuClosePaperPlaces", resourceCulture);
            }
        }
        
        public static string POSSideMenuClosePaperShort {
            get {
                return ResourceManager.GetString("POSSideMenuClosePaperShort", resourceCulture);
            }
        }
        
        public static string POSSideMenuCloseSideMenu {
            get {
                return ResourceManager.GetString("POSSideMenuCloseSideMenu", resourceCulture);
            }
        }
        
        public static string POSSideMenuContactTitle {
            get {
                return ResourceManager.GetString("POSSideMenuContactTitle", resourceCulture);
            }
        }
        
        public static string POSSideMenuCurrentDeviceSett {
            get {
                return ResourceManager.GetString("POSSideMenuCurrentDeviceSett", resourceCulture);
            }
        }
        
        public static string POSSideMenuDeviceUnregisterDeviceQ {
            get {
                return ResourceManager.GetString("POSSideMenuDeviceUnregisterDeviceQ", resourceCulture);
            }
        }
        
        public static string POSSideMenuEkasaParagon {
            get {
                return ResourceManager.GetString("POSSideMenuEkasaParagon", resourceCulture);
            }
        }
        
        public static string POSSideMenuEkasaRefundId {
            get {
                return ResourceManager.GetString("POSSideMenuEkasaRefundId", resourceCulture);
            }
        }
        
        public static string POSSideMenuGroupPaperRecords {
            get {
                return ResourceManager.GetString("POSSideMenuGroupPaperRecords", resourceCulture);
            }
        }
        
        public static string POSSideMenuGroupPaperRecordsQ {
            get {
                return ResourceManager.GetString("POSSideMenuGroupPaperRecordsQ", resourceCulture);
            }
        }
        
        public static string POSSideMenuLanguagesTitle {
            get {
                return ResourceManager.GetString("POSSideMenuLanguagesTitle", resourceCulture);
            }
        }
        
        public static string POSSideMenuNotifications {
            get {
                return ResourceManager.GetString("POSSideMenuNotifications", resourceCulture);
            }
        }
        
        public static string POSSideMenuOpenBottle {
            get {
                return ResourceManager.GetString("POSSideMenuOpenBottle", resourceCulture);
            }
        }
        
        public static string POSSideMenuOpenBottleTT {
            get {
                return ResourceManager.GetString("POSSideMenuOpenBottleTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuOpenPaperFoodParts {
            get {
                return ResourceManager.GetString("POSSideMenuOpenPaperFoodParts", resourceCulture);
            }
        }
        
        public static string POSSideMenuOpenPaperFoodParts1 {
            get {
                return ResourceManager.GetString("POSSideMenuOpenPaperFoodParts1", resourceCulture);
            }
        }
        
        public static string POSSideMenuOpenPaperPlaces {
            get {
                return ResourceManager.GetString("POSSideMenuOpenPaperPlaces", resourceCulture);
            }
        }
        
        public static string POSSideMenuPaper {
            get {
                return ResourceManager.GetString("POSSideMenuPaper", resourceCulture);
            }
        }
        
        public static string POSSideMenuPaperOpen {
            get {
                return ResourceManager.GetString("POSSideMenuPaperOpen", resourceCulture);
            }
        }
        
        public static string POSSideMenuPaperOpenTT {
            get {
                return ResourceManager.GetString("POSSideMenuPaperOpenTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuPersonDivideOrderRecords {
            get {
                return ResourceManager.GetString("POSSideMenuPersonDivideOrderRecords", resourceCulture);
            }
        }
        
        public static string POSSideMenuPluSearch {
            get {
                return ResourceManager.GetString("POSSideMenuPluSearch", resourceCulture);
            }
        }
        
        public static string POSSideMenuPrepare {
            get {
                return ResourceManager.GetString("POSSideMenuPrepare", resourceCulture);
            }
        }
        
        public static string POSSideMenuPrepareShow {
            get {
                return ResourceManager.GetString("POSSideMenuPrepareShow", resourceCulture);
            }
        }
        
        public static string POSSideMenuPrintPaper {
            get {
                return ResourceManager.GetString("POSSideMenuPrintPaper", resourceCulture);
            }
        }
        
        public static string POSSideMenuPrintPaperTT {
            get {
                return ResourceManager.GetString("POSSideMenuPrintPaperTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuRecycleTablesPositions {
            get {
                return ResourceManager.GetString("POSSideMenuRecycleTablesPositions", resourceCulture);
            }
        }
        
        public static string POSSideMenuRecycleTablesPositionsTT {
            get {
                return ResourceManager.GetString("POSSideMenuRecycleTablesPositionsTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuRefreshPaperPrice {
            get {
                return ResourceManager.GetString("POSSideMenuRefreshPaperPrice", resourceCulture);
            }
        }
        
        public static string POSSideMenuRefundPaper {
            get {
                return ResourceManager.GetString("POSSideMenuRefundPaper", resourceCulture);
            }
        }
        
        public static string POSSideMenuRefundPaperQ {
            get {
                return ResourceManager.GetString("POSSideMenuRefundPaperQ", resourceCulture);
            }
        }
        
        public static string POSSideMenuRelogin {
            get {
                return ResourceManager.GetString("POSSideMenuRelogin", resourceCulture);
            }
        }
        
        public static string POSSideMenuResevateTable {
            get {
                return ResourceManager.GetString("POSSideMenuResevateTable", resourceCulture);
            }
        }
        
        public static string POSSideMenuResevateTableTT {
            get {
                return ResourceManager.GetString("POSSideMenuResevateTableTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuRoomTables {
            get {
                return ResourceManager.GetString("POSSideMenuRoomTables", resourceCulture);
            }
        }
        
        public static string POSSideMenuSavePositioningTables {
            get {
                return ResourceManager.GetString("POSSideMenuSavePositioningTables", resourceCulture);
            }
        }
        
        public static string POSSideMenuSendPaperToEmail {
            get {
                return ResourceManager.GetString("POSSideMenuSendPaperToEmail", resourceCulture);
            }
        }
        
        public static string POSSideMenuShowFiskalDevices {
            get {
                return ResourceManager.GetString("POSSideMenuShowFiskalDevices", resourceCulture);
            }
        }
        
        public static string POSSideMenuShowPaperDiscountBox {
            get {
                return ResourceManager.GetString("POSSideMenuShowPaperDiscountBox", resourceCulture);
            }
        }
        
        public static string POSSideMenuShowRooms {
            get {
                return ResourceManager.GetString("POSSideMenuShowRooms", resourceCulture);
            }
        }
        
        public static string POSSideMenuStartPositioningTables {
            get {
                return ResourceManager.GetString("POSSideMenuStartPositioningTables", resourceCulture);
            }
        }
        
        public static string POSSideMenuStartPositioningTablesTT {
            get {
                return ResourceManager.GetString("POSSideMenuStartPositioningTablesTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuTT {
            get {
                return ResourceManager.GetString("POSSideMenuTT", resourceCulture);
            }
        }
        
        public static string POSSideMenuunregisterDevice {
            get {
                return ResourceManager.GetString("POSSideMenuunregisterDevice", resourceCulture);
            }
        }
        
        public static string POSSideMenuunregisterDeviceTT {
            get {
                return ResourceManager.GetString("POSSideMenuunregisterDeviceTT", resourceCulture);
            }
        }
        
        public static string POSSideModulesMenuNextModules {
            get {
                return ResourceManager.GetString("POSSideModulesMenuNextModules", resourceCulture);
            }
        }
        
        public static string POSSideModulesMenuTitle {
            get {
                return ResourceManager.GetString("POSSideModulesMenuTitle", resourceCulture);
            }
        }
        
        public static string POSSideRooms {
            get {
                return ResourceManager.GetString("POSSideRooms", resourceCulture);
            }
        }
        
        public static string POSSideRoomsShowRooms {
            get {
                return ResourceManager.GetString("POSSideRoomsShowRooms", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentEkasaParagonNoTT {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentEkasaParagonNoTT", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentInvoicePaperNoHolder {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentInvoicePaperNoHolder", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentInvoicePaperNoTT {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentInvoicePaperNoTT", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentPayedValueHolder {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentPayedValueHolder", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentPayedValueTT {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentPayedValueTT", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentSetBankPaymentDateTT {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentSetBankPaymentDateTT", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentSetBankPaymentInfo {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentSetBankPaymentInfo", resourceCulture);
            }
        }
        
        public static string POSSimpleInvoicePaymentSetBankPaymentInfoTT {
            get {
                return ResourceManager.GetString("POSSimpleInvoicePaymentSetBankPaymentInfoTT", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginCancelPassword {
            get {
                return ResourceManager.GetString("POSSimpleLoginCancelPassword", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginCancelPasswordTT {
            get {
                return ResourceManager.GetString("POSSimpleLoginCancelPasswordTT", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginLockScreen {
            get {
                return ResourceManager.GetString("POSSimpleLoginLockScreen", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginLockScreenTT {
            get {
                return ResourceManager.GetString("POSSimpleLoginLockScreenTT", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginLoginToUnlockScreen {
            get {
                return ResourceManager.GetString("POSSimpleLoginLoginToUnlockScreen", resourceCulture);
            }
        }
        
        public static string POSSimpleLoginLoginTT {
            get {
                return ResourceManager.GetString("POSSimpleLoginLoginTT", resourceCulture);
            }
        }
        
        public static string POSSpecialGoodsServiceFailedSave {
            get {
                return ResourceManager.GetString("POSSpecialGoodsServiceFailedSave", resourceCulture);
            }
        }
        
        public static string POSStoreServiceRefundFinPaperFailed {
            get {
                return ResourceManager.GetString("POSStoreServiceRefundFinPaperFailed", resourceCulture);
            }
        }
        
        public static string POSStoreServiceRefundFinPaperSuccess {
            get {
                return ResourceManager.GetString("POSStoreServiceRefundFinPaperSuccess", resourceCulture);
            }
        }
        
        public static string POSTableCategoriesAddGroup {
            get {
                return ResourceManager.GetString("POSTableCategoriesAddGroup", resourceCulture);
            }
        }
        
        public static string POSTableCategoriesOurMenuList {
            get {
                return ResourceManager.GetString("POSTableCategoriesOurMenuList", resourceCulture);
            }
        }
        
        public static string POSTableCategoriesRemoveCategoryQ {
            get {
                return ResourceManager.GetString("POSTableCategoriesRemoveCategoryQ", resourceCulture);
            }
        }
        
        public static string POSTableCategoriesRemoveCategoryTT {
            get {
                return ResourceManager.GetString("POSTableCategoriesRemoveCategoryTT", resourceCulture);
            }
        }
        
        public static string POSTableCategoriesUpdateCategoryPropsTT {
            get {
                return ResourceManager.GetString("POSTableCategoriesUpdateCategoryPropsTT", resourceCulture);
            }
        }
        
        public static string POSTableDetail {
            get {
                return ResourceManager.GetString("POSTableDetail", resourceCulture);
            }
        }
        
        public static string POSTableDetailAddRecordItemTitle {
            get {
                return ResourceManager.GetString("POSTableDetailAddRecordItemTitle", resourceCulture);
            }
        }
        
        public static string POSTableDetailAtYourCart {
            get {
                return ResourceManager.GetString("POSTableDetailAtYourCart", resourceCulture);
            }
        }
        
        public static string POSTableDetailAtYourCartToConfirm {
            get {
                return ResourceManager.GetString("POSTableDetailAtYourCartToConfirm", resourceCulture);
            }
        }
        
        public static string POSTableDetailCallWaiterNow {
            get {
                return ResourceManager.GetString("POSTableDetailCallWaiterNow", resourceCulture);
            }
        }
        
        public static string POSTableDetailCallWaiterNowCapitalize {
            get {
                return ResourceManager.GetString("POSTableDetailCallWaiterNowCapitalize", resourceCulture);
            }
        }
        
        public static string POSTableDetailCallWaiterNowCapitalizeEng {
            get {
                return ResourceManager.GetString("POSTableDetailCallWaiterNowCapitalizeEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailCallWaiterNowEng {
            get {
                return ResourceManager.GetString("POSTableDetailCallWaiterNowEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailConfirmMyPaperAddDIscount {
            get {
                return ResourceManager.GetString("POSTableDetailConfirmMyPaperAddDIscount", resourceCulture);
            }
        }
        
        public static string POSTableDetailCustomerOrderMsg {
            get {
                return ResourceManager.GetString("POSTableDetailCustomerOrderMsg", resourceCulture);
            }
        }
        
        public static string POSTableDetailCustomerOrderMsgEng {
            get {
                return ResourceManager.GetString("POSTableDetailCustomerOrderMsgEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailDefaultBottomText {
            get {
                return ResourceManager.GetString("POSTableDetailDefaultBottomText", resourceCulture);
            }
        }
        
        public static string POSTableDetailDeliveryRoomName {
            get {
                return ResourceManager.GetString("POSTableDetailDeliveryRoomName", resourceCulture);
            }
        }
        
        public static string POSTableDetailEcrPapersHistory {
            get {
                return ResourceManager.GetString("POSTableDetailEcrPapersHistory", resourceCulture);
            }
        }
        
        public static string POSTableDetailEcrPapersHistoryEng {
            get {
                return ResourceManager.GetString("POSTableDetailEcrPapersHistoryEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailHelpBtnTitle {
            get {
                return ResourceManager.GetString("POSTableDetailHelpBtnTitle", resourceCulture);
            }
        }
        
        public static string POSTableDetailLoginOrRegisterToAddCustomerCard {
            get {
                return ResourceManager.GetString("POSTableDetailLoginOrRegisterToAddCustomerCard", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
