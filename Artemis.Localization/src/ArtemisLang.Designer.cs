namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string CallBonovackaRecordsReportDeliveryRoomFilter {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportDeliveryRoomFilter", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportDeliveryRoomFilterTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportDeliveryRoomFilterTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportItemPrice {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportItemPrice", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportItemPriceTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportItemPriceTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportnotDeliveryRoomFilter {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportnotDeliveryRoomFilter", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportnotDeliveryRoomFilterTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportnotDeliveryRoomFilterTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportOnlinePapers {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportOnlinePapers", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportOnlinePapersTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportOnlinePapersTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportOnlyStorno {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportOnlyStorno", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportOnlyStornoTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportOnlyStornoTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportPluReports {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportPluReports", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportPrintPluReportWasSentToSevice {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportPrintPluReportWasSentToSevice", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportSendToDevice {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportSendToDevice", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportSendToDeviceTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportSendToDeviceTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportStores {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportStores", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportStoresTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportStoresTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportSummaryTitle {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalPrice {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalPrice", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalPriceNotVat {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalPriceNotVat", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalQuantity {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalQuantity", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalQuantityStorno {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalQuantityStorno", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalQuantityStornoTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalQuantityStornoTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTotalQuantityTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTotalQuantityTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsReportTT {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsReportTT", resourceCulture);
            }
        }
        
        public static string CallBonovackaRecordsTodayReportSummaryTitle {
            get {
                return ResourceManager.GetString("CallBonovackaRecordsTodayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string CallCatPaperMenu {
            get {
                return ResourceManager.GetString("CallCatPaperMenu", resourceCulture);
            }
        }
        
        public static string CallCatPaperValidDaysWeek {
            get {
                return ResourceManager.GetString("CallCatPaperValidDaysWeek", resourceCulture);
            }
        }
        
        public static string CallCatPaperValidDaysWeekEnd {
            get {
                return ResourceManager.GetString("CallCatPaperValidDaysWeekEnd", resourceCulture);
            }
        }
        
        public static string CallCatPaperValidDaysWholeWeek {
            get {
                return ResourceManager.GetString("CallCatPaperValidDaysWholeWeek", resourceCulture);
            }
        }
        
        public static string CallCustomerCardCodeTypeBarCode {
            get {
                return ResourceManager.GetString("CallCustomerCardCodeTypeBarCode", resourceCulture);
            }
        }
        
        public static string CallCustomerCardCodeTypeBarCodeTT {
            get {
                return ResourceManager.GetString("CallCustomerCardCodeTypeBarCodeTT", resourceCulture);
            }
        }
        
        public static string CallCustomerCardCodeTypeQrCode {
            get {
                return ResourceManager.GetString("CallCustomerCardCodeTypeQrCode", resourceCulture);
            }
        }
        
        public static string CallCustomerCardCodeTypeQrCodeTT {
            get {
                return ResourceManager.GetString("CallCustomerCardCodeTypeQrCodeTT", resourceCulture);
            }
        }
        
        public static string CallCustomerOwnAccountName {
            get {
                return ResourceManager.GetString("CallCustomerOwnAccountName", resourceCulture);
            }
        }
        
        public static string CallDasboardCustomerInvoice {
            get {
                return ResourceManager.GetString("CallDasboardCustomerInvoice", resourceCulture);
            }
        }
        
        public static string CallDasboardOrders {
            get {
                return ResourceManager.GetString("CallDasboardOrders", resourceCulture);
            }
        }
        
        public static string CallDashBoard {
            get {
                return ResourceManager.GetString("CallDashBoard", resourceCulture);
            }
        }
        
        public static string CallDashboardAccountCredit {
            get {
                return ResourceManager.GetString("CallDashboardAccountCredit", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountCurrency {
            get {
                return ResourceManager.GetString("CallDashBoardAccountCurrency", resourceCulture);
            }
        }
        
        public static string CallDashboardAccountFullAccountNo {
            get {
                return ResourceManager.GetString("CallDashboardAccountFullAccountNo", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountMaxRemoval {
            get {
                return ResourceManager.GetString("CallDashBoardAccountMaxRemoval", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountMaxVal {
            get {
                return ResourceManager.GetString("CallDashBoardAccountMaxVal", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountMinVal {
            get {
                return ResourceManager.GetString("CallDashBoardAccountMinVal", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountNo {
            get {
                return ResourceManager.GetString("CallDashBoardAccountNo", resourceCulture);
            }
        }
        
        public static string CallDashboardAccountPayments {
            get {
                return ResourceManager.GetString("CallDashboardAccountPayments", resourceCulture);
            }
        }
        
        public static string CallDashBoardAccountVal {
            get {
                return ResourceManager.GetString("CallDashBoardAccountVal", resourceCulture);
            }
        }
        
        public static string CallDashboardAccountValue {
            get {
                return ResourceManager.GetString("CallDashboardAccountValue", resourceCulture);
            }
        }
        
        public static string CallDashboardCancelRequestToRemoveSuccess {
            get {
                return ResourceManager.GetString("CallDashboardCancelRequestToRemoveSuccess", resourceCulture);
            }
        }
        
        public static string CallDashboardCreditPump {
            get {
                return ResourceManager.GetString("CallDashboardCreditPump", resourceCulture);
            }
        }
        
        public static string CallDashBoardDefaultInfo {
            get {
                return ResourceManager.GetString("CallDashBoardDefaultInfo", resourceCulture);
            }
        }
        
        public static string CallDashBoardDeniedUser {
            get {
                return ResourceManager.GetString("CallDashBoardDeniedUser", resourceCulture);
            }
        }
        
        public static string CallDashboardEditInvoiceInfo {
            get {
                return ResourceManager.GetString("CallDashboardEditInvoiceInfo", resourceCulture);
            }
        }
        
        public static string CallDashboardLowPermissionToCancelRemoveRequest {
            get {
                return ResourceManager.GetString("CallDashboardLowPermissionToCancelRemoveRequest", resourceCulture);
            }
        }
        
        public static string CallDashBoardNoPayments {
            get {
                return ResourceManager.GetString("CallDashBoardNoPayments", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentDate {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentDate", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentDateTT {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentDateTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentKind {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentKind", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentKindTT {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentKindTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentPaperNo {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentPaperNo", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentPaperNoTT {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentPaperNoTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentText {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentText", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentTextTT {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentTextTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentValue {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentValue", resourceCulture);
            }
        }
        
        public static string CallDashBoardPaymentValueTT {
            get {
                return ResourceManager.GetString("CallDashBoardPaymentValueTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardPersonCredit {
            get {
                return ResourceManager.GetString("CallDashBoardPersonCredit", resourceCulture);
            }
        }
        
        public static string CallDashBoardPersonCreditTT {
            get {
                return ResourceManager.GetString("CallDashBoardPersonCreditTT", resourceCulture);
            }
        }
        
        public static string CallDashBoardTT {
            get {
                return ResourceManager.GetString("CallDashBoardTT", resourceCulture);
            }
        }
        
        public static string CallDbClientConfigEshopConfig {
            get {
                return ResourceManager.GetString("CallDbClientConfigEshopConfig", resourceCulture);
            }
        }
        
        public static string CallDealerMenuTitle {
            get {
                return ResourceManager.GetString("CallDealerMenuTitle", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryDocumentNotFound {
            get {
                return ResourceManager.GetString("CallDocumentGalleryDocumentNotFound", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryEmptyName {
            get {
                return ResourceManager.GetString("CallDocumentGalleryEmptyName", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryImageIsTooLarge {
            get {
                return ResourceManager.GetString("CallDocumentGalleryImageIsTooLarge", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryMenu {
            get {
                return ResourceManager.GetString("CallDocumentGalleryMenu", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryNew {
            get {
                return ResourceManager.GetString("CallDocumentGalleryNew", resourceCulture);
            }
        }
        
        public static string CallDocumentGallerySaveDocumentWithSaveBtn {
            get {
                return ResourceManager.GetString("CallDocumentGallerySaveDocumentWithSaveBtn", resourceCulture);
            }
        }
        
        public static string CallDocumentGalleryThumbTitle {
            get {
                return ResourceManager.GetString("CallDocumentGalleryThumbTitle", resourceCulture);
            }
        }
        
        public static string CallDocumentsDownloadInfoGroupNotFound {
            get {
                return ResourceManager.GetString("CallDocumentsDownloadInfoGroupNotFound", resourceCulture);
            }
        }
        
        public static string CallEditorKelpSettingsDefaultPermissions {
            get {
                return ResourceManager.GetString("CallEditorKelpSettingsDefaultPermissions", resourceCulture);
            }
        }
        
        public static string CallEzpCampaignTypeDailyMenuCampaign {
            get {
                return ResourceManager.GetString("CallEzpCampaignTypeDailyMenuCampaign", resourceCulture);
            }
        }
        
        public static string CallEzpCampaignTypeDailyMenuCampaignTT {
            get {
                return ResourceManager.GetString("CallEzpCampaignTypeDailyMenuCampaignTT", resourceCulture);
            }
        }
        
        public static string CallEzpCampaignTypeVouchersDefaultCampaign {
            get {
                return ResourceManager.GetString("CallEzpCampaignTypeVouchersDefaultCampaign", resourceCulture);
            }
        }
        
        public static string CallEzpCampaignTypeVouchersDefaultCampaignTT {
            get {
                return ResourceManager.GetString("CallEzpCampaignTypeVouchersDefaultCampaignTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupCustomerPrepareTypeNone {
            get {
                return ResourceManager.GetString("CallEzpGroupCustomerPrepareTypeNone", resourceCulture);
            }
        }
        
        public static string CallEzpGroupCustomerPrepareTypeTakeAway {
            get {
                return ResourceManager.GetString("CallEzpGroupCustomerPrepareTypeTakeAway", resourceCulture);
            }
        }
        
        public static string CallEzpGroupCustomerPrepareTypeTakeAwayWaiter {
            get {
                return ResourceManager.GetString("CallEzpGroupCustomerPrepareTypeTakeAwayWaiter", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeDocsGroup {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeDocsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeDocsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeDocsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeGoodsQuantityTypeGroup {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeGoodsQuantityTypeGroup", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeGoodsQuantityTypeGroupTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeGoodsQuantityTypeGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeImageGallery {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeImageGallery", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeImageGalleryTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeImageGalleryTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeMktRecordQuantityGroup {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeMktRecordQuantityGroup", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypeMktRecordQuantityGroupTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypeMktRecordQuantityGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypePOSAdminsGroups {
            get {
                return ResourceManager.GetString("CallEzpGroupTypePOSAdminsGroups", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypePOSAdminsGroupsTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypePOSAdminsGroupsTT", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypePropsGroup {
            get {
                return ResourceManager.GetString("CallEzpGroupTypePropsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpGroupTypePropsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpGroupTypePropsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpIntervalTypeClosed {
            get {
                return ResourceManager.GetString("CallEzpIntervalTypeClosed", resourceCulture);
            }
        }
        
        public static string CallEzpIntervalTypeClosedTT {
            get {
                return ResourceManager.GetString("CallEzpIntervalTypeClosedTT", resourceCulture);
            }
        }
        
        public static string CallEzpIntervalTypeHoliday {
            get {
                return ResourceManager.GetString("CallEzpIntervalTypeHoliday", resourceCulture);
            }
        }
        
        public static string CallEzpIntervalTypeHolidayTT {
            get {
                return ResourceManager.GetString("CallEzpIntervalTypeHolidayTT", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypePostponePorcessPaperToStore {
            get {
                return ResourceManager.GetString("CallEzpJobTypePostponePorcessPaperToStore", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypePostponePorcessPaperToStoreTT {
            get {
                return ResourceManager.GetString("CallEzpJobTypePostponePorcessPaperToStoreTT", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypeRecreatePOSRootGoods {
            get {
                return ResourceManager.GetString("CallEzpJobTypeRecreatePOSRootGoods", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypeRecreatePOSRootGoodsTT {
            get {
                return ResourceManager.GetString("CallEzpJobTypeRecreatePOSRootGoodsTT", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypeSendPostponePaperToEET {
            get {
                return ResourceManager.GetString("CallEzpJobTypeSendPostponePaperToEET", resourceCulture);
            }
        }
        
        public static string CallEzpJobTypeSendPostponePaperToEETTT {
            get {
                return ResourceManager.GetString("CallEzpJobTypeSendPostponePaperToEETTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeCataloquesPaperssGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeCataloquesPaperssGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeCataloquesPaperssGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeCataloquesPaperssGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeCatPapersPropsGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeCatPapersPropsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeCatPapersPropsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeCatPapersPropsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeFinPapersGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeFinPapersGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeFinPapersGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeFinPapersGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeFinPapersPropsGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeFinPapersPropsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeFinPapersPropsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeFinPapersPropsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeMktPaperGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeMktPaperGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeMktPaperGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeMktPaperGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeMktPapersPropsGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeMktPapersPropsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeMktPapersPropsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeMktPapersPropsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePOSRoomsGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePOSRoomsGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePOSRoomsGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePOSRoomsGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePropGoods {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePropGoods", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePropGoodsQuantityType {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePropGoodsQuantityType", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePropGoodsQuantityTypeTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePropGoodsQuantityTypeTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePropGoodsTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePropGoodsTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePSOTaskGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePSOTaskGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypePSOTaskGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypePSOTaskGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeServiceGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeServiceGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeServiceGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeServiceGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeStoresGroup {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeStoresGroup", resourceCulture);
            }
        }
        
        public static string CallEzpPropGroupTypeStoresGroupTT {
            get {
                return ResourceManager.GetString("CallEzpPropGroupTypeStoresGroupTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGodsQuantityValDisponibleSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGodsQuantityValDisponibleSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGodsQuantityValDisponibleSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGodsQuantityValDisponibleSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsAfterTextPOS {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsAfterTextPOS", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsAfterTextPOSTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsAfterTextPOSTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsCustomerVat {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsCustomerVat", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsCustomerVatTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsCustomerVatTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsPrepareTime {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsPrepareTime", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsPrepareTimeTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsPrepareTimeTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsPrintDevice {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsPrintDevice", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsPrintDeviceTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsPrintDeviceTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityReservedCount {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityReservedCount", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityReservedCountTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityReservedCountTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValActualSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValActualSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValActualSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValActualSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeferred {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeferred", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeferredSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeferredSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeferredSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeferredSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeferredTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeferredTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDelivered {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDelivered", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeliveredSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeliveredSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeliveredSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeliveredSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValDeliveredTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValDeliveredTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValOrdered {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValOrdered", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValOrderedSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValOrderedSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValOrderedSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValOrderedSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValOrderedTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValOrderedTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValReserved {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValReserved", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValReservedSum {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValReservedSum", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValReservedSumTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValReservedSumTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuantityValReservedTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuantityValReservedTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuickNote {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuickNote", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsQuickNoteTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsQuickNoteTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectDirectOneVal {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectDirectOneVal", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectDirectOneValPubName {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectDirectOneValPubName", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectDirectOneValTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectDirectOneValTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectManyVals {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectManyVals", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectManyValsPubName {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectManyValsPubName", resourceCulture);
            }
        }
    }
}
