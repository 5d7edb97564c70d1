namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string DotyPayConfigEditCloudUrlTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudUrlTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditCurrency {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCurrency", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditCurrencyTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCurrencyTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintCustomer {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintCustomer", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintCustomerCode {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintCustomerCode", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintCustomerCodeTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintCustomerCodeTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintCustomerTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintCustomerTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreAddress {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreAddress", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreAddressTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreAddressTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreCity {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreCity", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreCityTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreCityTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreName {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreName", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintStoreNameTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintStoreNameTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintSupplier {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintSupplier", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintSupplierCode {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintSupplierCode", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintSupplierCodeTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintSupplierCodeTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditPrintSupplierTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditPrintSupplierTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditRowLength {
            get {
                return ResourceManager.GetString("DotyPayConfigEditRowLength", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditRowLengthTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditRowLengthTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditTerminalId {
            get {
                return ResourceManager.GetString("DotyPayConfigEditTerminalId", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditTerminalIdTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditTerminalIdTT", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditToken {
            get {
                return ResourceManager.GetString("DotyPayConfigEditToken", resourceCulture);
            }
        }
        
        public static string DotyPayConfigEditTokenTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditTokenTT", resourceCulture);
            }
        }
        
        public static string DownloadCoursesAnyChange {
            get {
                return ResourceManager.GetString("DownloadCoursesAnyChange", resourceCulture);
            }
        }
        
        public static string DownloadCoursesSameChange {
            get {
                return ResourceManager.GetString("DownloadCoursesSameChange", resourceCulture);
            }
        }
        
        public static string Dph {
            get {
                return ResourceManager.GetString("Dph", resourceCulture);
            }
        }
        
        public static string DphTT {
            get {
                return ResourceManager.GetString("DphTT", resourceCulture);
            }
        }
        
        public static string DphValueToolTip {
            get {
                return ResourceManager.GetString("DphValueToolTip", resourceCulture);
            }
        }
        
        public static string DuplicateEmail {
            get {
                return ResourceManager.GetString("DuplicateEmail", resourceCulture);
            }
        }
        
        public static string E_mail {
            get {
                return ResourceManager.GetString("E_mail", resourceCulture);
            }
        }
        
        public static string EasyShowGoodsViewFastGoodsDiscount {
            get {
                return ResourceManager.GetString("EasyShowGoodsViewFastGoodsDiscount", resourceCulture);
            }
        }
        
        public static string EasyShowGoodsViewFastGoodsOpen {
            get {
                return ResourceManager.GetString("EasyShowGoodsViewFastGoodsOpen", resourceCulture);
            }
        }
        
        public static string EcrOnlineNewKindName {
            get {
                return ResourceManager.GetString("EcrOnlineNewKindName", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EditCommand {
            get {
                return ResourceManager.GetString("EditCommand", resourceCulture);
            }
        }
        
        public static string EditDetailbasicInfo {
            get {
                return ResourceManager.GetString("EditDetailbasicInfo", resourceCulture);
            }
        }
        
        public static string EditEntryFromTable {
            get {
                return ResourceManager.GetString("EditEntryFromTable", resourceCulture);
            }
        }
        
        public static string EditProfile {
            get {
                return ResourceManager.GetString("EditProfile", resourceCulture);
            }
        }
        
        public static string EETCertificateEndValidWarning {
            get {
                return ResourceManager.GetString("EETCertificateEndValidWarning", resourceCulture);
            }
        }
        
        public static string EETCertificateNotValidCertificate {
            get {
                return ResourceManager.GetString("EETCertificateNotValidCertificate", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormCerpZucet {
            get {
                return ResourceManager.GetString("EETCustomSendFormCerpZucet", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormCerpZucetTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormCerpZucetTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormDicOfDelegation {
            get {
                return ResourceManager.GetString("EETCustomSendFormDicOfDelegation", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormDicOfDelegationTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormDicOfDelegationTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormFirstSend {
            get {
                return ResourceManager.GetString("EETCustomSendFormFirstSend", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormFirstSendTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormFirstSendTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormInsertPaymentDate {
            get {
                return ResourceManager.GetString("EETCustomSendFormInsertPaymentDate", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormInsertTotalValue {
            get {
                return ResourceManager.GetString("EETCustomSendFormInsertTotalValue", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaperNoPrefix {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaperNoPrefix", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaymentDate {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaymentDate", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaymentDateTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaymentDateTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaymentPaperNo {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaymentPaperNo", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaymentPaperNoTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaymentPaperNoTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormPaymetWasSentToEET {
            get {
                return ResourceManager.GetString("EETCustomSendFormPaymetWasSentToEET", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormSubmit {
            get {
                return ResourceManager.GetString("EETCustomSendFormSubmit", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormSubmitQ {
            get {
                return ResourceManager.GetString("EETCustomSendFormSubmitQ", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormSubmitTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormSubmitTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormTitle {
            get {
                return ResourceManager.GetString("EETCustomSendFormTitle", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormTotalPrice {
            get {
                return ResourceManager.GetString("EETCustomSendFormTotalPrice", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormTotalPriceTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormTotalPriceTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormTravelService {
            get {
                return ResourceManager.GetString("EETCustomSendFormTravelService", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormTravelServiceTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormTravelServiceTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUrcCerpZucet {
            get {
                return ResourceManager.GetString("EETCustomSendFormUrcCerpZucet", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUrcCerpZucetTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormUrcCerpZucetTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods1 {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods1", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods1TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods1TT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods2 {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods2", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods2TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods2TT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods3 {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods3", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormUsedGoods3TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormUsedGoods3TT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormValueZeroVat {
            get {
                return ResourceManager.GetString("EETCustomSendFormValueZeroVat", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormValueZeroVatTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormValueZeroVatTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat1 {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat1", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat1Base {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat1Base", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat1BaseTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat1BaseTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat1TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat1TT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat2 {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat2", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat2Base {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat2Base", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat2BaseTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat2BaseTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat2TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat2TT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat3 {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat3", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat3Base {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat3Base", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat3BaseTT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat3BaseTT", resourceCulture);
            }
        }
        
        public static string EETCustomSendFormVat3TT {
            get {
                return ResourceManager.GetString("EETCustomSendFormVat3TT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsBadInformationsForCertificate {
            get {
                return ResourceManager.GetString("EETDeviceSettingsBadInformationsForCertificate", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCashDeskCode {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCashDeskCode", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCashDeskId {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCashDeskId", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCashDeskIdIsUsedInOtherDevice {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCashDeskIdIsUsedInOtherDevice", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCashDeskIdTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCashDeskIdTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificate {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificate", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateExpireDate {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateExpireDate", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateFile {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateFile", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateFileTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateFileTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateIsEmptyButPasswordIsNot {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateIsEmptyButPasswordIsNot", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateIsUploaded {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateIsUploaded", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificatePassword {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificatePassword", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificatePasswordTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificatePasswordTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsCertificateValidTo {
            get {
                return ResourceManager.GetString("EETDeviceSettingsCertificateValidTo", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsChangeCertificate {
            get {
                return ResourceManager.GetString("EETDeviceSettingsChangeCertificate", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsChangeCertificateTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsChangeCertificateTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsDisableEETForDevice {
            get {
                return ResourceManager.GetString("EETDeviceSettingsDisableEETForDevice", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsDisableEETForDeviceAlert {
            get {
                return ResourceManager.GetString("EETDeviceSettingsDisableEETForDeviceAlert", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsDisableEETForDeviceTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsDisableEETForDeviceTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsOfficeId {
            get {
                return ResourceManager.GetString("EETDeviceSettingsOfficeId", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsOfficeIdTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsOfficeIdTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsPasswordForCertificateIsEmpty {
            get {
                return ResourceManager.GetString("EETDeviceSettingsPasswordForCertificateIsEmpty", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsSentDeliveryRoomEET {
            get {
                return ResourceManager.GetString("EETDeviceSettingsSentDeliveryRoomEET", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsSentDeliveryRoomEETTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsSentDeliveryRoomEETTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsSentTerminalToEET {
            get {
                return ResourceManager.GetString("EETDeviceSettingsSentTerminalToEET", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsSentTerminalToEETDisableCompinedPaymentsText {
            get {
                return ResourceManager.GetString("EETDeviceSettingsSentTerminalToEETDisableCompinedPaymentsText", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsSentTerminalToEETTT {
            get {
                return ResourceManager.GetString("EETDeviceSettingsSentTerminalToEETTT", resourceCulture);
            }
        }
        
        public static string EETDeviceSettingsTitle {
            get {
                return ResourceManager.GetString("EETDeviceSettingsTitle", resourceCulture);
            }
        }
        
        public static string EETEmbeddedBKPTestModeOK {
            get {
                return ResourceManager.GetString("EETEmbeddedBKPTestModeOK", resourceCulture);
            }
        }
        
        public static string EETEmbeddedDICIsEmpty {
            get {
                return ResourceManager.GetString("EETEmbeddedDICIsEmpty", resourceCulture);
            }
        }
        
        public static string EETEmbeddedEmptyCashDeskId {
            get {
                return ResourceManager.GetString("EETEmbeddedEmptyCashDeskId", resourceCulture);
            }
        }
        
        public static string EETEmbeddedEmptyCertificate {
            get {
                return ResourceManager.GetString("EETEmbeddedEmptyCertificate", resourceCulture);
            }
        }
        
        public static string EETEmbeddedEmptyOfficeId {
            get {
                return ResourceManager.GetString("EETEmbeddedEmptyOfficeId", resourceCulture);
            }
        }
        
        public static string EETEmbeddedFIKTestModeOK {
            get {
                return ResourceManager.GetString("EETEmbeddedFIKTestModeOK", resourceCulture);
            }
        }
        
        public static string EETEmbeddedNotCorrectVatValuesForNotVatPayer {
            get {
                return ResourceManager.GetString("EETEmbeddedNotCorrectVatValuesForNotVatPayer", resourceCulture);
            }
        }
        
        public static string EETEmbeddedPaperNoIsEmpty {
            get {
                return ResourceManager.GetString("EETEmbeddedPaperNoIsEmpty", resourceCulture);
            }
        }
        
        public static string EETEmbeddedReapirPaperBKPIsNotEqual {
            get {
                return ResourceManager.GetString("EETEmbeddedReapirPaperBKPIsNotEqual", resourceCulture);
            }
        }
        
        public static string EETEmbeddedServiceIsNotAvaible {
            get {
                return ResourceManager.GetString("EETEmbeddedServiceIsNotAvaible", resourceCulture);
            }
        }
        
        public static string EETEmbeddedUndefinedException {
            get {
                return ResourceManager.GetString("EETEmbeddedUndefinedException", resourceCulture);
            }
        }
        
        public static string EkasaAddRefundIdToPaper {
            get {
                return ResourceManager.GetString("EkasaAddRefundIdToPaper", resourceCulture);
            }
        }
        
        public static string EKasaConnectionTypeEkasaDevice {
            get {
                return ResourceManager.GetString("EKasaConnectionTypeEkasaDevice", resourceCulture);
            }
        }
        
        public static string EKasaConnectionTypeFiskalDevice {
            get {
                return ResourceManager.GetString("EKasaConnectionTypeFiskalDevice", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsAutoCashOut {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsAutoCashOut", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsAutoCashOutTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsAutoCashOutTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsCashInOutToPortal {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsCashInOutToPortal", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsCashInOutToPortalTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsCashInOutToPortalTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsCustomerVats {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsCustomerVats", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsCustomerVatsTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsCustomerVatsTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableCustomerInfo {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableCustomerInfo", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableCustomerInfoTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableCustomerInfoTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableCustomerVats {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableCustomerVats", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableCustomerVatsTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableCustomerVatsTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableEmail {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableEmail", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsEnableEmailTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsEnableEmailTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsHasFiskalReport {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsHasFiskalReport", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsHasFiskalReportTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsHasFiskalReportTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsMfEnable {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsMfEnable", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsMfEnableTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsMfEnableTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsRequireRefundLink {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsRequireRefundLink", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsRequireRefundLinkTT {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsRequireRefundLinkTT", resourceCulture);
            }
        }
        
        public static string EKasaDeviceSettingsTitle {
            get {
                return ResourceManager.GetString("EKasaDeviceSettingsTitle", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendBtnSend {
            get {
                return ResourceManager.GetString("EkasaParagonSendBtnSend", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendDialogTitle {
            get {
                return ResourceManager.GetString("EkasaParagonSendDialogTitle", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendLastParagonNo {
            get {
                return ResourceManager.GetString("EkasaParagonSendLastParagonNo", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendLastParagonNoTT {
            get {
                return ResourceManager.GetString("EkasaParagonSendLastParagonNoTT", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendPaperParagonNo {
            get {
                return ResourceManager.GetString("EkasaParagonSendPaperParagonNo", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendPaperParagonNoHolder {
            get {
                return ResourceManager.GetString("EkasaParagonSendPaperParagonNoHolder", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendPaperParagonNoTT {
            get {
                return ResourceManager.GetString("EkasaParagonSendPaperParagonNoTT", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendParagonDateTime {
            get {
                return ResourceManager.GetString("EkasaParagonSendParagonDateTime", resourceCulture);
            }
        }
        
        public static string EkasaParagonSendParagonDateTimeTT {
            get {
                return ResourceManager.GetString("EkasaParagonSendParagonDateTimeTT", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string EmailCannotBeEmpty {
            get {
                return ResourceManager.GetString("EmailCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string EmailFooterUnsubscribeDefaultText {
            get {
                return ResourceManager.GetString("EmailFooterUnsubscribeDefaultText", resourceCulture);
            }
        }
        
        public static string EmailFooterUnsubscribeText {
            get {
                return ResourceManager.GetString("EmailFooterUnsubscribeText", resourceCulture);
            }
        }
        
        public static string EmailFormatNotValid {
            get {
                return ResourceManager.GetString("EmailFormatNotValid", resourceCulture);
            }
        }
        
        public static string EmailForOrder {
            get {
                return ResourceManager.GetString("EmailForOrder", resourceCulture);
            }
        }
        
        public static string EmailForOrderDetails {
            get {
                return ResourceManager.GetString("EmailForOrderDetails", resourceCulture);
            }
        }
        
        public static string EmailOrPin {
            get {
                return ResourceManager.GetString("EmailOrPin", resourceCulture);
            }
        }
        
        public static string EmptyDeliveryTableContentCreateDeliveryMenu {
            get {
                return ResourceManager.GetString("EmptyDeliveryTableContentCreateDeliveryMenu", resourceCulture);
            }
        }
        
        public static string EmptyDeliveryTableContentListIsEmpty {
            get {
                return ResourceManager.GetString("EmptyDeliveryTableContentListIsEmpty", resourceCulture);
            }
        }
        
        public static string EmptyShoppingCard {
            get {
                return ResourceManager.GetString("EmptyShoppingCard", resourceCulture);
            }
        }
        
        public static string EnableNotificationInfoTitle {
            get {
                return ResourceManager.GetString("EnableNotificationInfoTitle", resourceCulture);
            }
        }
        
        public static string EnableNotificationInfoTT {
            get {
                return ResourceManager.GetString("EnableNotificationInfoTT", resourceCulture);
            }
        }
        
        public static string EndShoppingMakeOrder {
            get {
                return ResourceManager.GetString("EndShoppingMakeOrder", resourceCulture);
            }
        }
        
        public static string EnterThreaderCompanyInformation {
            get {
                return ResourceManager.GetString("EnterThreaderCompanyInformation", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error1 {
            get {
                return ResourceManager.GetString("Error1", resourceCulture);
            }
        }
        
        public static string Error10 {
            get {
                return ResourceManager.GetString("Error10", resourceCulture);
            }
        }
        
        public static string Error100 {
            get {
                return ResourceManager.GetString("Error100", resourceCulture);
            }
        }
        
        public static string Error100b {
            get {
                return ResourceManager.GetString("Error100b", resourceCulture);
            }
        }
        
        public static string Error100Message {
            get {
                return ResourceManager.GetString("Error100Message", resourceCulture);
            }
        }
        
        public static string Error100Title {
            get {
                return ResourceManager.GetString("Error100Title", resourceCulture);
            }
        }
        
        public static string Error101 {
            get {
                return ResourceManager.GetString("Error101", resourceCulture);
            }
        }
        
        public static string Error102 {
            get {
                return ResourceManager.GetString("Error102", resourceCulture);
            }
        }
        
        public static string Error103 {
            get {
                return ResourceManager.GetString("Error103", resourceCulture);
            }
        }
        
        public static string Error104 {
            get {
                return ResourceManager.GetString("Error104", resourceCulture);
            }
        }
        
        public static string Error105 {
            get {
                return ResourceManager.GetString("Error105", resourceCulture);
            }
        }
        
        public static string Error106Message {
            get {
                return ResourceManager.GetString("Error106Message", resourceCulture);
            }
        }
        
        public static string Error106Title {
            get {
                return ResourceManager.GetString("Error106Title", resourceCulture);
            }
        }
        
        public static string Error107 {
            get {
                return ResourceManager.GetString("Error107", resourceCulture);
            }
        }
        
        public static string Error108 {
            get {
                return ResourceManager.GetString("Error108", resourceCulture);
            }
        }
        
        public static string Error109 {
            get {
                return ResourceManager.GetString("Error109", resourceCulture);
            }
        }
        
        public static string Error109b {
            get {
                return ResourceManager.GetString("Error109b", resourceCulture);
            }
        }
        
        public static string Error109c {
            get {
                return ResourceManager.GetString("Error109c", resourceCulture);
            }
        }
        
        public static string Error109cPOS {
            get {
                return ResourceManager.GetString("Error109cPOS", resourceCulture);
            }
        }
        
        public static string Error11 {
            get {
                return ResourceManager.GetString("Error11", resourceCulture);
            }
        }
        
        public static string Error110 {
            get {
                return ResourceManager.GetString("Error110", resourceCulture);
            }
        }
    }
}
