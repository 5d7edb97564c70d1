namespace Artemis.Localization {
public partial class ArtemisLang {
        
        public static string CallPOSPersonEditInfoShowDashboard {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoShowDashboard", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoShowDashboardTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoShowDashboardTT", resourceCulture);
            }
        }
        
        public static string CallPOSPErsonEditInfoUserGroupTT {
            get {
                return ResourceManager.GetString("CallPOSPErsonEditInfoUserGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInivitationEmailWasPreparedToSend {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInivitationEmailWasPreparedToSend", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInsertIcoToShowARESInfo {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInsertIcoToShowARESInfo", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLevelAccess {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLevelAccess", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLevelAccessTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLevelAccessTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLoyalityClub {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLoyalityClub", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLyonessCardNumber {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLyonessCardNumber", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLyonessCardNumberHolder {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLyonessCardNumberHolder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLyonessCardNumberTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLyonessCardNumberTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLyonessCardOrEmailRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLyonessCardOrEmailRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditLyonessCardRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditLyonessCardRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditMarketing {
            get {
                return ResourceManager.GetString("CallPOSPersonEditMarketing", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditMobilePhone {
            get {
                return ResourceManager.GetString("CallPOSPersonEditMobilePhone", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditMobilePhonePlaceholder {
            get {
                return ResourceManager.GetString("CallPOSPersonEditMobilePhonePlaceholder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditMobilePhoneRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditMobilePhoneRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditMobilePhoneTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditMobilePhoneTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditName {
            get {
                return ResourceManager.GetString("CallPOSPersonEditName", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditNameRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditNameRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditNameTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditNameTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditNewCompanyName {
            get {
                return ResourceManager.GetString("CallPOSPersonEditNewCompanyName", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditNoSelectedPersonAdnimGroup {
            get {
                return ResourceManager.GetString("CallPOSPersonEditNoSelectedPersonAdnimGroup", resourceCulture);
            }
        }
        
        public static string CallPOSPErsonEditNotAllowedEditHigherPersonLevel {
            get {
                return ResourceManager.GetString("CallPOSPErsonEditNotAllowedEditHigherPersonLevel", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditNotSelectedPersonToSendInivitationEmail {
            get {
                return ResourceManager.GetString("CallPOSPersonEditNotSelectedPersonToSendInivitationEmail", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditORSRRegister {
            get {
                return ResourceManager.GetString("CallPOSPersonEditORSRRegister", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditORSRRegisterTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditORSRRegisterTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPasswordLengthErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPasswordLengthErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPasswordTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPasswordTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPermissions {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPermissions", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPermissionsSetInApplication {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPermissionsSetInApplication", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonInfoTab {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonInfoTab", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonLoginAccess {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonLoginAccess", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonLoginAccessTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonLoginAccessTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonNote {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonNote", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonNoteTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonNoteTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonWilBeRemovedInDays {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonWilBeRemovedInDays", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPersonWillBeRemovedSoon {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPersonWillBeRemovedSoon", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPin {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPin", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPinLengthErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPinLengthErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPinPlaceholder {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPinPlaceholder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPinTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPinTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPOSInternalLoyalityProgramAgree {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPOSInternalLoyalityProgramAgree", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditPOSMarketingSendEmailsAgree {
            get {
                return ResourceManager.GetString("CallPOSPersonEditPOSMarketingSendEmailsAgree", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditReloadCustomerNumber {
            get {
                return ResourceManager.GetString("CallPOSPersonEditReloadCustomerNumber", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditReloadCustomerNumberQ {
            get {
                return ResourceManager.GetString("CallPOSPersonEditReloadCustomerNumberQ", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditReloadCustomerNumberTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditReloadCustomerNumberTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblRegisterNo {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblRegisterNo", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblRegisterNoTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblRegisterNoTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblSaleRetail {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblSaleRetail", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblSaleRetailTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblSaleRetailTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblSaleWareHouse {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblSaleWareHouse", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSblSaleWareHouseTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSblSaleWareHouseTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSelectCustomerCatalogTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSelectCustomerCatalogTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSelectUserPersonTypeTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSelectUserPersonTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSendAccessData {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSendAccessData", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSendAccessDataTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSendAccessDataTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditShowCompanyInfoEdit {
            get {
                return ResourceManager.GetString("CallPOSPersonEditShowCompanyInfoEdit", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditShowCompanyInfoEditTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditShowCompanyInfoEditTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSuperAdminHasNotPermissions {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSuperAdminHasNotPermissions", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSurname {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSurname", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSurnameRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSurnameRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSurnameTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSurnameTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSveContactBeforeAddAgreements {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSveContactBeforeAddAgreements", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSveContactBeforeAddCredit {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSveContactBeforeAddCredit", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditSveContactBeforeAddLoyalityClub {
            get {
                return ResourceManager.GetString("CallPOSPersonEditSveContactBeforeAddLoyalityClub", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserDisableThisCampaignTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserDisableThisCampaignTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserLogs {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserLogs", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserLogsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserLogsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserPermissionGroups {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserPermissionGroups", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserPermissionGroupsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserPermissionGroupsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserPersonTypeTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserPersonTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditUserWaiterRatings {
            get {
                return ResourceManager.GetString("CallPOSPersonEditUserWaiterRatings", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditVipPerson {
            get {
                return ResourceManager.GetString("CallPOSPersonEditVipPerson", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditVipPersonTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditVipPersonTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditWaiter {
            get {
                return ResourceManager.GetString("CallPOSPersonEditWaiter", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditWaiterHasNotAnyRating {
            get {
                return ResourceManager.GetString("CallPOSPersonEditWaiterHasNotAnyRating", resourceCulture);
            }
        }
        
        public static string CallPOSPersonRemoveUserRequestDate {
            get {
                return ResourceManager.GetString("CallPOSPersonRemoveUserRequestDate", resourceCulture);
            }
        }
        
        public static string CallPOSPersonRemoveUserRequestDateCompleteDate {
            get {
                return ResourceManager.GetString("CallPOSPersonRemoveUserRequestDateCompleteDate", resourceCulture);
            }
        }
        
        public static string CallPOSPersonRemoveUserRequestDateCompleteDateShortly {
            get {
                return ResourceManager.GetString("CallPOSPersonRemoveUserRequestDateCompleteDateShortly", resourceCulture);
            }
        }
        
        public static string CallPOSPersonRequestToRemove {
            get {
                return ResourceManager.GetString("CallPOSPersonRequestToRemove", resourceCulture);
            }
        }
        
        public static string CallPOSPersonRequestToRemoveTT {
            get {
                return ResourceManager.GetString("CallPOSPersonRequestToRemoveTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersons {
            get {
                return ResourceManager.GetString("CallPOSPersons", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsAboutUs {
            get {
                return ResourceManager.GetString("CallPOSPersonsAboutUs", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsAboutUsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsAboutUsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsAllPersons {
            get {
                return ResourceManager.GetString("CallPOSPersonsAllPersons", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsAllPersonsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsAllPersonsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsCreditAccounts {
            get {
                return ResourceManager.GetString("CallPOSPersonsCreditAccounts", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsCreditAccountsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsCreditAccountsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsCreditFilter {
            get {
                return ResourceManager.GetString("CallPOSPersonsCreditFilter", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsCreditFilterTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsCreditFilterTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsExportPersons {
            get {
                return ResourceManager.GetString("CallPOSPersonsExportPersons", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsExportPersonsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsExportPersonsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsFilterGroup {
            get {
                return ResourceManager.GetString("CallPOSPersonsFilterGroup", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsMenuTitle {
            get {
                return ResourceManager.GetString("CallPOSPersonsMenuTitle", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsNewPersonDialogTitle {
            get {
                return ResourceManager.GetString("CallPOSPersonsNewPersonDialogTitle", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsNewPersons {
            get {
                return ResourceManager.GetString("CallPOSPersonsNewPersons", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsNewPersonsFilter {
            get {
                return ResourceManager.GetString("CallPOSPersonsNewPersonsFilter", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsNewPersonsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsNewPersonsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsOnlyActivePersons {
            get {
                return ResourceManager.GetString("CallPOSPersonsOnlyActivePersons", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsPersonReportsLink {
            get {
                return ResourceManager.GetString("CallPOSPersonsPersonReportsLink", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsPersonReportsLinkTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsPersonReportsLinkTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSearchCompanyTextPlaceholder {
            get {
                return ResourceManager.GetString("CallPOSPersonsSearchCompanyTextPlaceholder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSearchedText {
            get {
                return ResourceManager.GetString("CallPOSPersonsSearchedText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSearchText {
            get {
                return ResourceManager.GetString("CallPOSPersonsSearchText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSearchTextPlaceholder {
            get {
                return ResourceManager.GetString("CallPOSPersonsSearchTextPlaceholder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSentAdvertisements {
            get {
                return ResourceManager.GetString("CallPOSPersonsSentAdvertisements", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSentAdvertisementsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsSentAdvertisementsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsShareDialogTitle {
            get {
                return ResourceManager.GetString("CallPOSPersonsShareDialogTitle", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsShareRegisterTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsShareRegisterTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsSpecialFiltersTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsSpecialFiltersTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsUrlRegister {
            get {
                return ResourceManager.GetString("CallPOSPersonsUrlRegister", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsUrlRegisterQR {
            get {
                return ResourceManager.GetString("CallPOSPersonsUrlRegisterQR", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsUsersOnly {
            get {
                return ResourceManager.GetString("CallPOSPersonsUsersOnly", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsUsersOnlyTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsUsersOnlyTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsVipOnly {
            get {
                return ResourceManager.GetString("CallPOSPersonsVipOnly", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsVipOnlyTT {
            get {
                return ResourceManager.GetString("CallPOSPersonsVipOnlyTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsWebClubRegisterTab {
            get {
                return ResourceManager.GetString("CallPOSPersonsWebClubRegisterTab", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsWebRegisterTab {
            get {
                return ResourceManager.GetString("CallPOSPersonsWebRegisterTab", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsWithAdvertisements {
            get {
                return ResourceManager.GetString("CallPOSPersonsWithAdvertisements", resourceCulture);
            }
        }
        
        public static string CallPOSPersonsWithSaleBan {
            get {
                return ResourceManager.GetString("CallPOSPersonsWithSaleBan", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistory {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistory", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryAnyNextItems {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryAnyNextItems", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryEmptyResult {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryEmptyResult", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryHistoryGoods {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryHistoryGoods", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryHistoryWaiters {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryHistoryWaiters", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryOnlyWithDescriptions {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryOnlyWithDescriptions", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryOnlyWithDescriptionsTT {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryOnlyWithDescriptionsTT", resourceCulture);
            }
        }
        
        public static string CallPOSRatingsHistoryTT {
            get {
                return ResourceManager.GetString("CallPOSRatingsHistoryTT", resourceCulture);
            }
        }
        
        public static string CallPOSRoom {
            get {
                return ResourceManager.GetString("CallPOSRoom", resourceCulture);
            }
        }
        
        public static string CallPOSRoomOffice {
            get {
                return ResourceManager.GetString("CallPOSRoomOffice", resourceCulture);
            }
        }
        
        public static string CallPOSRoomTable {
            get {
                return ResourceManager.GetString("CallPOSRoomTable", resourceCulture);
            }
        }
        
        public static string CallPOSTable {
            get {
                return ResourceManager.GetString("CallPOSTable", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCash {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCash", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCashOnDelivery {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCashOnDelivery", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCashOnDeliveryTT {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCashOnDeliveryTT", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCashTransfer {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCashTransfer", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCashTransferTT {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCashTransferTT", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeCashTT {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeCashTT", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeNone {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeNone", resourceCulture);
            }
        }
        
        public static string CallPrePaymentTypeNoneTT {
            get {
                return ResourceManager.GetString("CallPrePaymentTypeNoneTT", resourceCulture);
            }
        }
        
        public static string CallQuantityKG {
            get {
                return ResourceManager.GetString("CallQuantityKG", resourceCulture);
            }
        }
        
        public static string CallQuantityKS {
            get {
                return ResourceManager.GetString("CallQuantityKS", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeNone {
            get {
                return ResourceManager.GetString("CallRepairKindTypeNone", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeNoneTT {
            get {
                return ResourceManager.GetString("CallRepairKindTypeNoneTT", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypePreOperational {
            get {
                return ResourceManager.GetString("CallRepairKindTypePreOperational", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypePreOperationalTT {
            get {
                return ResourceManager.GetString("CallRepairKindTypePreOperationalTT", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeReclaim {
            get {
                return ResourceManager.GetString("CallRepairKindTypeReclaim", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeReclaimTT {
            get {
                return ResourceManager.GetString("CallRepairKindTypeReclaimTT", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeWarranty {
            get {
                return ResourceManager.GetString("CallRepairKindTypeWarranty", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeWarrantyOut {
            get {
                return ResourceManager.GetString("CallRepairKindTypeWarrantyOut", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeWarrantyOutTT {
            get {
                return ResourceManager.GetString("CallRepairKindTypeWarrantyOutTT", resourceCulture);
            }
        }
        
        public static string CallRepairKindTypeWarrantyTT {
            get {
                return ResourceManager.GetString("CallRepairKindTypeWarrantyTT", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeExpress {
            get {
                return ResourceManager.GetString("CallRepairSysTypeExpress", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeExpressTT {
            get {
                return ResourceManager.GetString("CallRepairSysTypeExpressTT", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeNone {
            get {
                return ResourceManager.GetString("CallRepairSysTypeNone", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeNoneTT {
            get {
                return ResourceManager.GetString("CallRepairSysTypeNoneTT", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeNormal {
            get {
                return ResourceManager.GetString("CallRepairSysTypeNormal", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeNormalTT {
            get {
                return ResourceManager.GetString("CallRepairSysTypeNormalTT", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeSuperExpress {
            get {
                return ResourceManager.GetString("CallRepairSysTypeSuperExpress", resourceCulture);
            }
        }
        
        public static string CallRepairSysTypeSuperExpressTT {
            get {
                return ResourceManager.GetString("CallRepairSysTypeSuperExpressTT", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsMarginGoods {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsMarginGoods", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsMarginGoodsPubDesc {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsMarginGoodsPubDesc", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsSaleGoods {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsSaleGoods", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsSaleGoodsPubDesc {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsSaleGoodsPubDesc", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsTotalProfitValue {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsTotalProfitValue", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsTotalProfitValuePubDesc {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsTotalProfitValuePubDesc", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsTotalValue {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsTotalValue", resourceCulture);
            }
        }
        
        public static string CallReportTaskTypeGoodsTotalValuePubDesc {
            get {
                return ResourceManager.GetString("CallReportTaskTypeGoodsTotalValuePubDesc", resourceCulture);
            }
        }
        
        public static string CallSchemaTypeFinPapersGroupProps {
            get {
                return ResourceManager.GetString("CallSchemaTypeFinPapersGroupProps", resourceCulture);
            }
        }
        
        public static string CallSchemaTypeFinPapersGroupPropsTT {
            get {
                return ResourceManager.GetString("CallSchemaTypeFinPapersGroupPropsTT", resourceCulture);
            }
        }
        
        public static string CallSchemaTypeMktPapersGroupProps {
            get {
                return ResourceManager.GetString("CallSchemaTypeMktPapersGroupProps", resourceCulture);
            }
        }
        
        public static string CallSchemaTypeMktPapersGroupPropsTT {
            get {
                return ResourceManager.GetString("CallSchemaTypeMktPapersGroupPropsTT", resourceCulture);
            }
        }
        
        public static string CallSectionTypeBackOffice {
            get {
                return ResourceManager.GetString("CallSectionTypeBackOffice", resourceCulture);
            }
        }
        
        public static string CallSectionTypeBackOfficeTT {
            get {
                return ResourceManager.GetString("CallSectionTypeBackOfficeTT", resourceCulture);
            }
        }
    }
}
