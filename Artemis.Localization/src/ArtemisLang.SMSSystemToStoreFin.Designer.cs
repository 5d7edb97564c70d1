namespace Artemis.Localization {
    public partial class ArtemisLang {

        public static string SMSSystemEmbeddedOrderSendSMSEmptyPhoneNo {
            get {
                return ResourceManager.GetString("SMSSystemEmbeddedOrderSendSMSEmptyPhoneNo", resourceCulture);
            }
        }

        public static string SMSSystemEmbeddedOrderSendSMSFailed {
            get {
                return ResourceManager.GetString("SMSSystemEmbeddedOrderSendSMSFailed", resourceCulture);
            }
        }

        public static string SMSSystemEmbeddedOrderSendSMSLog {
            get {
                return ResourceManager.GetString("SMSSystemEmbeddedOrderSendSMSLog", resourceCulture);
            }
        }

        public static string SMSSystemEmbeddedOrderSendSMSSuccess {
            get {
                return ResourceManager.GetString("SMSSystemEmbeddedOrderSendSMSSuccess", resourceCulture);
            }
        }

        public static string SMSSystemEmbeddedOrderSendSMSWrongPhoneNo {
            get {
                return ResourceManager.GetString("SMSSystemEmbeddedOrderSendSMSWrongPhoneNo", resourceCulture);
            }
        }

        public static string SMTPSettings {
            get {
                return ResourceManager.GetString("SMTPSettings", resourceCulture);
            }
        }

        public static string SMTPSettingsDefaultSmtpSettingsTT {
            get {
                return ResourceManager.GetString("SMTPSettingsDefaultSmtpSettingsTT", resourceCulture);
            }
        }

        public static string SMTPSettingsExtendSettings {
            get {
                return ResourceManager.GetString("SMTPSettingsExtendSettings", resourceCulture);
            }
        }

        public static string SMTPSettingsSendTestEmail {
            get {
                return ResourceManager.GetString("SMTPSettingsSendTestEmail", resourceCulture);
            }
        }

        public static string SMTPSettingsSendTestEmailTT {
            get {
                return ResourceManager.GetString("SMTPSettingsSendTestEmailTT", resourceCulture);
            }
        }

        public static string SMTPSettingsTestEmail {
            get {
                return ResourceManager.GetString("SMTPSettingsTestEmail", resourceCulture);
            }
        }

        public static string SMTPSettingsTestEmailTT {
            get {
                return ResourceManager.GetString("SMTPSettingsTestEmailTT", resourceCulture);
            }
        }

        public static string SMTPSettingsUseDefaultSmtpSettings {
            get {
                return ResourceManager.GetString("SMTPSettingsUseDefaultSmtpSettings", resourceCulture);
            }
        }

        public static string SMTPSettingsUseDefaultSmtpSettingsTT {
            get {
                return ResourceManager.GetString("SMTPSettingsUseDefaultSmtpSettingsTT", resourceCulture);
            }
        }

        public static string SortAscendingToolTip {
            get {
                return ResourceManager.GetString("SortAscendingToolTip", resourceCulture);
            }
        }

        public static string SortBy {
            get {
                return ResourceManager.GetString("SortBy", resourceCulture);
            }
        }

        public static string SortDescendingToolTip {
            get {
                return ResourceManager.GetString("SortDescendingToolTip", resourceCulture);
            }
        }

        public static string SortManualsAscendingToolTip {
            get {
                return ResourceManager.GetString("SortManualsAscendingToolTip", resourceCulture);
            }
        }

        public static string SortManualsDescendingToolTip {
            get {
                return ResourceManager.GetString("SortManualsDescendingToolTip", resourceCulture);
            }
        }

        public static string SortPersonDescendingToolTip {
            get {
                return ResourceManager.GetString("SortPersonDescendingToolTip", resourceCulture);
            }
        }

        public static string SortPersonsAscendingToolTip {
            get {
                return ResourceManager.GetString("SortPersonsAscendingToolTip", resourceCulture);
            }
        }

        public static string SpecialDayItemsAddNewDayTT {
            get {
                return ResourceManager.GetString("SpecialDayItemsAddNewDayTT", resourceCulture);
            }
        }

        public static string SpecialDayItemsDateTitle {
            get {
                return ResourceManager.GetString("SpecialDayItemsDateTitle", resourceCulture);
            }
        }

        public static string SpecialDayItemsDateTitleTT {
            get {
                return ResourceManager.GetString("SpecialDayItemsDateTitleTT", resourceCulture);
            }
        }

        public static string SpecialDayItemsUseInDelivery {
            get {
                return ResourceManager.GetString("SpecialDayItemsUseInDelivery", resourceCulture);
            }
        }

        public static string SpecialDayItemsUseInDeliveryTT {
            get {
                return ResourceManager.GetString("SpecialDayItemsUseInDeliveryTT", resourceCulture);
            }
        }

        public static string SpecialDayItemsUseInOfficeTT {
            get {
                return ResourceManager.GetString("SpecialDayItemsUseInOfficeTT", resourceCulture);
            }
        }

        public static string SpecialDayRecordDateFrom {
            get {
                return ResourceManager.GetString("SpecialDayRecordDateFrom", resourceCulture);
            }
        }

        public static string SpecialDayRecordDateFromTT {
            get {
                return ResourceManager.GetString("SpecialDayRecordDateFromTT", resourceCulture);
            }
        }

        public static string SpecialDayRecordDateTo {
            get {
                return ResourceManager.GetString("SpecialDayRecordDateTo", resourceCulture);
            }
        }

        public static string SpecialDayRecordDateToTT {
            get {
                return ResourceManager.GetString("SpecialDayRecordDateToTT", resourceCulture);
            }
        }

        public static string SpecialDayRecordDayNoteHolder {
            get {
                return ResourceManager.GetString("SpecialDayRecordDayNoteHolder", resourceCulture);
            }
        }

        public static string SpecialDayRecordDayType {
            get {
                return ResourceManager.GetString("SpecialDayRecordDayType", resourceCulture);
            }
        }

        public static string SpecialDayRecordDayTypeTT {
            get {
                return ResourceManager.GetString("SpecialDayRecordDayTypeTT", resourceCulture);
            }
        }

        public static string SpecialDayRecordDialogTitle {
            get {
                return ResourceManager.GetString("SpecialDayRecordDialogTitle", resourceCulture);
            }
        }

        public static string SpecialDayRecordUseInDelivery {
            get {
                return ResourceManager.GetString("SpecialDayRecordUseInDelivery", resourceCulture);
            }
        }

        public static string SpecialDayRecordUseInDeliveryTT {
            get {
                return ResourceManager.GetString("SpecialDayRecordUseInDeliveryTT", resourceCulture);
            }
        }

        public static string SpecialDayRecordUseInOffice {
            get {
                return ResourceManager.GetString("SpecialDayRecordUseInOffice", resourceCulture);
            }
        }

        public static string SpecialDayRecordUseInOfficeTT {
            get {
                return ResourceManager.GetString("SpecialDayRecordUseInOfficeTT", resourceCulture);
            }
        }

        public static string SpecialDaysEdit {
            get {
                return ResourceManager.GetString("SpecialDaysEdit", resourceCulture);
            }
        }

        public static string SpecialDaysEditBtn {
            get {
                return ResourceManager.GetString("SpecialDaysEditBtn", resourceCulture);
            }
        }

        public static string SpecialDaysEditBtnTT {
            get {
                return ResourceManager.GetString("SpecialDaysEditBtnTT", resourceCulture);
            }
        }

        public static string SpecialDaysEditDeliverySpecialDaysDesc {
            get {
                return ResourceManager.GetString("SpecialDaysEditDeliverySpecialDaysDesc", resourceCulture);
            }
        }

        public static string SpecialDaysEditOfficeSpecialDaysDesc {
            get {
                return ResourceManager.GetString("SpecialDaysEditOfficeSpecialDaysDesc", resourceCulture);
            }
        }

        public static string SpecialDaysEditTT {
            get {
                return ResourceManager.GetString("SpecialDaysEditTT", resourceCulture);
            }
        }

        public static string SpecialFinPaperPaymentFilterMixed {
            get {
                return ResourceManager.GetString("SpecialFinPaperPaymentFilterMixed", resourceCulture);
            }
        }

        public static string SpecialFinPaperPaymentFilterOnlySame {
            get {
                return ResourceManager.GetString("SpecialFinPaperPaymentFilterOnlySame", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterAllEcrPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterAllEcrPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterAllEcrPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterAllEcrPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterAllPostponeEcrPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterAllPostponeEcrPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterAllPostponeEcrPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterAllPostponeEcrPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterDifferentSuppliedIssueDate {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterDifferentSuppliedIssueDate", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterDifferentSuppliedIssueDateTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterDifferentSuppliedIssueDateTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterEETSentPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterEETSentPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterEETSentPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterEETSentPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterNotJoined {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterNotJoined", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterNotJoinedStoPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterNotJoinedStoPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterNotJoinedStoPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterNotJoinedStoPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterNotJoinedTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterNotJoinedTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterOnlyStorno {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterOnlyStorno", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterOnlyStornoTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterOnlyStornoTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterOverduePapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterOverduePapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterOverduePapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterOverduePapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterPapersFromExternalSystems {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterPapersFromExternalSystems", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterPapersFromExternalSystemsTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterPapersFromExternalSystemsTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterPostponeEcrPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterPostponeEcrPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterPostponeEcrPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterPostponeEcrPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendEcrPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendEcrPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendEcrPapersNotEET {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendEcrPapersNotEET", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendEcrPapersNotEETTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendEcrPapersNotEETTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendEcrPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendEcrPapersTT", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendErrorEcrPapers {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendErrorEcrPapers", resourceCulture);
            }
        }

        public static string SpecialFinPapersFilterSendErrorEcrPapersTT {
            get {
                return ResourceManager.GetString("SpecialFinPapersFilterSendErrorEcrPapersTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowser {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowser", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserEditSort {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserEditSort", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserEditSortCode {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserEditSortCode", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserEditSortName {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserEditSortName", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserEditTitle {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserEditTitle", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserFoodMenu {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserFoodMenu", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserFoodMenuTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserFoodMenuTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserNo {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserNo", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserOnlyAtStore {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserOnlyAtStore", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserOnlyAtStoreTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserOnlyAtStoreTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserOnlyNotAvaible {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserOnlyNotAvaible", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserOnlyNotAvaibleTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserOnlyNotAvaibleTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserSaveorderTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserSaveorderTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserSaveTitleTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserSaveTitleTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserSortType {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserSortType", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserSortTypeTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserSortTypeTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserUseFoodMenuForAllMenu {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserUseFoodMenuForAllMenu", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserVariantGoods {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserVariantGoods", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserVariantGoodsTT {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserVariantGoodsTT", resourceCulture);
            }
        }

        public static string SpecialGoodsBrowserYes {
            get {
                return ResourceManager.GetString("SpecialGoodsBrowserYes", resourceCulture);
            }
        }

        public static string SpecialGoodsViewer {
            get {
                return ResourceManager.GetString("SpecialGoodsViewer", resourceCulture);
            }
        }

        public static string SpecialGoodsViewerEditGoods {
            get {
                return ResourceManager.GetString("SpecialGoodsViewerEditGoods", resourceCulture);
            }
        }

        public static string SpecialGoodsViewerEditGoodsTT {
            get {
                return ResourceManager.GetString("SpecialGoodsViewerEditGoodsTT", resourceCulture);
            }
        }

        public static string SpecialGoodsViewerTT {
            get {
                return ResourceManager.GetString("SpecialGoodsViewerTT", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterCustomerCompanyGroup {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterCustomerCompanyGroup", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterInLoyalityProgram {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterInLoyalityProgram", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterInLoyalityProgramTT {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterInLoyalityProgramTT", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterNotInLoyalityProgram {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterNotInLoyalityProgram", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterNotInLoyalityProgramTT {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterNotInLoyalityProgramTT", resourceCulture);
            }
        }

        public static string SpecialPersonsFilterSupplierCompanyGroup {
            get {
                return ResourceManager.GetString("SpecialPersonsFilterSupplierCompanyGroup", resourceCulture);
            }
        }

        public static string SpecSymbol {
            get {
                return ResourceManager.GetString("SpecSymbol", resourceCulture);
            }
        }

        public static string SpecSymbolTT {
            get {
                return ResourceManager.GetString("SpecSymbolTT", resourceCulture);
            }
        }

        public static string Ssl {
            get {
                return ResourceManager.GetString("Ssl", resourceCulture);
            }
        }

        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }

        public static string StateColorForeGround {
            get {
                return ResourceManager.GetString("StateColorForeGround", resourceCulture);
            }
        }

        public static string StateColorForeGroundTT {
            get {
                return ResourceManager.GetString("StateColorForeGroundTT", resourceCulture);
            }
        }

        public static string StateOpen {
            get {
                return ResourceManager.GetString("StateOpen", resourceCulture);
            }
        }

        public static string States {
            get {
                return ResourceManager.GetString("States", resourceCulture);
            }
        }

        public static string StateType {
            get {
                return ResourceManager.GetString("StateType", resourceCulture);
            }
        }

        public static string StateTypeToolTip {
            get {
                return ResourceManager.GetString("StateTypeToolTip", resourceCulture);
            }
        }

        public static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", resourceCulture);
            }
        }

        public static string StoPaperItemsMaxPaperItemsImport {
            get {
                return ResourceManager.GetString("StoPaperItemsMaxPaperItemsImport", resourceCulture);
            }
        }

        public static string StopCreateGoodsCache {
            get {
                return ResourceManager.GetString("StopCreateGoodsCache", resourceCulture);
            }
        }

        public static string StopCreateGoodsCacheToolTip {
            get {
                return ResourceManager.GetString("StopCreateGoodsCacheToolTip", resourceCulture);
            }
        }

        public static string StoreFinPaperDeliveryAddresWasNotSet {
            get {
                return ResourceManager.GetString("StoreFinPaperDeliveryAddresWasNotSet", resourceCulture);
            }
        }

        public static string StoreFinPaperDeliveryTitle {
            get {
                return ResourceManager.GetString("StoreFinPaperDeliveryTitle", resourceCulture);
            }
        }

        public static string StoreFinPaperEditAfterText {
            get {
                return ResourceManager.GetString("StoreFinPaperEditAfterText", resourceCulture);
            }
        }

        public static string StoreFinPaperEditAfterTextTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditAfterTextTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditBankAccount {
            get {
                return ResourceManager.GetString("StoreFinPaperEditBankAccount", resourceCulture);
            }
        }

        public static string StoreFinPaperEditBankAccountTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditBankAccountTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditBeforeText {
            get {
                return ResourceManager.GetString("StoreFinPaperEditBeforeText", resourceCulture);
            }
        }

        public static string StoreFinPaperEditBeforeTextTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditBeforeTextTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditBKPTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditBKPTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditChangePaperNoLogs {
            get {
                return ResourceManager.GetString("StoreFinPaperEditChangePaperNoLogs", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCreateDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCreateDate", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCreateDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCreateDateTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCreator {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCreator", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCreatorTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCreatorTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCurrencyCoursePlaceHolder {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCurrencyCoursePlaceHolder", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCurrencyCourseTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCurrencyCourseTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCurrencyTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCurrencyTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCurrencyValutCourse {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCurrencyValutCourse", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomerCreate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomerCreate", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomerCreateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomerCreateTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomerPerson {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomerPerson", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomerPersonErrorText {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomerPersonErrorText", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomerPersonTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomerPersonTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomPaperNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomPaperNo", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomPaperNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomPredictedShortPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomPredictedShortPaperNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomShortPaperNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomShortPaperNo", resourceCulture);
            }
        }

        public static string StoreFinPaperEditCustomShortPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditCustomShortPaperNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDefaultPrintOutput {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDefaultPrintOutput", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDefaultPrintOutputTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDefaultPrintOutputTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDefaultSupplierIsNotSelected {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDefaultSupplierIsNotSelected", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryAddress {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryAddress", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryAddressTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryAddressTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryPaperInvoice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryPaperInvoice", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryPaperInvoiceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryPaperInvoiceTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryToInvoice {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryToInvoice", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryToInvoiceShort {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryToInvoiceShort", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryToInvoiceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryToInvoiceTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDeliveryVatChangeTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDeliveryVatChangeTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedPeronsRecordsPrintOutput {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedPeronsRecordsPrintOutput", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedPeronsRecordsPrintOutputTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedPeronsRecordsPrintOutputTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedRecordsPrintOutput {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedRecordsPrintOutput", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedRecordsPrintOutputTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedRecordsPrintOutputTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedWithoutPricest {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedWithoutPricest", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDetailedWithoutPricestTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDetailedWithoutPricestTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDueDate {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDueDate", resourceCulture);
            }
        }

        public static string StoreFinPaperEditDueDateTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditDueDateTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrFiskalDayReportNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrFiskalDayReportNo", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrFiskalDayReportNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrFiskalDayReportNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrOrder {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrOrder", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrOrderTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrOrderTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrPaperNo {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrPaperNo", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrPaperNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrPlace {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrPlace", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEcrPlaceTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEcrPlaceTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEETSendFailed {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEETSendFailed", resourceCulture);
            }
        }

        public static string StoreFinPaperEditEnableCustomerPaperNoTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditEnableCustomerPaperNoTT", resourceCulture);
            }
        }

        public static string StoreFinPaperEditExportPaper {
            get {
                return ResourceManager.GetString("StoreFinPaperEditExportPaper", resourceCulture);
            }
        }

        public static string StoreFinPaperEditExportPaperTT {
            get {
                return ResourceManager.GetString("StoreFinPaperEditExportPaperTT", resourceCulture);
            }
        }
    }
}
