namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string CallKindTypeStoreConsumptionIssueCardTT {
            get {
                return ResourceManager.GetString("CallKindTypeStoreConsumptionIssueCardTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryIssueCard {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryIssueCard", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryIssueCardDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryIssueCardDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryIssueCardTT {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryIssueCardTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryReceiptCard {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryReceiptCard", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryReceiptCardDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryReceiptCardDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreInventoryReceiptCardTT {
            get {
                return ResourceManager.GetString("CallKindTypeStoreInventoryReceiptCardTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreIssueCardDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreIssueCardDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierAccumulatingInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierAccumulatingInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierAccumulatingInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierAccumulatingInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierDeliveryList {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierDeliveryList", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierDeliveryListTT {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierDeliveryListTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierInvoiceDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierReceipt {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierReceipt", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierReceiptDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierReceiptDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStorePurchasesGoodsSupplierReceiptTT {
            get {
                return ResourceManager.GetString("CallKindTypeStorePurchasesGoodsSupplierReceiptTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreReceiptCardDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreReceiptCardDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSaleGoods {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSaleGoods", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSaleGoodsTT {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSaleGoodsTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSblAlcoholIssueCardDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSblAlcoholIssueCardDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierAccumulatingInvoiceDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierAccumulatingInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierAccumulatingInvoiceIncome {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierAccumulatingInvoiceIncome", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierDeliveryListDesc {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierDeliveryListDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierDeliveryListIncome {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierDeliveryListIncome", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierInvoiceIncome {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierInvoiceIncome", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreSupplierReceiptIncome {
            get {
                return ResourceManager.GetString("CallKindTypeStoreSupplierReceiptIncome", resourceCulture);
            }
        }
        
        public static string CallKindTypeStoreTT {
            get {
                return ResourceManager.GetString("CallKindTypeStoreTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeStornoPaper {
            get {
                return ResourceManager.GetString("CallKindTypeStornoPaper", resourceCulture);
            }
        }
        
        public static string CallKindTypeStornoPaperTT {
            get {
                return ResourceManager.GetString("CallKindTypeStornoPaperTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierAccumulatingInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierAccumulatingInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierAccumulatingInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierAccumulatingInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierBorrowing {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierBorrowing", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierBorrowingTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierBorrowingTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierCreditInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierCreditInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierCreditInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierCreditInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierDeliveryList {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierDeliveryList", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierDeliveryListTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierDeliveryListTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOffer {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOffer", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOfferTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOfferTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOrder {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOrder", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOrderInternal {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOrderInternal", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOrderInternalTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOrderInternalTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierOrderTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierOrderTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierProFormaInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierProFormaInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierProFormaInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierProFormaInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierReceipt {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierReceipt", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierReceiptTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierReceiptTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierRepair {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierRepair", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierRepairTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierRepairTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierTask {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierTask", resourceCulture);
            }
        }
        
        public static string CallKindTypeSupplierTaskTT {
            get {
                return ResourceManager.GetString("CallKindTypeSupplierTaskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransport {
            get {
                return ResourceManager.GetString("CallKindTypeTransport", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportCourier {
            get {
                return ResourceManager.GetString("CallKindTypeTransportCourier", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportCourierTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeTransportCourierTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportCourierTT {
            get {
                return ResourceManager.GetString("CallKindTypeTransportCourierTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOnPlaceInTime {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOnPlaceInTime", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOnPlaceTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOnPlaceTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOwnDistribution {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOwnDistribution", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOwnDistributionInTime {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOwnDistributionInTime", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOwnDistributionInTimeff {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOwnDistributionInTimeff", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOwnDistributionTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOwnDistributionTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportOwnDistributionTT {
            get {
                return ResourceManager.GetString("CallKindTypeTransportOwnDistributionTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportPersonal {
            get {
                return ResourceManager.GetString("CallKindTypeTransportPersonal", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportPersonalInTime {
            get {
                return ResourceManager.GetString("CallKindTypeTransportPersonalInTime", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportPersonalInTimeTT {
            get {
                return ResourceManager.GetString("CallKindTypeTransportPersonalInTimeTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportPersonalTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeTransportPersonalTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportPersonalTT {
            get {
                return ResourceManager.GetString("CallKindTypeTransportPersonalTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeTransportTT {
            get {
                return ResourceManager.GetString("CallKindTypeTransportTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeUserTask {
            get {
                return ResourceManager.GetString("CallKindTypeUserTask", resourceCulture);
            }
        }
        
        public static string CallKindTypeUserTaskTT {
            get {
                return ResourceManager.GetString("CallKindTypeUserTaskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeVoucherAccount {
            get {
                return ResourceManager.GetString("CallKindTypeVoucherAccount", resourceCulture);
            }
        }
        
        public static string CallKindTypeVoucherAccountTT {
            get {
                return ResourceManager.GetString("CallKindTypeVoucherAccountTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeApplyTransportConditions {
            get {
                return ResourceManager.GetString("CallLogTypeApplyTransportConditions", resourceCulture);
            }
        }
        
        public static string CallLogTypeApplyTransportConditionsTT {
            get {
                return ResourceManager.GetString("CallLogTypeApplyTransportConditionsTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeAutomaticDeviceDayReport {
            get {
                return ResourceManager.GetString("CallLogTypeAutomaticDeviceDayReport", resourceCulture);
            }
        }
        
        public static string CallLogTypeAutomaticDeviceDayReportTT {
            get {
                return ResourceManager.GetString("CallLogTypeAutomaticDeviceDayReportTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeBackOffice {
            get {
                return ResourceManager.GetString("CallLogTypeBackOffice", resourceCulture);
            }
        }
        
        public static string CallLogTypeBackOfficeTT {
            get {
                return ResourceManager.GetString("CallLogTypeBackOfficeTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeBankOperation {
            get {
                return ResourceManager.GetString("CallLogTypeBankOperation", resourceCulture);
            }
        }
        
        public static string CallLogTypeBankOperationTT {
            get {
                return ResourceManager.GetString("CallLogTypeBankOperationTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeChangeGoodsPerCount {
            get {
                return ResourceManager.GetString("CallLogTypeChangeGoodsPerCount", resourceCulture);
            }
        }
        
        public static string CallLogTypeChangeGoodsPerCountTT {
            get {
                return ResourceManager.GetString("CallLogTypeChangeGoodsPerCountTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeCreateGoodsXml {
            get {
                return ResourceManager.GetString("CallLogTypeCreateGoodsXml", resourceCulture);
            }
        }
        
        public static string CallLogTypeCreateGoodsXmlTT {
            get {
                return ResourceManager.GetString("CallLogTypeCreateGoodsXmlTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeCreatePriceCache {
            get {
                return ResourceManager.GetString("CallLogTypeCreatePriceCache", resourceCulture);
            }
        }
        
        public static string CallLogTypeCreatePriceCacheTT {
            get {
                return ResourceManager.GetString("CallLogTypeCreatePriceCacheTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeEETComunication {
            get {
                return ResourceManager.GetString("CallLogTypeEETComunication", resourceCulture);
            }
        }
        
        public static string CallLogTypeEETComunicationTT {
            get {
                return ResourceManager.GetString("CallLogTypeEETComunicationTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeExports {
            get {
                return ResourceManager.GetString("CallLogTypeExports", resourceCulture);
            }
        }
        
        public static string CallLogTypeFileCannotRead {
            get {
                return ResourceManager.GetString("CallLogTypeFileCannotRead", resourceCulture);
            }
        }
        
        public static string CallLogTypeFileCannotReadTT {
            get {
                return ResourceManager.GetString("CallLogTypeFileCannotReadTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeFinPaper {
            get {
                return ResourceManager.GetString("CallLogTypeFinPaper", resourceCulture);
            }
        }
        
        public static string CallLogTypeFinPaperTT {
            get {
                return ResourceManager.GetString("CallLogTypeFinPaperTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeGlobalCallisto {
            get {
                return ResourceManager.GetString("CallLogTypeGlobalCallisto", resourceCulture);
            }
        }
        
        public static string CallLogTypeGlobalCallistoTT {
            get {
                return ResourceManager.GetString("CallLogTypeGlobalCallistoTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeGlobalGoodsCatalog {
            get {
                return ResourceManager.GetString("CallLogTypeGlobalGoodsCatalog", resourceCulture);
            }
        }
        
        public static string CallLogTypeGlobalGoodsCatalogTT {
            get {
                return ResourceManager.GetString("CallLogTypeGlobalGoodsCatalogTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeGoodsListBrowser {
            get {
                return ResourceManager.GetString("CallLogTypeGoodsListBrowser", resourceCulture);
            }
        }
        
        public static string CallLogTypeGoodsListBrowserTT {
            get {
                return ResourceManager.GetString("CallLogTypeGoodsListBrowserTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeGoodsListViewer {
            get {
                return ResourceManager.GetString("CallLogTypeGoodsListViewer", resourceCulture);
            }
        }
        
        public static string CallLogTypeGoodsListViewerTT {
            get {
                return ResourceManager.GetString("CallLogTypeGoodsListViewerTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeLoyalityPrograms {
            get {
                return ResourceManager.GetString("CallLogTypeLoyalityPrograms", resourceCulture);
            }
        }
        
        public static string CallLogTypeLoyalityProgramsTT {
            get {
                return ResourceManager.GetString("CallLogTypeLoyalityProgramsTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaper {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaper", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperDiscountPaper {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperDiscountPaper", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperDiscountPaperItem {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperDiscountPaperItem", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperDiscountPaperItemTT {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperDiscountPaperItemTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperDiscountPaperTT {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperDiscountPaperTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperRemove {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperRemove", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperRemovePaperItem {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperRemovePaperItem", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperRemovePaperItemTT {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperRemovePaperItemTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperRemoveTT {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperRemoveTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeMktPaperTT {
            get {
                return ResourceManager.GetString("CallLogTypeMktPaperTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeOnlineEcrDevice {
            get {
                return ResourceManager.GetString("CallLogTypeOnlineEcrDevice", resourceCulture);
            }
        }
        
        public static string CallLogTypeOnlineEcrDeviceTT {
            get {
                return ResourceManager.GetString("CallLogTypeOnlineEcrDeviceTT", resourceCulture);
            }
        }
        
        public static string CallLogTypePersonProfil {
            get {
                return ResourceManager.GetString("CallLogTypePersonProfil", resourceCulture);
            }
        }
        
        public static string CallLogTypePersonProfilTT {
            get {
                return ResourceManager.GetString("CallLogTypePersonProfilTT", resourceCulture);
            }
        }
        
        public static string CallLogTypePersonViewer {
            get {
                return ResourceManager.GetString("CallLogTypePersonViewer", resourceCulture);
            }
        }
        
        public static string CallLogTypePersonViewerTT {
            get {
                return ResourceManager.GetString("CallLogTypePersonViewerTT", resourceCulture);
            }
        }
        
        public static string CallLogTypePOSMobileAppLogs {
            get {
                return ResourceManager.GetString("CallLogTypePOSMobileAppLogs", resourceCulture);
            }
        }
        
        public static string CallLogTypePOSMobileAppLogsTT {
            get {
                return ResourceManager.GetString("CallLogTypePOSMobileAppLogsTT", resourceCulture);
            }
        }
        
        public static string CallLogTypePOSTableDetail {
            get {
                return ResourceManager.GetString("CallLogTypePOSTableDetail", resourceCulture);
            }
        }
        
        public static string CallLogTypePOSTableDetailTT {
            get {
                return ResourceManager.GetString("CallLogTypePOSTableDetailTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeRegistration {
            get {
                return ResourceManager.GetString("CallLogTypeRegistration", resourceCulture);
            }
        }
        
        public static string CallLogTypeRegistrationTT {
            get {
                return ResourceManager.GetString("CallLogTypeRegistrationTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeRequestToCalypso {
            get {
                return ResourceManager.GetString("CallLogTypeRequestToCalypso", resourceCulture);
            }
        }
        
        public static string CallLogTypeRequestToCalypsoTT {
            get {
                return ResourceManager.GetString("CallLogTypeRequestToCalypsoTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeSaveGroupsTree {
            get {
                return ResourceManager.GetString("CallLogTypeSaveGroupsTree", resourceCulture);
            }
        }
        
        public static string CallLogTypeSaveGroupsTreeTT {
            get {
                return ResourceManager.GetString("CallLogTypeSaveGroupsTreeTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeShoppingCard {
            get {
                return ResourceManager.GetString("CallLogTypeShoppingCard", resourceCulture);
            }
        }
        
        public static string CallLogTypeShoppingCardTT {
            get {
                return ResourceManager.GetString("CallLogTypeShoppingCardTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeStoreOperation {
            get {
                return ResourceManager.GetString("CallLogTypeStoreOperation", resourceCulture);
            }
        }
        
        public static string CallLogTypeStoreOperationTT {
            get {
                return ResourceManager.GetString("CallLogTypeStoreOperationTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeTaxExemption {
            get {
                return ResourceManager.GetString("CallLogTypeTaxExemption", resourceCulture);
            }
        }
        
        public static string CallLogTypeTaxExemptionTT {
            get {
                return ResourceManager.GetString("CallLogTypeTaxExemptionTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeTokenPermission {
            get {
                return ResourceManager.GetString("CallLogTypeTokenPermission", resourceCulture);
            }
        }
        
        public static string CallLogTypeTokenPermissionTT {
            get {
                return ResourceManager.GetString("CallLogTypeTokenPermissionTT", resourceCulture);
            }
        }
        
        public static string CallLogTypeVouchers {
            get {
                return ResourceManager.GetString("CallLogTypeVouchers", resourceCulture);
            }
        }
        
        public static string CallLogTypeVouchersTT {
            get {
                return ResourceManager.GetString("CallLogTypeVouchersTT", resourceCulture);
            }
        }
        
        public static string CalllPluRecordsReportPluReportQ {
            get {
                return ResourceManager.GetString("CalllPluRecordsReportPluReportQ", resourceCulture);
            }
        }
        
        public static string CalllPluRecordsReportPluReportStoreQ {
            get {
                return ResourceManager.GetString("CalllPluRecordsReportPluReportStoreQ", resourceCulture);
            }
        }
        
        public static string CallMktPaperAddNewItemMaxPaperRecordsCount {
            get {
                return ResourceManager.GetString("CallMktPaperAddNewItemMaxPaperRecordsCount", resourceCulture);
            }
        }
        
        public static string CallMktPaperAddPaperItemJoinedParentNotFound {
            get {
                return ResourceManager.GetString("CallMktPaperAddPaperItemJoinedParentNotFound", resourceCulture);
            }
        }
        
        public static string CallMktPaperAddPaperItemJoinedParentNotFoundDesc {
            get {
                return ResourceManager.GetString("CallMktPaperAddPaperItemJoinedParentNotFoundDesc", resourceCulture);
            }
        }
        
        public static string CallMktPaperAddVariantItemParentNotFound {
            get {
                return ResourceManager.GetString("CallMktPaperAddVariantItemParentNotFound", resourceCulture);
            }
        }
        
        public static string CallMktPaperAddVariantItemParentNotFoundDesc {
            get {
                return ResourceManager.GetString("CallMktPaperAddVariantItemParentNotFoundDesc", resourceCulture);
            }
        }
        
        public static string CallMktPaperCannotAddByVoucherToOrder {
            get {
                return ResourceManager.GetString("CallMktPaperCannotAddByVoucherToOrder", resourceCulture);
            }
        }
        
        public static string CallMktPaperCannotStornoOrderPayment {
            get {
                return ResourceManager.GetString("CallMktPaperCannotStornoOrderPayment", resourceCulture);
            }
        }
        
        public static string CallMktPaperChangeStateNotFound {
            get {
                return ResourceManager.GetString("CallMktPaperChangeStateNotFound", resourceCulture);
            }
        }
        
        public static string CallMktPaperDisableChangeRecordChangeDeliveryDPHSett {
            get {
                return ResourceManager.GetString("CallMktPaperDisableChangeRecordChangeDeliveryDPHSett", resourceCulture);
            }
        }
        
        public static string CallMktPaperOrderMailSubject {
            get {
                return ResourceManager.GetString("CallMktPaperOrderMailSubject", resourceCulture);
            }
        }
        
        public static string CallMktPaperServiceUnableCombineOneTimeVoucherMaxItemsMany {
            get {
                return ResourceManager.GetString("CallMktPaperServiceUnableCombineOneTimeVoucherMaxItemsMany", resourceCulture);
            }
        }
        
        public static string CallMktPaperUnableCombineOneTimeVoucherMaxItems {
            get {
                return ResourceManager.GetString("CallMktPaperUnableCombineOneTimeVoucherMaxItems", resourceCulture);
            }
        }
        
        public static string CallMktPaperUnableCombineOneTimeVoucherWithOtherItems {
            get {
                return ResourceManager.GetString("CallMktPaperUnableCombineOneTimeVoucherWithOtherItems", resourceCulture);
            }
        }
        
        public static string CallMktPaperVoucherCanSaleFrom {
            get {
                return ResourceManager.GetString("CallMktPaperVoucherCanSaleFrom", resourceCulture);
            }
        }
        
        public static string CallMktPaperVoucherErrorAddingToShoppingCart {
            get {
                return ResourceManager.GetString("CallMktPaperVoucherErrorAddingToShoppingCart", resourceCulture);
            }
        }
        
        public static string CallMktPaperVoucherErrorRemoveVoucherFromShoppingCart {
            get {
                return ResourceManager.GetString("CallMktPaperVoucherErrorRemoveVoucherFromShoppingCart", resourceCulture);
            }
        }
        
        public static string CallMktPaperVoucherInfoAddingToShoppingCart {
            get {
                return ResourceManager.GetString("CallMktPaperVoucherInfoAddingToShoppingCart", resourceCulture);
            }
        }
        
        public static string CallMktPaperVoucherRuleIsExpired {
            get {
                return ResourceManager.GetString("CallMktPaperVoucherRuleIsExpired", resourceCulture);
            }
        }
        
        public static string CallMKtVoucherAnyAutoVoucherAdded {
            get {
                return ResourceManager.GetString("CallMKtVoucherAnyAutoVoucherAdded", resourceCulture);
            }
        }
        
        public static string CallMktVoucherNotFoundVoucher {
            get {
                return ResourceManager.GetString("CallMktVoucherNotFoundVoucher", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralNone {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralNone", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPostpone {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPostpone", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPostponeTT {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPostponeTT", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrint {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrint", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrintOnlyFiskalPapers {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrintOnlyFiskalPapers", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrintOnlyFiskalPapersTT {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrintOnlyFiskalPapersTT", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrintOnlyNonFiskals {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrintOnlyNonFiskals", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrintOnlyNonFiskalsTT {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrintOnlyNonFiskalsTT", resourceCulture);
            }
        }
        
        public static string CallOrderFiskalBehavioralPrintTT {
            get {
                return ResourceManager.GetString("CallOrderFiskalBehavioralPrintTT", resourceCulture);
            }
        }
    }
}
