namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string CashDeskPaymentEditRefundPaperTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditRefundPaperTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSendValueToOwnAccount {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSendValueToOwnAccount", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSendValueToOwnAccountQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSendValueToOwnAccountQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSendValueToOwnAccountTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSendValueToOwnAccountTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSetOkState {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSetOkState", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSetOkStateQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSetOkStateQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditSetOkStateTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditSetOkStateTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOffline {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOffline", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOfflineQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOfflineQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOfflineTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOfflineTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOnline {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOnline", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOnlineQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOnlineQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditStornoOnlineTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditStornoOnlineTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWarningPaymentOfflineStorno {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWarningPaymentOfflineStorno", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWarningPaymentOnlineStorno {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWarningPaymentOnlineStorno", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWarningPaymentProcessedToCashOut {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWarningPaymentProcessedToCashOut", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWarningPaymentProcessedToOwnAccount {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWarningPaymentProcessedToOwnAccount", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWarningPaymentSetAsOk {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWarningPaymentSetAsOk", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditWasSentToSevice {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditWasSentToSevice", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemExpiration {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemExpiration", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemExpirationTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemExpirationTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemExpiredCredit {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemExpiredCredit", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemExpiredCreditTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemExpiredCreditTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemPosponePaymentAcrTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemPosponePaymentAcrTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentItemWithTip {
            get {
                return ResourceManager.GetString("CashDeskPaymentItemWithTip", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsAllRejectedStates {
            get {
                return ResourceManager.GetString("CashDeskPaymentsAllRejectedStates", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsFilterSelectedReport {
            get {
                return ResourceManager.GetString("CashDeskPaymentsFilterSelectedReport", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsOrderFilterTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentsOrderFilterTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsSelectCashDeskTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentsSelectCashDeskTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsSelectReportNoTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentsSelectReportNoTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentsTitle {
            get {
                return ResourceManager.GetString("CashDeskPaymentsTitle", resourceCulture);
            }
        }
        
        public static string CashDeskReceipientPayments {
            get {
                return ResourceManager.GetString("CashDeskReceipientPayments", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEdiCashDeskCurrency {
            get {
                return ResourceManager.GetString("CashDeskSettingsEdiCashDeskCurrency", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEdiCashDeskCurrencyTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEdiCashDeskCurrencyTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCashDeskName {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCashDeskName", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCashDeskNameTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCashDeskNameTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCashPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCashPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCashPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCashPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCheckPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCheckPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCheckPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCheckPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCourseCoef {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCourseCoef", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCourseCoefTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCourseCoefTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCreditPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCreditPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyCreditPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyCreditPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyQuantity {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyQuantity", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyQuantityTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyQuantityTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyRepaymentsPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyRepaymentsPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyRepaymentsPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyRepaymentsPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyTerminalPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyTerminalPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrencyTerminalPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrencyTerminalPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyConstCourse {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyConstCourse", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyConstCourseTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyConstCourseTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyDownlaodOnlineValutCourse {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyDownlaodOnlineValutCourse", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyDownlaodOnlineValutCourseTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyDownlaodOnlineValutCourseTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyValuCourseFromBank {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyValuCourseFromBank", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyValuCourseFromBankTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyValuCourseFromBankTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyValutCourse {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyValutCourse", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyValutCoursePlaceHolder {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyValutCoursePlaceHolder", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditCurrensyValutCourseTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditCurrensyValutCourseTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditDeliveryCashDesk {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditDeliveryCashDesk", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditDeliveryCashDeskTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditDeliveryCashDeskTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditEnableOnlineTerminal {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditEnableOnlineTerminal", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsEditEnableOnlineTerminalTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsEditEnableOnlineTerminalTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentCashIn {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentCashIn", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentCashOut {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentCashOut", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentChequeIn {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentChequeIn", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentChequeOut {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentChequeOut", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentInstallmentIn {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentInstallmentIn", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentInstallmentOut {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentInstallmentOut", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentTerminalIn {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentTerminalIn", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNewPaymentTerminalOut {
            get {
                return ResourceManager.GetString("CashDeskSettingsNewPaymentTerminalOut", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNoActivePaymentWarning {
            get {
                return ResourceManager.GetString("CashDeskSettingsNoActivePaymentWarning", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsNoCashDeskWarning {
            get {
                return ResourceManager.GetString("CashDeskSettingsNoCashDeskWarning", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemCashLegislativeRoundCZ {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemCashLegislativeRoundCZ", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemCashLegislativeRoundSK {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemCashLegislativeRoundSK", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemIncomeTitle {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemIncomeTitle", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemOutcomeTitle {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemOutcomeTitle", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentColor {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentColor", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentColorTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentColorTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentName {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentName", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentNameTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentNameTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentOrder {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentOrder", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentRecordText {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentRecordText", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentRecordTextTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentRecordTextTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentRoundType {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentRoundType", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPaymentRoundTypeTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPaymentRoundTypeTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPresetDefaultPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPresetDefaultPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPresetDefaultPaymentValuesF {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPresetDefaultPaymentValuesF", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPresetDefaultPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPresetDefaultPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPresetPaymentValues {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPresetPaymentValues", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemPresetPaymentValuesTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemPresetPaymentValuesTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentItemRoundByLegislative {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentItemRoundByLegislative", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsAddPayment {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsAddPayment", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsAddPaymentDialogTitle {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsAddPaymentDialogTitle", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsAddPaymentTT {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsAddPaymentTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsInsertPaymentName {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsInsertPaymentName", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsNewCash {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsNewCash", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsNewChecque {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsNewChecque", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsNewInstallmet {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsNewInstallmet", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsNewTerminal {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsNewTerminal", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsPaymentsTitle {
            get {
                return ResourceManager.GetString("CashDeskSettingsPaymentsTitle", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsSavedMsg {
            get {
                return ResourceManager.GetString("CashDeskSettingsSavedMsg", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsTitle {
            get {
                return ResourceManager.GetString("CashDeskSettingsTitle", resourceCulture);
            }
        }
        
        public static string CashInOutCreateNewPaymentIncomeTitle {
            get {
                return ResourceManager.GetString("CashInOutCreateNewPaymentIncomeTitle", resourceCulture);
            }
        }
        
        public static string CashInOutCreateNewPaymentOutcomeTitle {
            get {
                return ResourceManager.GetString("CashInOutCreateNewPaymentOutcomeTitle", resourceCulture);
            }
        }
        
        public static string CashInOutCreateNewPaymentTitle {
            get {
                return ResourceManager.GetString("CashInOutCreateNewPaymentTitle", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentPrice {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentPrice", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentPriceRequiredError {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentPriceRequiredError", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentPriceTT {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentPriceTT", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentPriceWithTip {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentPriceWithTip", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentPriceWithTipTT {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentPriceWithTipTT", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentTipPayment {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentTipPayment", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentTipPaymentTT {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentTipPaymentTT", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentUser {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentUser", resourceCulture);
            }
        }
        
        public static string CashInOutCreatePaymentUserTT {
            get {
                return ResourceManager.GetString("CashInOutCreatePaymentUserTT", resourceCulture);
            }
        }
        
        public static string CashInOutInsertPayedValue {
            get {
                return ResourceManager.GetString("CashInOutInsertPayedValue", resourceCulture);
            }
        }
        
        public static string CashReportNotSentPapersLink {
            get {
                return ResourceManager.GetString("CashReportNotSentPapersLink", resourceCulture);
            }
        }
        
        public static string CashReportNotSentPapersWarning {
            get {
                return ResourceManager.GetString("CashReportNotSentPapersWarning", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordGroupName {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordGroupName", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordGroupOrderTT {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordGroupOrderTT", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordJoinedItemsTile {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordJoinedItemsTile", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordMaxGroupQuant {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordMaxGroupQuant", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordMaxGroupQuantTT {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordMaxGroupQuantTT", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordMinGroupQuant {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordMinGroupQuant", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordMinGroupQuantTT {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordMinGroupQuantTT", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordRuleGroupName {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordRuleGroupName", resourceCulture);
            }
        }
        
        public static string CatalogGoodsParentRecordRuleGroupNameTT {
            get {
                return ResourceManager.GetString("CatalogGoodsParentRecordRuleGroupNameTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsAddGods {
            get {
                return ResourceManager.GetString("CatalogItemsAddGods", resourceCulture);
            }
        }
        
        public static string CatalogItemsAddGodsTT {
            get {
                return ResourceManager.GetString("CatalogItemsAddGodsTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsAddPersonTT {
            get {
                return ResourceManager.GetString("CatalogItemsAddPersonTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsBasicPrice {
            get {
                return ResourceManager.GetString("CatalogItemsBasicPrice", resourceCulture);
            }
        }
        
        public static string CatalogItemsBasicPriceTT {
            get {
                return ResourceManager.GetString("CatalogItemsBasicPriceTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsCatalogPrice {
            get {
                return ResourceManager.GetString("CatalogItemsCatalogPrice", resourceCulture);
            }
        }
        
        public static string CatalogItemsCatalogPriceTT {
            get {
                return ResourceManager.GetString("CatalogItemsCatalogPriceTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsGoodGroups {
            get {
                return ResourceManager.GetString("CatalogItemsGoodGroups", resourceCulture);
            }
        }
        
        public static string CatalogItemsGoods {
            get {
                return ResourceManager.GetString("CatalogItemsGoods", resourceCulture);
            }
        }
        
        public static string CatalogItemsLoyalityProgramPriceCoef {
            get {
                return ResourceManager.GetString("CatalogItemsLoyalityProgramPriceCoef", resourceCulture);
            }
        }
        
        public static string CatalogItemsLoyalityProgramPriceCoefHolder {
            get {
                return ResourceManager.GetString("CatalogItemsLoyalityProgramPriceCoefHolder", resourceCulture);
            }
        }
        
        public static string CatalogItemsLoyalityProgramPriceCoefTT {
            get {
                return ResourceManager.GetString("CatalogItemsLoyalityProgramPriceCoefTT", resourceCulture);
            }
        }
        
        public static string CatalogItemsSearchPlaceholder {
            get {
                return ResourceManager.GetString("CatalogItemsSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string CatalogListItemCustomerJoinedGoodsName {
            get {
                return ResourceManager.GetString("CatalogListItemCustomerJoinedGoodsName", resourceCulture);
            }
        }
        
        public static string CatalogListItemDeactived {
            get {
                return ResourceManager.GetString("CatalogListItemDeactived", resourceCulture);
            }
        }
        
        public static string CatalogListItemDeactivedTT {
            get {
                return ResourceManager.GetString("CatalogListItemDeactivedTT", resourceCulture);
            }
        }
        
        public static string CatalogListItemInternalLoyalityProgramItems {
            get {
                return ResourceManager.GetString("CatalogListItemInternalLoyalityProgramItems", resourceCulture);
            }
        }
        
        public static string CatalogParentGoodsItemsMaxQuantity {
            get {
                return ResourceManager.GetString("CatalogParentGoodsItemsMaxQuantity", resourceCulture);
            }
        }
        
        public static string CatalogParentGoodsItemsMinQuantity {
            get {
                return ResourceManager.GetString("CatalogParentGoodsItemsMinQuantity", resourceCulture);
            }
        }
        
        public static string CatalogPersonItemRemovePersonFromCatalogTT {
            get {
                return ResourceManager.GetString("CatalogPersonItemRemovePersonFromCatalogTT", resourceCulture);
            }
        }
        
        public static string CatalogPersonsCatalogIsForAllPersons {
            get {
                return ResourceManager.GetString("CatalogPersonsCatalogIsForAllPersons", resourceCulture);
            }
        }
        
        public static string CatalogPersonsCatalogIsForAllPersonsInLoyalityProgram {
            get {
                return ResourceManager.GetString("CatalogPersonsCatalogIsForAllPersonsInLoyalityProgram", resourceCulture);
            }
        }
        
        public static string CatalogPersonsTitle {
            get {
                return ResourceManager.GetString("CatalogPersonsTitle", resourceCulture);
            }
        }
        
        public static string CatalogRecordDiscount {
            get {
                return ResourceManager.GetString("CatalogRecordDiscount", resourceCulture);
            }
        }
        
        public static string CatalogRecordDiscountPlaceholder {
            get {
                return ResourceManager.GetString("CatalogRecordDiscountPlaceholder", resourceCulture);
            }
        }
        
        public static string CatalogRecordDiscountTT {
            get {
                return ResourceManager.GetString("CatalogRecordDiscountTT", resourceCulture);
            }
        }
        
        public static string CatalogRecordOk {
            get {
                return ResourceManager.GetString("CatalogRecordOk", resourceCulture);
            }
        }
        
        public static string CatalogRecordOldPrice {
            get {
                return ResourceManager.GetString("CatalogRecordOldPrice", resourceCulture);
            }
        }
        
        public static string CatalogRecordOldPricePlaceholder {
            get {
                return ResourceManager.GetString("CatalogRecordOldPricePlaceholder", resourceCulture);
            }
        }
        
        public static string CatalogRecordOldPriceTT {
            get {
                return ResourceManager.GetString("CatalogRecordOldPriceTT", resourceCulture);
            }
        }
        
        public static string CatalogRecordPrice {
            get {
                return ResourceManager.GetString("CatalogRecordPrice", resourceCulture);
            }
        }
        
        public static string CatalogRecordPricePlaceholder {
            get {
                return ResourceManager.GetString("CatalogRecordPricePlaceholder", resourceCulture);
            }
        }
        
        public static string CatalogRecordPriceTT {
            get {
                return ResourceManager.GetString("CatalogRecordPriceTT", resourceCulture);
            }
        }
        
        public static string CatalogRecordUpdate {
            get {
                return ResourceManager.GetString("CatalogRecordUpdate", resourceCulture);
            }
        }
        
        public static string CatalogRecordUpdateTT {
            get {
                return ResourceManager.GetString("CatalogRecordUpdateTT", resourceCulture);
            }
        }
        
        public static string CatalogsListCreateNewCatalog {
            get {
                return ResourceManager.GetString("CatalogsListCreateNewCatalog", resourceCulture);
            }
        }
        
        public static string CatalogsListNextCatsTitle {
            get {
                return ResourceManager.GetString("CatalogsListNextCatsTitle", resourceCulture);
            }
        }
        
        public static string CatalogsListTitle {
            get {
                return ResourceManager.GetString("CatalogsListTitle", resourceCulture);
            }
        }
        
        public static string CatalogueEditActive {
            get {
                return ResourceManager.GetString("CatalogueEditActive", resourceCulture);
            }
        }
    }
}
