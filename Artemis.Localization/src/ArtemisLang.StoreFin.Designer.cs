#pragma warning disable 1591

namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string StoreFinPaperEditFIK {
            get {
                return ResourceManager.GetString("StoreFinPaperEditFIK", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditFIKTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditFIKTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditIncomeDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditIncomeDate", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditIncomeDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditIncomeDateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditInvoiceAddress {
            get {
                return ResourceManager.GetString("StoreFinPaperEditInvoiceAddress", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditInvoiceAddressTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditInvoiceAddressTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditInvoicePaperProForma {
            get {
                return ResourceManager.GetString("StoreFinPaperEditInvoicePaperProForma", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditInvoicePaperProFormaTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditInvoicePaperProFormaTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditIssueDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditIssueDate", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditIssueDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditIssueDateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditMoreFields {
            get {
                return ResourceManager.GetString("StoreFinPaperEditMoreFields", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditMoreFieldsTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditMoreFieldsTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditNotAuthorizedDeviceForPermissionAccess {
            get {
                return ResourceManager.GetString("StoreFinPaperEditNotAuthorizedDeviceForPermissionAccess", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditOKP {
            get {
                return ResourceManager.GetString("StoreFinPaperEditOKP", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditOKPTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditOKPTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperDeliveryType {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperDeliveryType", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperDeliveryTypeTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperDeliveryTypeTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperDevice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperDevice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperDeviceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperDeviceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperExtSystem {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperExtSystem", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperExtSystemTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperExtSystemTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperTaxException {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperTaxException", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperTaxExceptionTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperTaxExceptionTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaperWasNotSendToDevice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaperWasNotSendToDevice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaymentState {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaymentState", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPaymentStateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPaymentStateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPredictedPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPredictedPaperNoTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPrintDialogSelectTypeText {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPrintDialogSelectTypeText", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditPrintDialogTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperEditPrintDialogTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditProFormaPaperInvoice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditProFormaPaperInvoice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditProFormaPaperInvoiceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditProFormaPaperInvoiceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditProFormaToInvoiceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditProFormaToInvoiceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaper {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaper", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperSendToProcess {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperSendToProcess", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperSendToProcessKD {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperSendToProcessKD", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperSendToProcessPrint {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperSendToProcessPrint", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperSource {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperSource", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperSourceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperSourceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditRefundPaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditRefundPaperTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSaveAndSetCheckState {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSaveAndSetCheckState", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSaveAndSetCheckStateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSaveAndSetCheckStateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSaveAndSetCloseState {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSaveAndSetCloseState", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSaveAndSetCloseStateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSaveAndSetCloseStateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSelectPaperFromListTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSelectPaperFromListTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSendPostponePaperToDevice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSendPostponePaperToDevice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreOutcomePaper {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreOutcomePaper", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreOutcomePaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreOutcomePaperTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStorePaperNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStorePaperNo", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStorePaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStorePaperNoTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreProcessIncome {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreProcessIncome", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreProcessIncomeTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreProcessIncomeTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreProcessOutcome {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreProcessOutcome", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditStoreProcessOutcomeTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditStoreProcessOutcomeTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSuppliedDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSuppliedDate", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSuppliedDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSuppliedDateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierCompany {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierCompany", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierCompanyErrorText {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierCompanyErrorText", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierCompanyTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierCompanyTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierMustBeSelected {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierMustBeSelected", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierPaperCourse {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierPaperCourse", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierPaperCourseTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierPaperCourseTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierPaperNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierPaperNo", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditSupplierPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditSupplierPaperNoTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditUID {
            get {
                return ResourceManager.GetString("StoreFinPaperEditUID", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditUIDTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditUIDTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditUpdateDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditUpdateDate", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditUpdateDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditUpdateDateTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditVarSymDelivery {
            get {
                return ResourceManager.GetString("StoreFinPaperEditVarSymDelivery", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditVarSymDeliveryTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditVarSymDeliveryTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditVarSymSuppReceipt {
            get {
                return ResourceManager.GetString("StoreFinPaperEditVarSymSuppReceipt", resourceCulture);
            }
        }
        
        public static string StoreFinPaperEditVarSymSuppReceiptTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditVarSymSuppReceiptTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemEditPaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemEditPaperTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemExternalPaperSystemTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemExternalPaperSystemTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemInvoicePayment {
            get {
                return ResourceManager.GetString("StoreFinPaperItemInvoicePayment", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemOverduePaper {
            get {
                return ResourceManager.GetString("StoreFinPaperItemOverduePaper", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemOverduePaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemOverduePaperTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemPaperHasRefund {
            get {
                return ResourceManager.GetString("StoreFinPaperItemPaperHasRefund", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemPaperHasRefundTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemPaperHasRefundTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemPayPaper {
            get {
                return ResourceManager.GetString("StoreFinPaperItemPayPaper", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemPayPaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemPayPaperTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemProFormaInvoicePayment {
            get {
                return ResourceManager.GetString("StoreFinPaperItemProFormaInvoicePayment", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsAddAccumulatingInvoiceItems {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsAddAccumulatingInvoiceItems", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsAddTransportValue {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsAddTransportValue", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsAddTransportValueTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsAddTransportValueTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemSendElPaperToEmail {
            get {
                return ResourceManager.GetString("StoreFinPaperItemSendElPaperToEmail", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemSendPaperAsElDocument {
            get {
                return ResourceManager.GetString("StoreFinPaperItemSendPaperAsElDocument", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemSendPaperAsElDocumentTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemSendPaperAsElDocumentTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsGoodsWithCodeHasNotStoreEvidence {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsGoodsWithCodeHasNotStoreEvidence", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsGoodsWithCodeNotFound {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsGoodsWithCodeNotFound", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsImportFile {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsImportFile", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsImportFileFromCSV {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsImportFileFromCSV", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsImportFileFromCSVTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsImportFileFromCSVTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsImportFileTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsImportFileTitle", resourceCulture);
            }
        }
        
        public static string StoreFInPaperItemsImportRecordsFromFile {
            get {
                return ResourceManager.GetString("StoreFInPaperItemsImportRecordsFromFile", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsImportSupplierFileFromCSV {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsImportSupplierFileFromCSV", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsItemIndexError {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsItemIndexError", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsNotJoinedRecordsFilter {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsNotJoinedRecordsFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsNotJoinedRecordsFilterTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsNotJoinedRecordsFilterTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsNotProcessedSupplierItems {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsNotProcessedSupplierItems", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsorderPaperItemsTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsorderPaperItemsTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsPaperTools {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsPaperTools", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsPrice {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsPrice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsPriceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsPriceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsPriceWithoutVat {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsPriceWithoutVat", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsPriceWithoutVatTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsPriceWithoutVatTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsProcessSupplierItems {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsProcessSupplierItems", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsProcessSupplierItemsTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsProcessSupplierItemsTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsProcessSupplierItemsTitleTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsProcessSupplierItemsTitleTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsProcessSupplierItemsTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsProcessSupplierItemsTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPrice {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPrice", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceQ {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceQ", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceText {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceText", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceValDPHHolder {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceValDPHHolder", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceValDPHNotPayerTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceValDPHNotPayerTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceValDPHTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceValDPHTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceValHolder {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceValHolder", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsRecalculateTotalPriceValTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsRecalculateTotalPriceValTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperItemsStorePriceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperItemsStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperJoinedAddPapers {
            get {
                return ResourceManager.GetString("StoreFinPaperJoinedAddPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPaperJoinedPapersList {
            get {
                return ResourceManager.GetString("StoreFinPaperJoinedPapersList", resourceCulture);
            }
        }
        
        public static string StoreFinPaperJoinedPapersListTT {
            get {
                return ResourceManager.GetString("StoreFinPaperJoinedPapersListTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperJoinedPapersPapers {
            get {
                return ResourceManager.GetString("StoreFinPaperJoinedPapersPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPaperJoinedPaperTryAddAlreadyJoinedPaper {
            get {
                return ResourceManager.GetString("StoreFinPaperJoinedPaperTryAddAlreadyJoinedPaper", resourceCulture);
            }
        }
        
        public static string StoreFinPaperPaymentsChangePayments {
            get {
                return ResourceManager.GetString("StoreFinPaperPaymentsChangePayments", resourceCulture);
            }
        }
        
        public static string StoreFinPaperPaymentsChangePaymentsTT {
            get {
                return ResourceManager.GetString("StoreFinPaperPaymentsChangePaymentsTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperPaymentsKindNotFound {
            get {
                return ResourceManager.GetString("StoreFinPaperPaymentsKindNotFound", resourceCulture);
            }
        }
        
        public static string StoreFinPaperPaymentsNotAllowedChangePayment {
            get {
                return ResourceManager.GetString("StoreFinPaperPaymentsNotAllowedChangePayment", resourceCulture);
            }
        }
        
        public static string StoreFinPaperPaymentsTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperPaymentsTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPapers {
            get {
                return ResourceManager.GetString("StoreFinPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersAllCurrencyFilter {
            get {
                return ResourceManager.GetString("StoreFinPapersAllCurrencyFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPapersAnySelectedPaper {
            get {
                return ResourceManager.GetString("StoreFinPapersAnySelectedPaper", resourceCulture);
            }
        }
        
        public static string StoreFinPapersArchiveOrders {
            get {
                return ResourceManager.GetString("StoreFinPapersArchiveOrders", resourceCulture);
            }
        }
        
        public static string StoreFinPapersArchiveOrdersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersArchiveOrdersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersDeliveryPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersDeliveryPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersDeliveryPapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersDeliveryPapersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersDeniedExportForMaxinumItems {
            get {
                return ResourceManager.GetString("StoreFinPapersDeniedExportForMaxinumItems", resourceCulture);
            }
        }
        
        public static string StoreFinPapersDialogTitle {
            get {
                return ResourceManager.GetString("StoreFinPapersDialogTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPapersEcrPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersEcrPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersEcrPapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersEcrPapersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersExportMaxShowingDaysError {
            get {
                return ResourceManager.GetString("StoreFinPapersExportMaxShowingDaysError", resourceCulture);
            }
        }
        
        public static string StoreFinPapersFilterDateIssueDate {
            get {
                return ResourceManager.GetString("StoreFinPapersFilterDateIssueDate", resourceCulture);
            }
        }
        
        public static string StoreFinPapersFilterDateSuppliledDate {
            get {
                return ResourceManager.GetString("StoreFinPapersFilterDateSuppliledDate", resourceCulture);
            }
        }
        
        public static string StoreFinPapersFilterDateType {
            get {
                return ResourceManager.GetString("StoreFinPapersFilterDateType", resourceCulture);
            }
        }
        
        public static string StoreFinPapersFilterDateTypeTT {
            get {
                return ResourceManager.GetString("StoreFinPapersFilterDateTypeTT", resourceCulture);
            }
        }
        
        public static string StoreFinPaperShareDetailDialogTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperShareDetailDialogTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPaperShareDetailSendOnSelectedEmailTT {
            get {
                return ResourceManager.GetString("StoreFinPaperShareDetailSendOnSelectedEmailTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersInvoicePapers {
            get {
                return ResourceManager.GetString("StoreFinPapersInvoicePapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersInvoicePapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersInvoicePapersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersMenuTitle {
            get {
                return ResourceManager.GetString("StoreFinPapersMenuTitle", resourceCulture);
            }
        }
        
        public static string StoreFinPapersNew {
            get {
                return ResourceManager.GetString("StoreFinPapersNew", resourceCulture);
            }
        }
        
        public static string StoreFinPapersNewTT {
            get {
                return ResourceManager.GetString("StoreFinPapersNewTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersNotSelectedFiskal {
            get {
                return ResourceManager.GetString("StoreFinPapersNotSelectedFiskal", resourceCulture);
            }
        }
        
        public static string StoreFinPapersOnlyDeliveryPapersFilter {
            get {
                return ResourceManager.GetString("StoreFinPapersOnlyDeliveryPapersFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPapersOnlyEcrPapersFilter {
            get {
                return ResourceManager.GetString("StoreFinPapersOnlyEcrPapersFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPapersOnlyInvoicePapersFilter {
            get {
                return ResourceManager.GetString("StoreFinPapersOnlyInvoicePapersFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPapersOnlyNotJoinedPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersOnlyNotJoinedPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersOnlySupplierPapersFilter {
            get {
                return ResourceManager.GetString("StoreFinPapersOnlySupplierPapersFilter", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperFiskal {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperFiskal", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperFiskalTT {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperFiskalTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperPaymentsSpecialFiltersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperPaymentsSpecialFiltersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperPaymentsTypes {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperPaymentsTypes", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperPaymentsTypesTT {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperPaymentsTypesTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperSource {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperSource", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperSourceOffice {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperSourceOffice", resourceCulture);
            }
        }
        
        public static string StoreFinPapersPaperSourceTT {
            get {
                return ResourceManager.GetString("StoreFinPapersPaperSourceTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersReportIsEmpty {
            get {
                return ResourceManager.GetString("StoreFinPapersReportIsEmpty", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSelectAllPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersSelectAllPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSelectAllPapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersSelectAllPapersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSelectPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersSelectPapers", resourceCulture);
            }
        }
    }
}
