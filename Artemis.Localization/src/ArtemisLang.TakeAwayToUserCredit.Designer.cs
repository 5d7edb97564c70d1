namespace Artemis.Localization {
    using System;

    /// <summary>
    ///   Třída zdroje se silnými typy pro vyhledávání místně převedených řetězců atd.
    /// </summary>
    // Tato třída byla automaticky generována programem StronglyTypedResourceBuilder,
    // pomocí třídy StronglyTypedResourceBuilder aplikace ResGen nebo sady Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spusťte nástroj ResGen
    // (s přepínačem /str) nebo přestavte projekt sady VS.
    public partial class ArtemisLang {

        public static string TakeAwayOutputWindowSectionOrderDefault {
            get {
                return ResourceManager.GetString("TakeAwayOutputWindowSectionOrderDefault", resourceCulture);
            }
        }

        public static string TakeAwayOutputWindowSectionOrderOnlyDone {
            get {
                return ResourceManager.GetString("TakeAwayOutputWindowSectionOrderOnlyDone", resourceCulture);
            }
        }

        public static string TakeAwayOutputWindowSectionOrderPrepareFirst {
            get {
                return ResourceManager.GetString("TakeAwayOutputWindowSectionOrderPrepareFirst", resourceCulture);
            }
        }

        public static string Tax {
            get {
                return ResourceManager.GetString("Tax", resourceCulture);
            }
        }

        public static string TaxBaseFormat {
            get {
                return ResourceManager.GetString("TaxBaseFormat", resourceCulture);
            }
        }

        public static string TaxBaseFormatTitle {
            get {
                return ResourceManager.GetString("TaxBaseFormatTitle", resourceCulture);
            }
        }

        public static string TaxBaseFormatValueDph {
            get {
                return ResourceManager.GetString("TaxBaseFormatValueDph", resourceCulture);
            }
        }

        public static string TaxExemptionShopping {
            get {
                return ResourceManager.GetString("TaxExemptionShopping", resourceCulture);
            }
        }

        public static string TaxExemptionShoppingClose {
            get {
                return ResourceManager.GetString("TaxExemptionShoppingClose", resourceCulture);
            }
        }

        public static string TerminalPaymentTaskIdTypeGuid {
            get {
                return ResourceManager.GetString("TerminalPaymentTaskIdTypeGuid", resourceCulture);
            }
        }

        public static string TerminalPaymentTaskIdTypeGuidTT {
            get {
                return ResourceManager.GetString("TerminalPaymentTaskIdTypeGuidTT", resourceCulture);
            }
        }

        public static string TerminalPaymentTaskIdTypeTimeMask {
            get {
                return ResourceManager.GetString("TerminalPaymentTaskIdTypeTimeMask", resourceCulture);
            }
        }

        public static string TerminalPaymentTaskIdTypeTimeMaskTT {
            get {
                return ResourceManager.GetString("TerminalPaymentTaskIdTypeTimeMaskTT", resourceCulture);
            }
        }

        public static string TestEmailMessage {
            get {
                return ResourceManager.GetString("TestEmailMessage", resourceCulture);
            }
        }

        public static string TestEmailMessageFromEmailPapers {
            get {
                return ResourceManager.GetString("TestEmailMessageFromEmailPapers", resourceCulture);
            }
        }

        public static string TestEmailSubject {
            get {
                return ResourceManager.GetString("TestEmailSubject", resourceCulture);
            }
        }

        public static string TestEmailSubjectFromEmailPapers {
            get {
                return ResourceManager.GetString("TestEmailSubjectFromEmailPapers", resourceCulture);
            }
        }

        public static string Text5001 {
            get {
                return ResourceManager.GetString("Text5001", resourceCulture);
            }
        }

        public static string Text5002 {
            get {
                return ResourceManager.GetString("Text5002", resourceCulture);
            }
        }

        public static string TextBoxHideValue {
            get {
                return ResourceManager.GetString("TextBoxHideValue", resourceCulture);
            }
        }

        public static string TextBoxShowValue {
            get {
                return ResourceManager.GetString("TextBoxShowValue", resourceCulture);
            }
        }

        public static string TeyaConfigEditCancelRegisterDevice {
            get {
                return ResourceManager.GetString("TeyaConfigEditCancelRegisterDevice", resourceCulture);
            }
        }

        public static string TeyaConfigEditCancelRegisterDeviceQ {
            get {
                return ResourceManager.GetString("TeyaConfigEditCancelRegisterDeviceQ", resourceCulture);
            }
        }

        public static string TeyaConfigEditCancelRegisterDeviceTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditCancelRegisterDeviceTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditCheckInterval {
            get {
                return ResourceManager.GetString("TeyaConfigEditCheckInterval", resourceCulture);
            }
        }

        public static string TeyaConfigEditCheckIntervalEnableTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditCheckIntervalEnableTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditCheckIntervalHoursTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditCheckIntervalHoursTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditCheckIntervalTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditCheckIntervalTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditOpenRegisterUrl {
            get {
                return ResourceManager.GetString("TeyaConfigEditOpenRegisterUrl", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegister {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegister", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterCancel {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterCancel", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterCancelQ {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterCancelQ", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterCancelTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterCancelTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterDevice {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterDevice", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterDeviceTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterDeviceTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditRegisterTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditRegisterTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditResgistrationFailed {
            get {
                return ResourceManager.GetString("TeyaConfigEditResgistrationFailed", resourceCulture);
            }
        }

        public static string TeyaConfigEditResgistrationSuccess {
            get {
                return ResourceManager.GetString("TeyaConfigEditResgistrationSuccess", resourceCulture);
            }
        }

        public static string TeyaConfigEditStoreId {
            get {
                return ResourceManager.GetString("TeyaConfigEditStoreId", resourceCulture);
            }
        }

        public static string TeyaConfigEditStoreIdTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditStoreIdTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditTerminalId {
            get {
                return ResourceManager.GetString("TeyaConfigEditTerminalId", resourceCulture);
            }
        }

        public static string TeyaConfigEditTerminalIdTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditTerminalIdTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditTerminalName {
            get {
                return ResourceManager.GetString("TeyaConfigEditTerminalName", resourceCulture);
            }
        }

        public static string TeyaConfigEditTerminalNameTT {
            get {
                return ResourceManager.GetString("TeyaConfigEditTerminalNameTT", resourceCulture);
            }
        }

        public static string TeyaConfigEditWaitingForCancelRegistration {
            get {
                return ResourceManager.GetString("TeyaConfigEditWaitingForCancelRegistration", resourceCulture);
            }
        }

        public static string TeyaConfigEditWaitingForRegistration {
            get {
                return ResourceManager.GetString("TeyaConfigEditWaitingForRegistration", resourceCulture);
            }
        }

        public static string ThreadAbortedUserMessage {
            get {
                return ResourceManager.GetString("ThreadAbortedUserMessage", resourceCulture);
            }
        }

        public static string ThreaderBankAccountTab {
            get {
                return ResourceManager.GetString("ThreaderBankAccountTab", resourceCulture);
            }
        }

        public static string ThreaderBasicsTab {
            get {
                return ResourceManager.GetString("ThreaderBasicsTab", resourceCulture);
            }
        }

        public static string ThreaderCompanyInformationLoadDataFromARESQ {
            get {
                return ResourceManager.GetString("ThreaderCompanyInformationLoadDataFromARESQ", resourceCulture);
            }
        }

        public static string ThreaderCompanyInformationLogoImage {
            get {
                return ResourceManager.GetString("ThreaderCompanyInformationLogoImage", resourceCulture);
            }
        }

        public static string ThreaderCompanyInformationOfficeImageAsLogo {
            get {
                return ResourceManager.GetString("ThreaderCompanyInformationOfficeImageAsLogo", resourceCulture);
            }
        }

        public static string ThreaderCompanyInformationSignImage {
            get {
                return ResourceManager.GetString("ThreaderCompanyInformationSignImage", resourceCulture);
            }
        }

        public static string ThreaderDocumentsTab {
            get {
                return ResourceManager.GetString("ThreaderDocumentsTab", resourceCulture);
            }
        }

        public static string ThreaderInformationIsEmptyCannotEndOrder {
            get {
                return ResourceManager.GetString("ThreaderInformationIsEmptyCannotEndOrder", resourceCulture);
            }
        }

        public static string ThreaderInformationIsEmptyCannotSaveBePaperSaved {
            get {
                return ResourceManager.GetString("ThreaderInformationIsEmptyCannotSaveBePaperSaved", resourceCulture);
            }
        }

        public static string ThreaderInformationIsEmptyCannotSavePaper {
            get {
                return ResourceManager.GetString("ThreaderInformationIsEmptyCannotSavePaper", resourceCulture);
            }
        }

        public static string ThreaderInformationIsEmptyCannotSaveSettings {
            get {
                return ResourceManager.GetString("ThreaderInformationIsEmptyCannotSaveSettings", resourceCulture);
            }
        }

        public static string ThreaderLinkTitle {
            get {
                return ResourceManager.GetString("ThreaderLinkTitle", resourceCulture);
            }
        }

        public static string ThreaderLinkTT {
            get {
                return ResourceManager.GetString("ThreaderLinkTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificatBadInformationsForCertificate {
            get {
                return ResourceManager.GetString("ThreaderSignCertificatBadInformationsForCertificate", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCertificate {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCertificate", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCertificateIsEmptyButPasswordIsNot {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCertificateIsEmptyButPasswordIsNot", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCertificateIsUploaded {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCertificateIsUploaded", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCertificateTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCertificateTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeCertificate {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeCertificate", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeCertificateTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeCertificateTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeLogo {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeLogo", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeLogoTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeLogoTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeSignCertificate {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeSignCertificate", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateChangeSignCertificateTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateChangeSignCertificateTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCompanyLogo {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCompanyLogo", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateCompanyLogoTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateCompanyLogoTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateFile {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateFile", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateFileTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateFileTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificatePassword {
            get {
                return ResourceManager.GetString("ThreaderSignCertificatePassword", resourceCulture);
            }
        }

        public static string ThreaderSignCertificatePasswordForCertificateIsEmpty {
            get {
                return ResourceManager.GetString("ThreaderSignCertificatePasswordForCertificateIsEmpty", resourceCulture);
            }
        }

        public static string ThreaderSignCertificatePasswordTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificatePasswordTT", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateSignImage {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateSignImage", resourceCulture);
            }
        }

        public static string ThreaderSignCertificateSignImageTT {
            get {
                return ResourceManager.GetString("ThreaderSignCertificateSignImageTT", resourceCulture);
            }
        }

        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }

        public static string ThursdayAcr {
            get {
                return ResourceManager.GetString("ThursdayAcr", resourceCulture);
            }
        }

        public static string TicketIsNotActive {
            get {
                return ResourceManager.GetString("TicketIsNotActive", resourceCulture);
            }
        }

        public static string TipCalculateItemCustomValue {
            get {
                return ResourceManager.GetString("TipCalculateItemCustomValue", resourceCulture);
            }
        }

        public static string TipCalculateItemZeroOrCash {
            get {
                return ResourceManager.GetString("TipCalculateItemZeroOrCash", resourceCulture);
            }
        }

        public static string TipCalculateValueTypeCustomValue {
            get {
                return ResourceManager.GetString("TipCalculateValueTypeCustomValue", resourceCulture);
            }
        }

        public static string TipCalculateValueTypeNone {
            get {
                return ResourceManager.GetString("TipCalculateValueTypeNone", resourceCulture);
            }
        }

        public static string TipCalculateValueTypePercentage {
            get {
                return ResourceManager.GetString("TipCalculateValueTypePercentage", resourceCulture);
            }
        }

        public static string TipCalculateValueTypeValue {
            get {
                return ResourceManager.GetString("TipCalculateValueTypeValue", resourceCulture);
            }
        }

        public static string TipOrderDialogTitle {
            get {
                return ResourceManager.GetString("TipOrderDialogTitle", resourceCulture);
            }
        }

        public static string TipRoundRecordAddingValue {
            get {
                return ResourceManager.GetString("TipRoundRecordAddingValue", resourceCulture);
            }
        }

        public static string TipRoundRecordAddingValueTT {
            get {
                return ResourceManager.GetString("TipRoundRecordAddingValueTT", resourceCulture);
            }
        }

        public static string TipRoundRecordPercentageVal {
            get {
                return ResourceManager.GetString("TipRoundRecordPercentageVal", resourceCulture);
            }
        }

        public static string TipRoundRecordPercentageValTT {
            get {
                return ResourceManager.GetString("TipRoundRecordPercentageValTT", resourceCulture);
            }
        }

        public static string TipRoundRecordRoundType {
            get {
                return ResourceManager.GetString("TipRoundRecordRoundType", resourceCulture);
            }
        }

        public static string TipRoundRecordRoundTypeTT {
            get {
                return ResourceManager.GetString("TipRoundRecordRoundTypeTT", resourceCulture);
            }
        }

        public static string TipsRoundsItemsAddTipRule {
            get {
                return ResourceManager.GetString("TipsRoundsItemsAddTipRule", resourceCulture);
            }
        }

        public static string TipsRoundsItemsAddTipRuleTT {
            get {
                return ResourceManager.GetString("TipsRoundsItemsAddTipRuleTT", resourceCulture);
            }
        }

        public static string TipsRoundsItemsRuleRoundType {
            get {
                return ResourceManager.GetString("TipsRoundsItemsRuleRoundType", resourceCulture);
            }
        }

        public static string TipsRoundsItemsRuleRoundTypeTT {
            get {
                return ResourceManager.GetString("TipsRoundsItemsRuleRoundTypeTT", resourceCulture);
            }
        }

        public static string TipsRoundsItemsRuleValue {
            get {
                return ResourceManager.GetString("TipsRoundsItemsRuleValue", resourceCulture);
            }
        }

        public static string TipsRoundsItemsRuleValueTT {
            get {
                return ResourceManager.GetString("TipsRoundsItemsRuleValueTT", resourceCulture);
            }
        }

        public static string TipsRoundsItemsTitleText {
            get {
                return ResourceManager.GetString("TipsRoundsItemsTitleText", resourceCulture);
            }
        }

        public static string TipsRoundsItemsValueName {
            get {
                return ResourceManager.GetString("TipsRoundsItemsValueName", resourceCulture);
            }
        }

        public static string TipsRoundsItemsValueNameTT {
            get {
                return ResourceManager.GetString("TipsRoundsItemsValueNameTT", resourceCulture);
            }
        }

        public static string TitleAfter {
            get {
                return ResourceManager.GetString("TitleAfter", resourceCulture);
            }
        }

        public static string TitleBefore {
            get {
                return ResourceManager.GetString("TitleBefore", resourceCulture);
            }
        }

        public static string ToAddressSelectDeliveryAddressTT {
            get {
                return ResourceManager.GetString("ToAddressSelectDeliveryAddressTT", resourceCulture);
            }
        }

        public static string ToAddressTT {
            get {
                return ResourceManager.GetString("ToAddressTT", resourceCulture);
            }
        }

        public static string ToCompare {
            get {
                return ResourceManager.GetString("ToCompare", resourceCulture);
            }
        }

        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }

        public static string TodayLowerName {
            get {
                return ResourceManager.GetString("TodayLowerName", resourceCulture);
            }
        }

        public static string ToSelectAddress {
            get {
                return ResourceManager.GetString("ToSelectAddress", resourceCulture);
            }
        }

        public static string ToSelectAddressToolTip {
            get {
                return ResourceManager.GetString("ToSelectAddressToolTip", resourceCulture);
            }
        }

        public static string ToShoppingCard {
            get {
                return ResourceManager.GetString("ToShoppingCard", resourceCulture);
            }
        }

        public static string ToShoppingCardToolTip {
            get {
                return ResourceManager.GetString("ToShoppingCardToolTip", resourceCulture);
            }
        }

        public static string TotalBase {
            get {
                return ResourceManager.GetString("TotalBase", resourceCulture);
            }
        }

        public static string TotalDiscount {
            get {
                return ResourceManager.GetString("TotalDiscount", resourceCulture);
            }
        }

        public static string TotalDiscountDphValue {
            get {
                return ResourceManager.GetString("TotalDiscountDphValue", resourceCulture);
            }
        }

        public static string TotalDiscountValue {
            get {
                return ResourceManager.GetString("TotalDiscountValue", resourceCulture);
            }
        }

        public static string TotalDiscountValueDphToolTip {
            get {
                return ResourceManager.GetString("TotalDiscountValueDphToolTip", resourceCulture);
            }
        }

        public static string TotalDiscountValueToolTip {
            get {
                return ResourceManager.GetString("TotalDiscountValueToolTip", resourceCulture);
            }
        }

        public static string TotalExcludingVAT {
            get {
                return ResourceManager.GetString("TotalExcludingVAT", resourceCulture);
            }
        }

        public static string TotalExcludingVATToolTip {
            get {
                return ResourceManager.GetString("TotalExcludingVATToolTip", resourceCulture);
            }
        }

        public static string TotalPrice {
            get {
                return ResourceManager.GetString("TotalPrice", resourceCulture);
            }
        }

        public static string TotalPriceDph {
            get {
                return ResourceManager.GetString("TotalPriceDph", resourceCulture);
            }
        }

        public static string TotalPriceDphCurrInfoToolTip {
            get {
                return ResourceManager.GetString("TotalPriceDphCurrInfoToolTip", resourceCulture);
            }
        }

        public static string TotalPriceDphPriceSum {
            get {
                return ResourceManager.GetString("TotalPriceDphPriceSum", resourceCulture);
            }
        }

        public static string TotalPriceDphToolTip {
            get {
                return ResourceManager.GetString("TotalPriceDphToolTip", resourceCulture);
            }
        }

        public static string TotalPriceToolTip {
            get {
                return ResourceManager.GetString("TotalPriceToolTip", resourceCulture);
            }
        }

        public static string TotalVAT {
            get {
                return ResourceManager.GetString("TotalVAT", resourceCulture);
            }
        }

        public static string TotalVATToolTip {
            get {
                return ResourceManager.GetString("TotalVATToolTip", resourceCulture);
            }
        }

        public static string ToTransportSelect {
            get {
                return ResourceManager.GetString("ToTransportSelect", resourceCulture);
            }
        }

        public static string Transport {
            get {
                return ResourceManager.GetString("Transport", resourceCulture);
            }
        }

        public static string TransportAndPaymentSelect {
            get {
                return ResourceManager.GetString("TransportAndPaymentSelect", resourceCulture);
            }
        }

        public static string TransportDetails {
            get {
                return ResourceManager.GetString("TransportDetails", resourceCulture);
            }
        }

        public static string TransportInfo {
            get {
                return ResourceManager.GetString("TransportInfo", resourceCulture);
            }
        }

        public static string TransportKindPageAlias {
            get {
                return ResourceManager.GetString("TransportKindPageAlias", resourceCulture);
            }
        }

        public static string TransportPageAliassesDesc {
            get {
                return ResourceManager.GetString("TransportPageAliassesDesc", resourceCulture);
            }
        }

        public static string TransportPaymentSelect {
            get {
                return ResourceManager.GetString("TransportPaymentSelect", resourceCulture);
            }
        }

        public static string TransportSelect {
            get {
                return ResourceManager.GetString("TransportSelect", resourceCulture);
            }
        }

        public static string TransportSelectStep2 {
            get {
                return ResourceManager.GetString("TransportSelectStep2", resourceCulture);
            }
        }

        public static string TransportSelectStep3 {
            get {
                return ResourceManager.GetString("TransportSelectStep3", resourceCulture);
            }
        }

        public static string TransportType {
            get {
                return ResourceManager.GetString("TransportType", resourceCulture);
            }
        }

        public static string TreeCannotDeleteAllItems {
            get {
                return ResourceManager.GetString("TreeCannotDeleteAllItems", resourceCulture);
            }
        }

        public static string TreeMoveNoWay {
            get {
                return ResourceManager.GetString("TreeMoveNoWay", resourceCulture);
            }
        }

        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }

        public static string TuesdayAcr {
            get {
                return ResourceManager.GetString("TuesdayAcr", resourceCulture);
            }
        }

        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }

        public static string TypeOfDevice {
            get {
                return ResourceManager.GetString("TypeOfDevice", resourceCulture);
            }
        }

        public static string TypeOfRepair {
            get {
                return ResourceManager.GetString("TypeOfRepair", resourceCulture);
            }
        }

        public static string TypeOfRepairS {
            get {
                return ResourceManager.GetString("TypeOfRepairS", resourceCulture);
            }
        }

        public static string UloadRenameFile {
            get {
                return ResourceManager.GetString("UloadRenameFile", resourceCulture);
            }
        }

        public static string UnassignedPropsToGroup {
            get {
                return ResourceManager.GetString("UnassignedPropsToGroup", resourceCulture);
            }
        }

        public static string UnauthorizedAccess {
            get {
                return ResourceManager.GetString("UnauthorizedAccess", resourceCulture);
            }
        }

        public static string UnauthorizedAccessDetail {
            get {
                return ResourceManager.GetString("UnauthorizedAccessDetail", resourceCulture);
            }
        }

        public static string Unavaible {
            get {
                return ResourceManager.GetString("Unavaible", resourceCulture);
            }
        }

        public static string Unblocked {
            get {
                return ResourceManager.GetString("Unblocked", resourceCulture);
            }
        }

        public static string Undefined {
            get {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }

        public static string UnitPrice {
            get {
                return ResourceManager.GetString("UnitPrice", resourceCulture);
            }
        }

        public static string UnitPriceDph {
            get {
                return ResourceManager.GetString("UnitPriceDph", resourceCulture);
            }
        }

        public static string UnitPriceDphNotRound {
            get {
                return ResourceManager.GetString("UnitPriceDphNotRound", resourceCulture);
            }
        }

        public static string UnitPriceDphNotRoundTT {
            get {
                return ResourceManager.GetString("UnitPriceDphNotRoundTT", resourceCulture);
            }
        }

        public static string UnitPriceDphRound {
            get {
                return ResourceManager.GetString("UnitPriceDphRound", resourceCulture);
            }
        }

        public static string UnitPriceDphRoundToolTip {
            get {
                return ResourceManager.GetString("UnitPriceDphRoundToolTip", resourceCulture);
            }
        }

        public static string UnitPriceDphShow {
            get {
                return ResourceManager.GetString("UnitPriceDphShow", resourceCulture);
            }
        }

        public static string UnitPriceDphToolTip {
            get {
                return ResourceManager.GetString("UnitPriceDphToolTip", resourceCulture);
            }
        }

        public static string UnitPriceNotRound {
            get {
                return ResourceManager.GetString("UnitPriceNotRound", resourceCulture);
            }
        }

        public static string UnitPriceNotRoundTT {
            get {
                return ResourceManager.GetString("UnitPriceNotRoundTT", resourceCulture);
            }
        }

        public static string UnitPriceRound {
            get {
                return ResourceManager.GetString("UnitPriceRound", resourceCulture);
            }
        }

        public static string UnitPriceRoundToolTip {
            get {
                return ResourceManager.GetString("UnitPriceRoundToolTip", resourceCulture);
            }
        }

        public static string UnitPriceShow {
            get {
                return ResourceManager.GetString("UnitPriceShow", resourceCulture);
            }
        }

        public static string UnitPriceToolTip {
            get {
                return ResourceManager.GetString("UnitPriceToolTip", resourceCulture);
            }
        }

        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }

        public static string UnknownOperation {
            get {
                return ResourceManager.GetString("UnknownOperation", resourceCulture);
            }
        }

        public static string UnknownState {
            get {
                return ResourceManager.GetString("UnknownState", resourceCulture);
            }
        }

        public static string UnknownUser {
            get {
                return ResourceManager.GetString("UnknownUser", resourceCulture);
            }
        }

        public static string UnpaidCreatedDefautlText {
            get {
                return ResourceManager.GetString("UnpaidCreatedDefautlText", resourceCulture);
            }
        }

        public static string UnpaidWaitingDefautlText {
            get {
                return ResourceManager.GetString("UnpaidWaitingDefautlText", resourceCulture);
            }
        }

        public static string UnsubscribeCampaignAllFutureCampaigns {
            get {
                return ResourceManager.GetString("UnsubscribeCampaignAllFutureCampaigns", resourceCulture);
            }
        }

        public static string UnsubscribeCampaignFromEmailTitle {
            get {
                return ResourceManager.GetString("UnsubscribeCampaignFromEmailTitle", resourceCulture);
            }
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        public static string UpdateDatabaseInfo {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfo", resourceCulture);
            }
        }

        public static string UpdateDatabaseInfoError01 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError01", resourceCulture);
            }
        }

        public static string UpdateDatabaseInfoError02 {
            get {
                return ResourceManager.GetString("UpdateDatabaseInfoError02", resourceCulture);
            }
        }

        public static string UpdateDBCalypsoLinksSyncLink {
            get {
                return ResourceManager.GetString("UpdateDBCalypsoLinksSyncLink", resourceCulture);
            }
        }

        public static string UpdateDBCalypsoLinksSyncLinkTT {
            get {
                return ResourceManager.GetString("UpdateDBCalypsoLinksSyncLinkTT", resourceCulture);
            }
        }

        public static string UpdatePaperForceUnlockPaperForUsing {
            get {
                return ResourceManager.GetString("UpdatePaperForceUnlockPaperForUsing", resourceCulture);
            }
        }

        public static string UpdatePersonsPriceGroupNo {
            get {
                return ResourceManager.GetString("UpdatePersonsPriceGroupNo", resourceCulture);
            }
        }

        public static string UpdatePersonsPriceGroupNoConfirm {
            get {
                return ResourceManager.GetString("UpdatePersonsPriceGroupNoConfirm", resourceCulture);
            }
        }

        public static string UpdatePersonsPriceGroupNoRun {
            get {
                return ResourceManager.GetString("UpdatePersonsPriceGroupNoRun", resourceCulture);
            }
        }

        public static string UpdatePersonsPriceGroupNoTT {
            get {
                return ResourceManager.GetString("UpdatePersonsPriceGroupNoTT", resourceCulture);
            }
        }

        public static string UpdateSettingsTimeStampInfo {
            get {
                return ResourceManager.GetString("UpdateSettingsTimeStampInfo", resourceCulture);
            }
        }

        public static string UploadDate {
            get {
                return ResourceManager.GetString("UploadDate", resourceCulture);
            }
        }

        public static string UploadDeniedBecauseNoFile {
            get {
                return ResourceManager.GetString("UploadDeniedBecauseNoFile", resourceCulture);
            }
        }

        public static string UploadDeniedBecauseSize {
            get {
                return ResourceManager.GetString("UploadDeniedBecauseSize", resourceCulture);
            }
        }

        public static string UploadImagesOnlyAfterSave {
            get {
                return ResourceManager.GetString("UploadImagesOnlyAfterSave", resourceCulture);
            }
        }

        public static string UploadImagesOnlyAfterSaveTT {
            get {
                return ResourceManager.GetString("UploadImagesOnlyAfterSaveTT", resourceCulture);
            }
        }

        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }

        public static string UserActiveVouchersUseInCartDesc {
            get {
                return ResourceManager.GetString("UserActiveVouchersUseInCartDesc", resourceCulture);
            }
        }

        public static string UserCreditAddCredit {
            get {
                return ResourceManager.GetString("UserCreditAddCredit", resourceCulture);
            }
        }

        public static string UserCreditAddCreditTT {
            get {
                return ResourceManager.GetString("UserCreditAddCreditTT", resourceCulture);
            }
        }

        public static string UserCreditRemoveCredit {
            get {
                return ResourceManager.GetString("UserCreditRemoveCredit", resourceCulture);
            }
        }
    }
}
