namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSCashEmbeddedSarahServerSslMismatch {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSarahServerSslMismatch", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSARCreateNewSession {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSARCreateNewSession", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSpendCreditDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSpendCreditDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSummaryHeaderBase {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSummaryHeaderBase", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSumToPay {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSumToPay", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedSuppliedDate {
            get {
                return ResourceManager.GetString("POSCashEmbeddedSuppliedDate", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedTerminalPaymentDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedTerminalPaymentDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedTotalCashSettlement {
            get {
                return ResourceManager.GetString("POSCashEmbeddedTotalCashSettlement", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedTransportType {
            get {
                return ResourceManager.GetString("POSCashEmbeddedTransportType", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedTryAutomaticDayReport {
            get {
                return ResourceManager.GetString("POSCashEmbeddedTryAutomaticDayReport", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedTryAutomaticDayReportNoSuccess {
            get {
                return ResourceManager.GetString("POSCashEmbeddedTryAutomaticDayReportNoSuccess", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedValidOfVoucher {
            get {
                return ResourceManager.GetString("POSCashEmbeddedValidOfVoucher", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedVoucherCreateDate {
            get {
                return ResourceManager.GetString("POSCashEmbeddedVoucherCreateDate", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedVoucherDefault {
            get {
                return ResourceManager.GetString("POSCashEmbeddedVoucherDefault", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedVoucherUseOfficeAddress {
            get {
                return ResourceManager.GetString("POSCashEmbeddedVoucherUseOfficeAddress", resourceCulture);
            }
        }
        
        public static string POSCashEmbeddedWorkShiftDayReportTitle {
            get {
                return ResourceManager.GetString("POSCashEmbeddedWorkShiftDayReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashEmbededPayedValue {
            get {
                return ResourceManager.GetString("POSCashEmbededPayedValue", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionAllCashDesksFilter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionAllCashDesksFilter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionAllCashDesksFilterTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionAllCashDesksFilterTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionConfirmPrintLastReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionConfirmPrintLastReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionConfirmPrintLastReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionConfirmPrintLastReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionDeviceStateFilter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionDeviceStateFilter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionDeviceStateFilterTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionDeviceStateFilterTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionInOutPaymentsInSpecialFilter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionInOutPaymentsInSpecialFilter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionInOutPaymentsInSpecialFilterTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionInOutPaymentsInSpecialFilterTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActions {
            get {
                return ResourceManager.GetString("POSCashRegisterActions", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAccountExpense {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAccountExpense", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAccountExpenseTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAccountExpenseTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAccountReceipt {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAccountReceipt", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAccountReceiptTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAccountReceiptTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAllFiskalDevices {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAllFiskalDevices", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAnyDayReportAtThisDay {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAnyDayReportAtThisDay", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsAnySelectPrinter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsAnySelectPrinter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsBankPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsBankPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutCashDesk {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutCashDesk", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutCashDeskTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutCashDeskTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutHolder {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutHolder", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutKindNotFound {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutKindNotFound", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutNoValue {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutNoValue", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutQuestion {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutQuestion", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutReason {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutReason", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutReasonHolder {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutReasonHolder", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutReasonTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutReasonTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInOutTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInOutTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashInSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashInSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashOutSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashOutSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashRegister {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashRegister", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashRegisterCurrencySummary {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashRegisterCurrencySummary", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCashRegisterName {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCashRegisterName", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsChecquePrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsChecquePrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsConfirmAlaram {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsConfirmAlaram", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsConfirmAlaramTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsConfirmAlaramTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCopyLastPaper {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCopyLastPaper", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCopyLastPaperSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCopyLastPaperSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCopyLastPaperTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCopyLastPaperTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsCreditPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsCreditPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDateDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDateDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDateDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDateDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportQuestion {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportQuestion", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDayReportWorkShiftSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDayReportWorkShiftSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDeposit {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDeposit", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDeviceRequested {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDeviceRequested", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDoPluReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDoPluReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsDoPluReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsDoPluReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsEkasaCashDeskValue {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsEkasaCashDeskValue", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsEkasaSendBills {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsEkasaSendBills", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsEkasaSendBillsQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsEkasaSendBillsQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsEkasaSendBillsTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsEkasaSendBillsTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsExternalBill {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsExternalBill", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFilterDayReportNo {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFilterDayReportNo", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFilterDeliveryTakeAway {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFilterDeliveryTakeAway", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFilterDeliveryTransport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFilterDeliveryTransport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalDeviceDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalDeviceDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalDeviceReportTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalDeviceReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalReportQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalReportQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalReportTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalReportTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFiskalReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFiskalReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsFislakPrinters {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsFislakPrinters", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsGroupToPersons {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsGroupToPersons", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsGroupToPersonsTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsGroupToPersonsTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsLastCreatedCashInOutNoDeviceQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsLastCreatedCashInOutNoDeviceQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsLastCreatedCashInOutQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsLastCreatedCashInOutQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsLastCreatedUserReportNoDeviceQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsLastCreatedUserReportNoDeviceQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsLastCreatedUserReportQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsLastCreatedUserReportQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsMenuTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsMenuTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsMoreUserInfoTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsMoreUserInfoTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOnlinePrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOnlinePrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOnlinePrinters {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOnlinePrinters", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOpenCashDrawer {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOpenCashDrawer", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOpenCashDrawerTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOpenCashDrawerTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOpenDrawerSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOpenDrawerSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOpenExtendedFilter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOpenExtendedFilter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsOtherPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsOtherPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPayEETPayment {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPayEETPayment", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPayEETPaymentTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPayEETPaymentTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPayInvoiceByDevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPayInvoiceByDevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPayInvoiceByDeviceEET {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPayInvoiceByDeviceEET", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPayInvoiceByDeviceTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPayInvoiceByDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPostpone {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPostpone", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPrintDayReportOnDevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPrintDayReportOnDevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPrintDayReportOnDeviceTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPrintDayReportOnDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPrintDayReportWasSentToSevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPrintDayReportWasSentToSevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsPrintDoneReportReportWasSentToSevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsPrintDoneReportReportWasSentToSevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsProceseedTotalPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsProceseedTotalPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsProceseedTotalPriceWorkShift {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsProceseedTotalPriceWorkShift", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsProcessed {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsProcessed", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsReapymentsPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsReapymentsPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsReportUsersTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsReportUsersTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSearchDayReportNo {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSearchDayReportNo", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSearchDayReportNoHolder {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSearchDayReportNoHolder", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSelect {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSelect", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSelectPrinter {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSelectPrinter", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSelectPrinterLastReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSelectPrinterLastReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsSelectPrinterToNext {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsSelectPrinterToNext", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedDayReportWorkShiftSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedDayReportWorkShiftSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedEkasaReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedEkasaReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedFiskalDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedFiskalDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedFiskalDeviceDayReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedFiskalDeviceDayReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsShowedWorkShiftReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsShowedWorkShiftReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabActions {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabActions", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabActionsTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabActionsTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabEETReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabEETReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabEETReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabEETReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabEkasaDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabEkasaDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabEkasaDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabEkasaDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabFiskalDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabFiskalDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabFiskalDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabFiskalDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabFiskalDeviceDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabFiskalDeviceDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTabFiskalDeviceDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTabFiskalDeviceDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTerminalDayReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTerminalDayReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTerminalDayReportQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTerminalDayReportQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTerminalDayReportSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTerminalDayReportSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTerminalDayReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTerminalDayReportTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTermTestLink {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTermTestLink", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTermTestLinkSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTermTestLinkSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTermTestLinkTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTermTestLinkTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTestDevice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTestDevice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTestDeviceTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTestDeviceTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTotalPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTotalPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTotalTotalPrice {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTotalTotalPrice", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTotalTotalPriceWorkShift {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTotalTotalPriceWorkShift", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsUser {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsUser", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsUsersNoSetItemText {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsUsersNoSetItemText", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWithoutDepositAndSelect {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWithoutDepositAndSelect", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReport {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReport", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportQ {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportQ", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportSucc {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportSucc", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportSummaryTitle {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportSummaryTitle", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportTab {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportTab", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportTabTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportTabTT", resourceCulture);
            }
        }
        
        public static string POSCashRegisterActionsWorkShiftReportTT {
            get {
                return ResourceManager.GetString("POSCashRegisterActionsWorkShiftReportTT", resourceCulture);
            }
        }
    }
}
