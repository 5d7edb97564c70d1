namespace Artemis.Localization {
    public partial class ArtemisLang {
        public static string PointCurrencySym {
            get {
                return ResourceManager.GetString("PointCurrencySym", resourceCulture);
            }
        }

        public static string PorcessOrderInTimeKindTypeAutoProcess {
            get {
                return ResourceManager.GetString("PorcessOrderInTimeKindTypeAutoProcess", resourceCulture);
            }
        }

        public static string PorcessOrderInTimeKindTypeNone {
            get {
                return ResourceManager.GetString("PorcessOrderInTimeKindTypeNone", resourceCulture);
            }
        }

        public static string PORPrepareDone {
            get {
                return ResourceManager.GetString("PORPrepareDone", resourceCulture);
            }
        }

        public static string PORPrepareFinished {
            get {
                return ResourceManager.GetString("PORPrepareFinished", resourceCulture);
            }
        }

        public static string PORPrepareForCustomer {
            get {
                return ResourceManager.GetString("PORPrepareForCustomer", resourceCulture);
            }
        }

        public static string PORPrepareUnPrepared {
            get {
                return ResourceManager.GetString("PORPrepareUnPrepared", resourceCulture);
            }
        }

        public static string PortalOperator {
            get {
                return ResourceManager.GetString("PortalOperator", resourceCulture);
            }
        }

        public static string POSAboutOfficeName {
            get {
                return ResourceManager.GetString("POSAboutOfficeName", resourceCulture);
            }
        }

        public static string POSAboutOfficeNameDescription {
            get {
                return ResourceManager.GetString("POSAboutOfficeNameDescription", resourceCulture);
            }
        }

        public static string POSAboutOfficeNameDescriptionTT {
            get {
                return ResourceManager.GetString("POSAboutOfficeNameDescriptionTT", resourceCulture);
            }
        }

        public static string POSAboutPhoneNo {
            get {
                return ResourceManager.GetString("POSAboutPhoneNo", resourceCulture);
            }
        }

        public static string POSAboutPhoneNoDesc {
            get {
                return ResourceManager.GetString("POSAboutPhoneNoDesc", resourceCulture);
            }
        }

        public static string POSAboutPhoneNoTT {
            get {
                return ResourceManager.GetString("POSAboutPhoneNoTT", resourceCulture);
            }
        }

        public static string POSAboutStreet {
            get {
                return ResourceManager.GetString("POSAboutStreet", resourceCulture);
            }
        }

        public static string POSAboutUs {
            get {
                return ResourceManager.GetString("POSAboutUs", resourceCulture);
            }
        }

        public static string POSAboutUsAddAddressWhereYouAre {
            get {
                return ResourceManager.GetString("POSAboutUsAddAddressWhereYouAre", resourceCulture);
            }
        }

        public static string POSAboutUsAddCompanyAddressWhereYouAre {
            get {
                return ResourceManager.GetString("POSAboutUsAddCompanyAddressWhereYouAre", resourceCulture);
            }
        }

        public static string POSAboutUsAddLogo {
            get {
                return ResourceManager.GetString("POSAboutUsAddLogo", resourceCulture);
            }
        }

        public static string POSABoutUsAddNextSetOfHours {
            get {
                return ResourceManager.GetString("POSABoutUsAddNextSetOfHours", resourceCulture);
            }
        }

        public static string POSABoutUsAddresDataWasNotSavedAdresNotExit {
            get {
                return ResourceManager.GetString("POSABoutUsAddresDataWasNotSavedAdresNotExit", resourceCulture);
            }
        }

        public static string POSAboutUsAddresGPSLatitude {
            get {
                return ResourceManager.GetString("POSAboutUsAddresGPSLatitude", resourceCulture);
            }
        }

        public static string POSAboutUsAddresGPSLongitude {
            get {
                return ResourceManager.GetString("POSAboutUsAddresGPSLongitude", resourceCulture);
            }
        }

        public static string POSAboutUsAddress {
            get {
                return ResourceManager.GetString("POSAboutUsAddress", resourceCulture);
            }
        }

        public static string POSAboutUsAddValue {
            get {
                return ResourceManager.GetString("POSAboutUsAddValue", resourceCulture);
            }
        }

        public static string POSAboutUsBackToTable {
            get {
                return ResourceManager.GetString("POSAboutUsBackToTable", resourceCulture);
            }
        }

        public static string POSAboutUsBannerTitle {
            get {
                return ResourceManager.GetString("POSAboutUsBannerTitle", resourceCulture);
            }
        }

        public static string POSAboutUsCancel {
            get {
                return ResourceManager.GetString("POSAboutUsCancel", resourceCulture);
            }
        }

        public static string POSAboutUsCannotLoadOfficeGPS {
            get {
                return ResourceManager.GetString("POSAboutUsCannotLoadOfficeGPS", resourceCulture);
            }
        }

        public static string POSAboutUsCity {
            get {
                return ResourceManager.GetString("POSAboutUsCity", resourceCulture);
            }
        }

        public static string POSAboutUsClose {
            get {
                return ResourceManager.GetString("POSAboutUsClose", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyAddress {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyAddress", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyAddressTitle {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyAddressTitle", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyAlcoholRegNo {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyAlcoholRegNo", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyAlcoholRegNoTT {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyAlcoholRegNoTT", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBankAccountIBAN {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBankAccountIBAN", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBankAccountName {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBankAccountName", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBankAccountNo {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBankAccountNo", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBankAccountNoUseIban {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBankAccountNoUseIban", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBankAccountSWIFT {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBankAccountSWIFT", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyBussinessName {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyBussinessName", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyChangeVatOnGoods {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyChangeVatOnGoods", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyDIC {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyDIC", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyEmailAddress {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyEmailAddress", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyEmailAddressTT {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyEmailAddressTT", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyICDPH {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyICDPH", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyICO {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyICO", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyInformation {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyInformation", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyIsVatPayer {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyIsVatPayer", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyIsVatPayerTitle {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyIsVatPayerTitle", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyIsVatPayerTT {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyIsVatPayerTT", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyRegister {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyRegister", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyRegisterTT {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyRegisterTT", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyVat {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyVat", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyVatNotPayerSet {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyVatNotPayerSet", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyVatNotSet {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyVatNotSet", resourceCulture);
            }
        }

        public static string POSAboutUsCompanyVatPayerSet {
            get {
                return ResourceManager.GetString("POSAboutUsCompanyVatPayerSet", resourceCulture);
            }
        }

        public static string POSAboutUsConfirmLicenceToSave {
            get {
                return ResourceManager.GetString("POSAboutUsConfirmLicenceToSave", resourceCulture);
            }
        }

        public static string POSABoutUsConpanyInformationsSetInKelp {
            get {
                return ResourceManager.GetString("POSABoutUsConpanyInformationsSetInKelp", resourceCulture);
            }
        }

        public static string POSAboutUsContactInformation {
            get {
                return ResourceManager.GetString("POSAboutUsContactInformation", resourceCulture);
            }
        }

        public static string POSAboutUsContactInfoTab {
            get {
                return ResourceManager.GetString("POSAboutUsContactInfoTab", resourceCulture);
            }
        }

        public static string POSAboutUsCreateDailyMenu {
            get {
                return ResourceManager.GetString("POSAboutUsCreateDailyMenu", resourceCulture);
            }
        }

        public static string POSAboutUsCreateDailyMenuCreate {
            get {
                return ResourceManager.GetString("POSAboutUsCreateDailyMenuCreate", resourceCulture);
            }
        }

        public static string POSAboutUsCurrentClose {
            get {
                return ResourceManager.GetString("POSAboutUsCurrentClose", resourceCulture);
            }
        }

        public static string POSAboutUsCurrentOpen {
            get {
                return ResourceManager.GetString("POSAboutUsCurrentOpen", resourceCulture);
            }
        }

        public static string POSAboutUsDailyMenuTab {
            get {
                return ResourceManager.GetString("POSAboutUsDailyMenuTab", resourceCulture);
            }
        }

        public static string POSAboutUsEdit {
            get {
                return ResourceManager.GetString("POSAboutUsEdit", resourceCulture);
            }
        }

        public static string POSAboutUsEditedAccountNotExist {
            get {
                return ResourceManager.GetString("POSAboutUsEditedAccountNotExist", resourceCulture);
            }
        }

        public static string POSAboutUsEditFirstOfficeImg {
            get {
                return ResourceManager.GetString("POSAboutUsEditFirstOfficeImg", resourceCulture);
            }
        }

        public static string POSAboutUsEditTT {
            get {
                return ResourceManager.GetString("POSAboutUsEditTT", resourceCulture);
            }
        }

        public static string POSAboutUsEmailAddress {
            get {
                return ResourceManager.GetString("POSAboutUsEmailAddress", resourceCulture);
            }
        }

        public static string POSAboutUsEmailAddressDesc {
            get {
                return ResourceManager.GetString("POSAboutUsEmailAddressDesc", resourceCulture);
            }
        }

        public static string POSAboutUsEmailISNotInValidFormat {
            get {
                return ResourceManager.GetString("POSAboutUsEmailISNotInValidFormat", resourceCulture);
            }
        }

        public static string POSAboutUsFacebookAddress {
            get {
                return ResourceManager.GetString("POSAboutUsFacebookAddress", resourceCulture);
            }
        }

        public static string POSAboutUsGooglePlusAddress {
            get {
                return ResourceManager.GetString("POSAboutUsGooglePlusAddress", resourceCulture);
            }
        }

        public static string POSAboutUsInfoTab {
            get {
                return ResourceManager.GetString("POSAboutUsInfoTab", resourceCulture);
            }
        }

        public static string POSAboutUsInstagramAddress {
            get {
                return ResourceManager.GetString("POSAboutUsInstagramAddress", resourceCulture);
            }
        }

        public static string POSAboutUsloadMinPictureWidthMsg {
            get {
                return ResourceManager.GetString("POSAboutUsloadMinPictureWidthMsg", resourceCulture);
            }
        }

        public static string POSAboutUsloadMinPictureWidthNoSquareMsg {
            get {
                return ResourceManager.GetString("POSAboutUsloadMinPictureWidthNoSquareMsg", resourceCulture);
            }
        }

        public static string POSAboutUsMenuGroupId {
            get {
                return ResourceManager.GetString("POSAboutUsMenuGroupId", resourceCulture);
            }
        }

        public static string POSAboutUsNotAllowedChangeInformation {
            get {
                return ResourceManager.GetString("POSAboutUsNotAllowedChangeInformation", resourceCulture);
            }
        }

        public static string POSAboutUsNotFilledValue {
            get {
                return ResourceManager.GetString("POSAboutUsNotFilledValue", resourceCulture);
            }
        }

        public static string POSAboutUsNotSetOpeningHours {
            get {
                return ResourceManager.GetString("POSAboutUsNotSetOpeningHours", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeAddress {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeAddress", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeInformationWasUpdated {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeInformationWasUpdated", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeNotShowBannerAtTable {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeNotShowBannerAtTable", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeShowBannerAtTable {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeShowBannerAtTable", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeShowBannerAtTableTT {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeShowBannerAtTableTT", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeType {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeType", resourceCulture);
            }
        }

        public static string POSAboutUsOfficeTypeTT {
            get {
                return ResourceManager.GetString("POSAboutUsOfficeTypeTT", resourceCulture);
            }
        }

        public static string POSAboutUsOpeningHours {
            get {
                return ResourceManager.GetString("POSAboutUsOpeningHours", resourceCulture);
            }
        }

        public static string POSAboutUsOpeningHoursClosed {
            get {
                return ResourceManager.GetString("POSAboutUsOpeningHoursClosed", resourceCulture);
            }
        }

        public static string POSAboutUsOpeningHoursSpecialDaysTitle {
            get {
                return ResourceManager.GetString("POSAboutUsOpeningHoursSpecialDaysTitle", resourceCulture);
            }
        }

        public static string POSAboutUsOperator {
            get {
                return ResourceManager.GetString("POSAboutUsOperator", resourceCulture);
            }
        }

        public static string POSAboutUsOtherDays {
            get {
                return ResourceManager.GetString("POSAboutUsOtherDays", resourceCulture);
            }
        }

        public static string POSAboutUsPSC {
            get {
                return ResourceManager.GetString("POSAboutUsPSC", resourceCulture);
            }
        }

        public static string POSAboutUsResidence {
            get {
                return ResourceManager.GetString("POSAboutUsResidence", resourceCulture);
            }
        }

        public static string POSAboutUsResidenceAddress {
            get {
                return ResourceManager.GetString("POSAboutUsResidenceAddress", resourceCulture);
            }
        }

        public static string POSAboutUsSave {
            get {
                return ResourceManager.GetString("POSAboutUsSave", resourceCulture);
            }
        }

        public static string POSAboutUsSaveAsNew {
            get {
                return ResourceManager.GetString("POSAboutUsSaveAsNew", resourceCulture);
            }
        }

        public static string POSABoutUsSaveContatAsNewHistory {
            get {
                return ResourceManager.GetString("POSABoutUsSaveContatAsNewHistory", resourceCulture);
            }
        }

        public static string POSAboutUsSaveImgToSubmitChanges {
            get {
                return ResourceManager.GetString("POSAboutUsSaveImgToSubmitChanges", resourceCulture);
            }
        }

        public static string POSAboutUsServiceChangeVatPayerToNotPayer {
            get {
                return ResourceManager.GetString("POSAboutUsServiceChangeVatPayerToNotPayer", resourceCulture);
            }
        }

        public static string POSAboutUsServiceChangeVatPayerToPayer {
            get {
                return ResourceManager.GetString("POSAboutUsServiceChangeVatPayerToPayer", resourceCulture);
            }
        }

        public static string POSAboutUsServiceEnterAllRequiredData {
            get {
                return ResourceManager.GetString("POSAboutUsServiceEnterAllRequiredData", resourceCulture);
            }
        }

        public static string POSAboutUsServiceEnterApplicationEmail {
            get {
                return ResourceManager.GetString("POSAboutUsServiceEnterApplicationEmail", resourceCulture);
            }
        }

        public static string POSAboutUsServiceEnterSupplierPhone {
            get {
                return ResourceManager.GetString("POSAboutUsServiceEnterSupplierPhone", resourceCulture);
            }
        }

        public static string POSAboutUsServiceTimeHasBadFormat {
            get {
                return ResourceManager.GetString("POSAboutUsServiceTimeHasBadFormat", resourceCulture);
            }
        }

        public static string POSAboutUsServiceTimeMustBeInserted {
            get {
                return ResourceManager.GetString("POSAboutUsServiceTimeMustBeInserted", resourceCulture);
            }
        }

        public static string POSAboutUsShowAddresMapType {
            get {
                return ResourceManager.GetString("POSAboutUsShowAddresMapType", resourceCulture);
            }
        }

        public static string POSAboutUsShowAddresMapTypeAddres {
            get {
                return ResourceManager.GetString("POSAboutUsShowAddresMapTypeAddres", resourceCulture);
            }
        }

        public static string POSAboutUsShowAddresMapTypeGPS {
            get {
                return ResourceManager.GetString("POSAboutUsShowAddresMapTypeGPS", resourceCulture);
            }
        }

        public static string POSAboutUsShowAddresMapTypeName {
            get {
                return ResourceManager.GetString("POSAboutUsShowAddresMapTypeName", resourceCulture);
            }
        }

        public static string POSAboutUsShowBigMap {
            get {
                return ResourceManager.GetString("POSAboutUsShowBigMap", resourceCulture);
            }
        }

        public static string POSAboutUsShowGps {
            get {
                return ResourceManager.GetString("POSAboutUsShowGps", resourceCulture);
            }
        }

        public static string POSAboutUsShowOnMap {
            get {
                return ResourceManager.GetString("POSAboutUsShowOnMap", resourceCulture);
            }
        }

        public static string POSABoutUsShowOpeningHours {
            get {
                return ResourceManager.GetString("POSABoutUsShowOpeningHours", resourceCulture);
            }
        }

        public static string POSAboutUsSupplierInformationWasChanged {
            get {
                return ResourceManager.GetString("POSAboutUsSupplierInformationWasChanged", resourceCulture);
            }
        }

        public static string POSAboutUsTitle {
            get {
                return ResourceManager.GetString("POSAboutUsTitle", resourceCulture);
            }
        }

        public static string POSAboutUsTT {
            get {
                return ResourceManager.GetString("POSAboutUsTT", resourceCulture);
            }
        }

        public static string POSAboutUsUploadImgHasBigResolution {
            get {
                return ResourceManager.GetString("POSAboutUsUploadImgHasBigResolution", resourceCulture);
            }
        }

        public static string POSAboutUsUploadImgHasSmallResolution {
            get {
                return ResourceManager.GetString("POSAboutUsUploadImgHasSmallResolution", resourceCulture);
            }
        }

        public static string POSAboutUsWebUrl {
            get {
                return ResourceManager.GetString("POSAboutUsWebUrl", resourceCulture);
            }
        }

        public static string POSAboutUsWebUrlDesc {
            get {
                return ResourceManager.GetString("POSAboutUsWebUrlDesc", resourceCulture);
            }
        }

        public static string POSActionCannotPayThisPaper {
            get {
                return ResourceManager.GetString("POSActionCannotPayThisPaper", resourceCulture);
            }
        }

        public static string POSActionLoginToContinueAction {
            get {
                return ResourceManager.GetString("POSActionLoginToContinueAction", resourceCulture);
            }
        }

        public static string POSActionPanelAddPlaceTT {
            get {
                return ResourceManager.GetString("POSActionPanelAddPlaceTT", resourceCulture);
            }
        }

        public static string POSActionPanelChangeDiscount {
            get {
                return ResourceManager.GetString("POSActionPanelChangeDiscount", resourceCulture);
            }
        }

        public static string POSActionPanelChangePrice {
            get {
                return ResourceManager.GetString("POSActionPanelChangePrice", resourceCulture);
            }
        }

        public static string POSActionPanelDividePrepareQuantity {
            get {
                return ResourceManager.GetString("POSActionPanelDividePrepareQuantity", resourceCulture);
            }
        }

        public static string POSActionPanelDivideQuantityTT {
            get {
                return ResourceManager.GetString("POSActionPanelDivideQuantityTT", resourceCulture);
            }
        }

        public static string POSActionPanelInfoGoods {
            get {
                return ResourceManager.GetString("POSActionPanelInfoGoods", resourceCulture);
            }
        }

        public static string POSActionPanelRemoveDiscount {
            get {
                return ResourceManager.GetString("POSActionPanelRemoveDiscount", resourceCulture);
            }
        }

        public static string POSActionPanelSelectPlaceMessage {
            get {
                return ResourceManager.GetString("POSActionPanelSelectPlaceMessage", resourceCulture);
            }
        }

        public static string POSActionPanelStates {
            get {
                return ResourceManager.GetString("POSActionPanelStates", resourceCulture);
            }
        }

        public static string POSActionPaperIsPayed {
            get {
                return ResourceManager.GetString("POSActionPaperIsPayed", resourceCulture);
            }
        }

        public static string POSActionPayOrderOnlineIsNotPossible {
            get {
                return ResourceManager.GetString("POSActionPayOrderOnlineIsNotPossible", resourceCulture);
            }
        }

        public static string POSActionPayOrderOnlineRequiredLoginMsg {
            get {
                return ResourceManager.GetString("POSActionPayOrderOnlineRequiredLoginMsg", resourceCulture);
            }
        }

        public static string POSActionPayPaperNotFound {
            get {
                return ResourceManager.GetString("POSActionPayPaperNotFound", resourceCulture);
            }
        }

        public static string POSActionPOSCustomerRatingAction {
            get {
                return ResourceManager.GetString("POSActionPOSCustomerRatingAction", resourceCulture);
            }
        }

        public static string POSActionPOSCustomerRatingActionEng {
            get {
                return ResourceManager.GetString("POSActionPOSCustomerRatingActionEng", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsCacheLoadingState {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsCacheLoadingState", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsEnableNotifications {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsEnableNotifications", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsEnableNotificationsBtn {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsEnableNotificationsBtn", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsFillCompanyInformations {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsFillCompanyInformations", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsFillCompanyInformationsBtn {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsFillCompanyInformationsBtn", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsFillYourRegistrationInformation {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsFillYourRegistrationInformation", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsFullsrceenTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsFullsrceenTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsMoreInfo {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsMoreInfo", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsNotificationsTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsNotificationsTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsOffice {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsOffice", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsOpenPOSMobileOnYourMobile {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsOpenPOSMobileOnYourMobile", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsScannerDisconnetTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsScannerDisconnetTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsScannerSelectDeviceTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsScannerSelectDeviceTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsScannerShowInfoTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsScannerShowInfoTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsSignalRStateTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsSignalRStateTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsTableOrderFilterTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsTableOrderFilterTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsUserName {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsUserName", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsUserNameTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsUserNameTT", resourceCulture);
            }
        }

        public static string POSActionSettingsBtnsVolumeTT {
            get {
                return ResourceManager.GetString("POSActionSettingsBtnsVolumeTT", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnCheckingState {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnCheckingState", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnCheckingStateTT {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnCheckingStateTT", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnOk {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnOk", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnOkTT {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnOkTT", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnTitle {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnTitle", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnTitleTT {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnTitleTT", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnWarning {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnWarning", resourceCulture);
            }
        }

        public static string POSActionsSettingsDevicesBtnWarningTT {
            get {
                return ResourceManager.GetString("POSActionsSettingsDevicesBtnWarningTT", resourceCulture);
            }
        }

        public static string POSAddDiscountWarning {
            get {
                return ResourceManager.GetString("POSAddDiscountWarning", resourceCulture);
            }
        }

        public static string POSAddTableReservationCustomPersonsTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationCustomPersonsTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationHourOfDayTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationHourOfDayTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationNoteTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationNoteTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationOfDay {
            get {
                return ResourceManager.GetString("POSAddTableReservationOfDay", resourceCulture);
            }
        }

        public static string POSAddTableReservationOfDayTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationOfDayTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationPersonNameTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationPersonNameTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationPersons {
            get {
                return ResourceManager.GetString("POSAddTableReservationPersons", resourceCulture);
            }
        }

        public static string POSAddTableReservationPersonsTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationPersonsTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationReserve2Hours {
            get {
                return ResourceManager.GetString("POSAddTableReservationReserve2Hours", resourceCulture);
            }
        }

        public static string POSAddTableReservationReserve4Hours {
            get {
                return ResourceManager.GetString("POSAddTableReservationReserve4Hours", resourceCulture);
            }
        }

        public static string POSAddTableReservationReservedRoomTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationReservedRoomTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationReservedTableTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationReservedTableTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationReserveToEndOfDay {
            get {
                return ResourceManager.GetString("POSAddTableReservationReserveToEndOfDay", resourceCulture);
            }
        }

        public static string POSAddTableReservationSelectDayTT {
            get {
                return ResourceManager.GetString("POSAddTableReservationSelectDayTT", resourceCulture);
            }
        }

        public static string POSAddTableReservationSelectRoomToSelectTables {
            get {
                return ResourceManager.GetString("POSAddTableReservationSelectRoomToSelectTables", resourceCulture);
            }
        }

        public static string POSAddTableReservationTitle {
            get {
                return ResourceManager.GetString("POSAddTableReservationTitle", resourceCulture);
            }
        }
    }
}
