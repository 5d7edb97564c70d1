namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ArtemisLang {
        
        public static string CallInstallConfigFregyPrivateKey {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyPrivateKey", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyPrivateKeyTT {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyPrivateKeyTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyUrlAddress {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyUrlAddress", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyUrlAddressTT {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyUrlAddressTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalCallistoDirectoryRoot {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalCallistoDirectoryRoot", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalCallistoDirectoryRootTT {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalCallistoDirectoryRootTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalDocumentsPath {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalDocumentsPath", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalDocumentsPathTT {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalDocumentsPathTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSourceClientFregyPrivateKey {
            get {
                return ResourceManager.GetString("CallInstallConfigSourceClientFregyPrivateKey", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSourceClientFregyPrivateKeyTT {
            get {
                return ResourceManager.GetString("CallInstallConfigSourceClientFregyPrivateKeyTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSyncConfig {
            get {
                return ResourceManager.GetString("CallInstallConfigSyncConfig", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSyncConfigTT {
            get {
                return ResourceManager.GetString("CallInstallConfigSyncConfigTT", resourceCulture);
            }
        }
        
        public static string CallInventoryStateClosed {
            get {
                return ResourceManager.GetString("CallInventoryStateClosed", resourceCulture);
            }
        }
        
        public static string CallInventoryStateDeleted {
            get {
                return ResourceManager.GetString("CallInventoryStateDeleted", resourceCulture);
            }
        }
        
        public static string CallInventoryStateOpen {
            get {
                return ResourceManager.GetString("CallInventoryStateOpen", resourceCulture);
            }
        }
        
        public static string CallInventoryStatePrecessed {
            get {
                return ResourceManager.GetString("CallInventoryStatePrecessed", resourceCulture);
            }
        }
        
        public static string CallInventoryStateRejeced {
            get {
                return ResourceManager.GetString("CallInventoryStateRejeced", resourceCulture);
            }
        }
        
        public static string CallistoDatabaseUpdateDesc {
            get {
                return ResourceManager.GetString("CallistoDatabaseUpdateDesc", resourceCulture);
            }
        }
        
        public static string CallistoLangPOSTablePapersNewCustomerAtTable {
            get {
                return ResourceManager.GetString("CallistoLangPOSTablePapersNewCustomerAtTable", resourceCulture);
            }
        }
        
        public static string CallistoLangPOSTablePapersNewCustomerAtTableTT {
            get {
                return ResourceManager.GetString("CallistoLangPOSTablePapersNewCustomerAtTableTT", resourceCulture);
            }
        }
        
        public static string CallistoModulBaseName {
            get {
                return ResourceManager.GetString("CallistoModulBaseName", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeDay {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeDay", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeMonth {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeMonth", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeOwn {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeOwn", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypePerTime {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypePerTime", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeSchoolYear {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeSchoolYear", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeWeakly {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeWeakly", resourceCulture);
            }
        }
        
        public static string CallKindCounterPeriodTypeYear {
            get {
                return ResourceManager.GetString("CallKindCounterPeriodTypeYear", resourceCulture);
            }
        }
        
        public static string CallKindCreateNewCloneKindToCashDesk {
            get {
                return ResourceManager.GetString("CallKindCreateNewCloneKindToCashDesk", resourceCulture);
            }
        }
        
        public static string CallKindDoesNotExist {
            get {
                return ResourceManager.GetString("CallKindDoesNotExist", resourceCulture);
            }
        }
        
        public static string CallKindStoreIncomeBuyGoods {
            get {
                return ResourceManager.GetString("CallKindStoreIncomeBuyGoods", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountDeposit {
            get {
                return ResourceManager.GetString("CallKindTypeAccountDeposit", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountDepositAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountDepositAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountDepositTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountDepositTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseBank {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseBank", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseBankTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseBankTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCash {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCash", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashDesk {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashDesk", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashDeskAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashDeskAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashDeskTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashDeskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashOwn {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashOwn", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashOwnAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashOwnAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashOwnTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashOwnTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCashTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCashTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseCheque {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseCheque", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseChequeAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseChequeAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseChequeTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseChequeTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseInstallment {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseInstallment", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseInstallmentAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseInstallmentAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseInstallmentTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseInstallmentTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseKredit {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseKredit", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseKreditAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseKreditAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseKreditTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseKreditTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwn {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwn", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnAccountItem {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnAccountItem", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnAccountItemTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnAccountItemTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnAccountPaper {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnAccountPaper", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnAccountPaperTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnAccountPaperTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnCredit {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnCredit", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnCreditDesc {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnCreditDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseOwnTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseOwnTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseVoucherAccountItem {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseVoucherAccountItem", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountExpenseVoucherAccountItemTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountExpenseVoucherAccountItemTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountMonthReport {
            get {
                return ResourceManager.GetString("CallKindTypeAccountMonthReport", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountMonthReportTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountMonthReportTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptBank {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptBank", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptBankText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptBankText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptBankTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptBankTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptBankTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptBankTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCash {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCash", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashDesk {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashDesk", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashDeskAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashDeskAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashDeskTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashDeskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashOwn {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashOwn", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashOwnAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashOwnAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashOwnTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashOwnTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCashTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCashTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptCheque {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptCheque", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptChequeAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptChequeAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptChequeText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptChequeText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptChequeTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptChequeTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptChequeTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptChequeTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptInstallment {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptInstallment", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptInstallmentAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptInstallmentAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptInstallmentText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptInstallmentText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptInstallmentTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptInstallmentTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptInstallmentTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptInstallmentTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptKredit {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptKredit", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptKreditAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptKreditAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptKreditText {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptKreditText", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptKreditTextEng {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptKreditTextEng", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptKreditTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptKreditTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwn {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwn", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnAccountItem {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnAccountItem", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnAccountItemTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnAccountItemTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnAccountPaper {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnAccountPaper", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnAccountPaperTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnAccountPaperTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnCredit {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnCredit", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnCreditDesc {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnCreditDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptOwnTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptOwnTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptVoucherAccountItem {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptVoucherAccountItem", resourceCulture);
            }
        }
        
        public static string CallKindTypeAccountReceiptVoucherAccountItemTT {
            get {
                return ResourceManager.GetString("CallKindTypeAccountReceiptVoucherAccountItemTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeBankAccount {
            get {
                return ResourceManager.GetString("CallKindTypeBankAccount", resourceCulture);
            }
        }
        
        public static string CallKindTypeBankAccountTT {
            get {
                return ResourceManager.GetString("CallKindTypeBankAccountTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeBulkPayment {
            get {
                return ResourceManager.GetString("CallKindTypeBulkPayment", resourceCulture);
            }
        }
        
        public static string CallKindTypeBulkPaymentTT {
            get {
                return ResourceManager.GetString("CallKindTypeBulkPaymentTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCashDesk {
            get {
                return ResourceManager.GetString("CallKindTypeCashDesk", resourceCulture);
            }
        }
        
        public static string CallKindTypeCashDeskTT {
            get {
                return ResourceManager.GetString("CallKindTypeCashDeskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCataloque {
            get {
                return ResourceManager.GetString("CallKindTypeCataloque", resourceCulture);
            }
        }
        
        public static string CallKindTypeCataloqueTT {
            get {
                return ResourceManager.GetString("CallKindTypeCataloqueTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCommonSpecificSymbolGenerator {
            get {
                return ResourceManager.GetString("CallKindTypeCommonSpecificSymbolGenerator", resourceCulture);
            }
        }
        
        public static string CallKindTypeCommonSpecificSymbolGeneratorTT {
            get {
                return ResourceManager.GetString("CallKindTypeCommonSpecificSymbolGeneratorTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCommonVariableSymbolGenerator {
            get {
                return ResourceManager.GetString("CallKindTypeCommonVariableSymbolGenerator", resourceCulture);
            }
        }
        
        public static string CallKindTypeCommonVariableSymbolGeneratorTT {
            get {
                return ResourceManager.GetString("CallKindTypeCommonVariableSymbolGeneratorTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerAccumulatingInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerAccumulatingInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerAccumulatingInvoiceDesc {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerAccumulatingInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerCardCounter {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerCardCounter", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerCardCounterTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerCardCounterTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerCreditInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerCreditInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerCreditInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerCreditInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerDeliveryList {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerDeliveryList", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerDeliveryListDesc {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerDeliveryListDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerDeliveryListTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerDeliveryListTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerInvoiceDesc {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerLending {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerLending", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerLendingTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerLendingTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOffer {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOffer", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOfferTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOfferTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOrder {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOrder", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOrderInternal {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOrderInternal", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOrderInternalTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOrderInternalTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerOrderTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerOrderTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerProFormaInvoice {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerProFormaInvoice", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerProFormaInvoiceDesc {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerProFormaInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerProFormaInvoiceTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerProFormaInvoiceTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerReceipt {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerReceipt", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerReceiptTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerReceiptTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerRepair {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerRepair", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerRepairTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerRepairTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerTask {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerTask", resourceCulture);
            }
        }
        
        public static string CallKindTypeCustomerTaskTT {
            get {
                return ResourceManager.GetString("CallKindTypeCustomerTaskTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDailyReport {
            get {
                return ResourceManager.GetString("CallKindTypeDailyReport", resourceCulture);
            }
        }
        
        public static string CallKindTypeDailyReportAutoText {
            get {
                return ResourceManager.GetString("CallKindTypeDailyReportAutoText", resourceCulture);
            }
        }
        
        public static string CallKindTypeDailyReportHeader {
            get {
                return ResourceManager.GetString("CallKindTypeDailyReportHeader", resourceCulture);
            }
        }
        
        public static string CallKindTypeDailyReportHeaderTT {
            get {
                return ResourceManager.GetString("CallKindTypeDailyReportHeaderTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDailyReportTT {
            get {
                return ResourceManager.GetString("CallKindTypeDailyReportTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDepositCashDesk {
            get {
                return ResourceManager.GetString("CallKindTypeDepositCashDesk", resourceCulture);
            }
        }
        
        public static string CallKindTypeDevice {
            get {
                return ResourceManager.GetString("CallKindTypeDevice", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceClient {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceClient", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceClientTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceClientTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceCustomerDisplay {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceCustomerDisplay", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceCustomerDisplayTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceCustomerDisplayTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceDatabank {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceDatabank", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceDatabankTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceDatabankTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceElectronicPrinter {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceElectronicPrinter", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceElectronicPrinterTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceElectronicPrinterTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceKitchenDisplay {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceKitchenDisplay", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceMenuDisplay {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceMenuDisplay", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceMenuDisplayTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceMenuDisplayTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineEcr {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineEcr", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineEcrTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineEcrTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineScale {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineScale", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineScaleTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineScaleTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineTerminal {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineTerminal", resourceCulture);
            }
        }
        
        public static string CallKindTypeDeviceOnlineTerminalTT {
            get {
                return ResourceManager.GetString("CallKindTypeDeviceOnlineTerminalTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDevicePOSManager {
            get {
                return ResourceManager.GetString("CallKindTypeDevicePOSManager", resourceCulture);
            }
        }
        
        public static string CallKindTypeDevicePOSManagerConnection {
            get {
                return ResourceManager.GetString("CallKindTypeDevicePOSManagerConnection", resourceCulture);
            }
        }
        
        public static string CallKindTypeDevicePOSManagerConnectionTT {
            get {
                return ResourceManager.GetString("CallKindTypeDevicePOSManagerConnectionTT", resourceCulture);
            }
        }
        
        public static string CallKindTypeDevicePOSManagerTT {
            get {
                return ResourceManager.GetString("CallKindTypeDevicePOSManagerTT", resourceCulture);
            }
        }
    }
}
