namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ArtemisLang {
        
        public static string POSApiUpdateDeviceConfiguration {
            get {
                return ResourceManager.GetString("POSApiUpdateDeviceConfiguration", resourceCulture);
            }
        }
        
        public static string POSApiUpdateDeviceConfigurationDesc {
            get {
                return ResourceManager.GetString("POSApiUpdateDeviceConfigurationDesc", resourceCulture);
            }
        }
        
        public static string POSApplicationSettings {
            get {
                return ResourceManager.GetString("POSApplicationSettings", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguages {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguages", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesAllLanguages {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesAllLanguages", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesAllLanguagesTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesAllLanguagesTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesDefLanguages {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesDefLanguages", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesDefLanguagesListTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesDefLanguagesListTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesDefLanguagesTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesDefLanguagesTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesEnable {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesEnable", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesEnableTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesEnableTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesSelectLanguages {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesSelectLanguages", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesSelectLanguagesTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesSelectLanguagesTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppLanguagesTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppLanguagesTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsAppPagesTitle {
            get {
                return ResourceManager.GetString("POSApplicationSettingsAppPagesTitle", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerFBPixelCode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerFBPixelCode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerFBPixelCodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerFBPixelCodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerFBVerificationCode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerFBVerificationCode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerFBVerificationCodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerFBVerificationCodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAApiCode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAApiCode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAApiCodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAApiCodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGACode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGACode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGACodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGACodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAServerEvents {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAServerEvents", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAServerEventsTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAServerEventsTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGATagManagerCode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGATagManagerCode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGATagManagerCodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGATagManagerCodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAVerificationCode {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAVerificationCode", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsCustomerGAVerificationCodeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsCustomerGAVerificationCodeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsDefaultAppUrl {
            get {
                return ResourceManager.GetString("POSApplicationSettingsDefaultAppUrl", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsDefaultAppUrlTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsDefaultAppUrlTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsEnableAiReport {
            get {
                return ResourceManager.GetString("POSApplicationSettingsEnableAiReport", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsEnableAiReportQ {
            get {
                return ResourceManager.GetString("POSApplicationSettingsEnableAiReportQ", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsEnableAiReportTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsEnableAiReportTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsGoodsCache {
            get {
                return ResourceManager.GetString("POSApplicationSettingsGoodsCache", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsGoodsCacheTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsGoodsCacheTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsLockaPapersSuperAdmin {
            get {
                return ResourceManager.GetString("POSApplicationSettingsLockaPapersSuperAdmin", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsLockaPapersSuperAdminTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsLockaPapersSuperAdminTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsLockaSaleOrders {
            get {
                return ResourceManager.GetString("POSApplicationSettingsLockaSaleOrders", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsLockaSaleOrdersTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsLockaSaleOrdersTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsMainModule {
            get {
                return ResourceManager.GetString("POSApplicationSettingsMainModule", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsMainModuleTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsMainModuleTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsNewPrepareOrderNotificationSound {
            get {
                return ResourceManager.GetString("POSApplicationSettingsNewPrepareOrderNotificationSound", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsNewPrepareOrderNotificationSoundTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsNewPrepareOrderNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPageChangeTextTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPageChangeTextTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPaperCreateOnReq {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPaperCreateOnReq", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPaperCreateOnReqTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPaperCreateOnReqTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersCache {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersCache", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersCacheTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersCacheTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogByDefault {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogByDefault", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogHeaderAndRecord {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogHeaderAndRecord", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogHeaderAndRecordAllOperations {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogHeaderAndRecordAllOperations", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogHistory {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogHistory", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogHistoryTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogHistoryTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersLogOnlyHeader {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersLogOnlyHeader", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersTip {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersTip", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPapersTipTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPapersTipTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPrintOrderRecordsType {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPrintOrderRecordsType", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsPrintOrderRecordsTypeTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsPrintOrderRecordsTypeTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsRedirectToDefaultUrl {
            get {
                return ResourceManager.GetString("POSApplicationSettingsRedirectToDefaultUrl", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsRedirectToDefaultUrlTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsRedirectToDefaultUrlTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsStatisticsInAdminSites {
            get {
                return ResourceManager.GetString("POSApplicationSettingsStatisticsInAdminSites", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsStatisticsInAdminSitesTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsStatisticsInAdminSitesTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsTreader {
            get {
                return ResourceManager.GetString("POSApplicationSettingsTreader", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsTreaderTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsTreaderTT", resourceCulture);
            }
        }
        
        public static string POSApplicationSettingsTT {
            get {
                return ResourceManager.GetString("POSApplicationSettingsTT", resourceCulture);
            }
        }
        
        public static string POSApplicationTypeRestaurant {
            get {
                return ResourceManager.GetString("POSApplicationTypeRestaurant", resourceCulture);
            }
        }
        
        public static string POSApplicationTypeRestaurantTT {
            get {
                return ResourceManager.GetString("POSApplicationTypeRestaurantTT", resourceCulture);
            }
        }
        
        public static string POSApplicationTypeShop {
            get {
                return ResourceManager.GetString("POSApplicationTypeShop", resourceCulture);
            }
        }
        
        public static string POSApplicationTypeShopTT {
            get {
                return ResourceManager.GetString("POSApplicationTypeShopTT", resourceCulture);
            }
        }
        
        public static string POSArchivedOrderKindName {
            get {
                return ResourceManager.GetString("POSArchivedOrderKindName", resourceCulture);
            }
        }
        
        public static string POSBigShoppingCartEmptyCart {
            get {
                return ResourceManager.GetString("POSBigShoppingCartEmptyCart", resourceCulture);
            }
        }
        
        public static string POSBigShoppingCartOrderItems {
            get {
                return ResourceManager.GetString("POSBigShoppingCartOrderItems", resourceCulture);
            }
        }
        
        public static string POSBigShoppingCartOrderNow {
            get {
                return ResourceManager.GetString("POSBigShoppingCartOrderNow", resourceCulture);
            }
        }
        
        public static string POSBigShoppingCartUseYourDiscountVouchers {
            get {
                return ResourceManager.GetString("POSBigShoppingCartUseYourDiscountVouchers", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportDayTitle {
            get {
                return ResourceManager.GetString("POSBonovackaReportDayTitle", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportOnlyDeliveryRooms {
            get {
                return ResourceManager.GetString("POSBonovackaReportOnlyDeliveryRooms", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportOnlyDeliveryRoomsOnlinePapers {
            get {
                return ResourceManager.GetString("POSBonovackaReportOnlyDeliveryRoomsOnlinePapers", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportStoreTitle {
            get {
                return ResourceManager.GetString("POSBonovackaReportStoreTitle", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportWithoutDeliveryRooms {
            get {
                return ResourceManager.GetString("POSBonovackaReportWithoutDeliveryRooms", resourceCulture);
            }
        }
        
        public static string POSBonovackaReportWithoutDeliveryRoomsCustomerPapers {
            get {
                return ResourceManager.GetString("POSBonovackaReportWithoutDeliveryRoomsCustomerPapers", resourceCulture);
            }
        }
        
        public static string POSCallWaiterFromTableNotAllowedAction {
            get {
                return ResourceManager.GetString("POSCallWaiterFromTableNotAllowedAction", resourceCulture);
            }
        }
        
        public static string POSCallWaiterFromTableNotEnabledCustomerAccess {
            get {
                return ResourceManager.GetString("POSCallWaiterFromTableNotEnabledCustomerAccess", resourceCulture);
            }
        }
        
        public static string POSCannotCreateEmptyContact {
            get {
                return ResourceManager.GetString("POSCannotCreateEmptyContact", resourceCulture);
            }
        }
        
        public static string POSCartSuggestionGroupGoodsOptionsMinimalQuantity {
            get {
                return ResourceManager.GetString("POSCartSuggestionGroupGoodsOptionsMinimalQuantity", resourceCulture);
            }
        }
        
        public static string POSCashDeskPayments {
            get {
                return ResourceManager.GetString("POSCashDeskPayments", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsCashDeskSettingsTT {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsCashDeskSettingsTT", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsCredit {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsCredit", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsCreditSettings {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsCreditSettings", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsCreditSettingsTT {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsCreditSettingsTT", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsNewCreditPaymentTitle {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsNewCreditPaymentTitle", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsNewCreditPaymentTT {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsNewCreditPaymentTT", resourceCulture);
            }
        }
        
        public static string POSCashDeskPaymentsTT {
            get {
                return ResourceManager.GetString("POSCashDeskPaymentsTT", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedAnyDestinationGroup {
            get {
                return ResourceManager.GetString("POSCashEmbeddedAnyDestinationGroup", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedAnyEcrDevice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedAnyEcrDevice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedAnySettingsForEcrDevice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedAnySettingsForEcrDevice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedBKP {
            get {
                return ResourceManager.GetString("POSCashEmbeddedBKP", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedBonovackaDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedBonovackaDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedBonovackaReportDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedBonovackaReportDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedBonovackaReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedBonovackaReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedBussinessRegister {
            get {
                return ResourceManager.GetString("POSCashEmbeddedBussinessRegister", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCashInOutPaperDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCashInOutPaperDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedChargeCreditDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedChargeCreditDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedChargeVoucherDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedChargeVoucherDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedConstFooterText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedConstFooterText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedConstZavObsFooterText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedConstZavObsFooterText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCreateDate {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCreateDate", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCreator {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCreator", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCustomerBonovackaDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCustomerBonovackaDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCustomerCardHeader {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCustomerCardHeader", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedCustomerNote {
            get {
                return ResourceManager.GetString("POSCashEmbeddedCustomerNote", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDayReportDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDayReportDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDayReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDayReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDeliveryList {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDeliveryList", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDeliveryListDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDeliveryListDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDeliveryListTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDeliveryListTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDeliveryOrderNoText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDeliveryOrderNoText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedDueDate {
            get {
                return ResourceManager.GetString("POSCashEmbeddedDueDate", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEcrPaperDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEcrPaperDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETBaseMode {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETBaseMode", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETCashDeskId {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETCashDeskId", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETIntervalReportDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETIntervalReportDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETIntervalReportReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETIntervalReportReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETMode {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETMode", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETOfficeId {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETOfficeId", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedEETSimpleMode {
            get {
                return ResourceManager.GetString("POSCashEmbeddedEETSimpleMode", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedExternalEcrDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedExternalEcrDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedFIK {
            get {
                return ResourceManager.GetString("POSCashEmbeddedFIK", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedGroupsList {
            get {
                return ResourceManager.GetString("POSCashEmbeddedGroupsList", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedGroupTotal {
            get {
                return ResourceManager.GetString("POSCashEmbeddedGroupTotal", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedInventoryReportDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedInventoryReportDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedInventoryReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedInventoryReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedInvoice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedInvoice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedMktDeliveryNotificationPrinterTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedMktDeliveryNotificationPrinterTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedMktDeliveryPrinterTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedMktDeliveryPrinterTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedMktPaperNo {
            get {
                return ResourceManager.GetString("POSCashEmbeddedMktPaperNo", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedMktPrinterTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedMktPrinterTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedNoConfigSettings {
            get {
                return ResourceManager.GetString("POSCashEmbeddedNoConfigSettings", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedNote {
            get {
                return ResourceManager.GetString("POSCashEmbeddedNote", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedNotInitializedDevice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedNotInitializedDevice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedOrderDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedOrderDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedOrderDeliveryDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedOrderDeliveryDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedOrderDeliveryNotificationDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedOrderDeliveryNotificationDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedOrderPrinterTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedOrderPrinterTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaperNo {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaperNo", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaperNoHeader {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaperNoHeader", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPapers {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPapers", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaperTipText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaperTipText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaperWithTipText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaperWithTipText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedParentFinPaper {
            get {
                return ResourceManager.GetString("POSCashEmbeddedParentFinPaper", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPayCustomerInvoiceDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPayCustomerInvoiceDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentAll {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentAll", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentCourse {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentCourse", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentDeposit {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentDeposit", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentToPay {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentToPay", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentType {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentType", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentTypeCash {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentTypeCash", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentTypePost {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentTypePost", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPaymentTypeTransfer {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPaymentTypeTransfer", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPKP {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPKP", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPluReportDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPluReportDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPluReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPluReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPluReportTotalPrice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPluReportTotalPrice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPokladnaConstFooterText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPokladnaConstFooterText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPostponeFinPaperDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPostponeFinPaperDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPostponeFinPaperDefaultExtended {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPostponeFinPaperDefaultExtended", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPredictedDateText {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPredictedDateText", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedPrintAutomaticDayReportMsg {
            get {
                return ResourceManager.GetString("POSCashEmbeddedPrintAutomaticDayReportMsg", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedProFormaInvoice {
            get {
                return ResourceManager.GetString("POSCashEmbeddedProFormaInvoice", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedReturnableContainerDphSym {
            get {
                return ResourceManager.GetString("POSCashEmbeddedReturnableContainerDphSym", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedRounded {
            get {
                return ResourceManager.GetString("POSCashEmbeddedRounded", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSarahServerNotReachable {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSarahServerNotReachable", resourceCulture);
            }
        }
    }
}
