namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {

        public static string ForgotPasswordModuleName {
            get {
                return ResourceManager.GetString("ForgotPasswordModuleName", resourceCulture);
            }
        }

        public static string ForgotPasswordSend {
            get {
                return ResourceManager.GetString("ForgotPasswordSend", resourceCulture);
            }
        }

        public static string ForgotPasswordShort {
            get {
                return ResourceManager.GetString("ForgotPasswordShort", resourceCulture);
            }
        }

        public static string ForgotPasswordTitle {
            get {
                return ResourceManager.GetString("ForgotPasswordTitle", resourceCulture);
            }
        }

        public static string Foursquare {
            get {
                return ResourceManager.GetString("Foursquare", resourceCulture);
            }
        }

        public static string FoursquarekLoginBtnRemoveAccTT {
            get {
                return ResourceManager.GetString("FoursquarekLoginBtnRemoveAccTT", resourceCulture);
            }
        }

        public static string FoursquareLogin {
            get {
                return ResourceManager.GetString("FoursquareLogin", resourceCulture);
            }
        }

        public static string FoursquareLoginBtnTitle {
            get {
                return ResourceManager.GetString("FoursquareLoginBtnTitle", resourceCulture);
            }
        }

        public static string FoursquareLoginTT {
            get {
                return ResourceManager.GetString("FoursquareLoginTT", resourceCulture);
            }
        }

        public static string FreeRegistrationIsDisabledMessage {
            get {
                return ResourceManager.GetString("FreeRegistrationIsDisabledMessage", resourceCulture);
            }
        }

        public static string FreeRegistrationIsDisabledTitle {
            get {
                return ResourceManager.GetString("FreeRegistrationIsDisabledTitle", resourceCulture);
            }
        }

        public static string FrontPage {
            get {
                return ResourceManager.GetString("FrontPage", resourceCulture);
            }
        }

        public static string FrontPageFalse {
            get {
                return ResourceManager.GetString("FrontPageFalse", resourceCulture);
            }
        }

        public static string FrontPageShort {
            get {
                return ResourceManager.GetString("FrontPageShort", resourceCulture);
            }
        }

        public static string FrontPageTrue {
            get {
                return ResourceManager.GetString("FrontPageTrue", resourceCulture);
            }
        }

        public static string FrontSection {
            get {
                return ResourceManager.GetString("FrontSection", resourceCulture);
            }
        }

        public static string FrontSectionFalse {
            get {
                return ResourceManager.GetString("FrontSectionFalse", resourceCulture);
            }
        }

        public static string FrontSectionShort {
            get {
                return ResourceManager.GetString("FrontSectionShort", resourceCulture);
            }
        }

        public static string FrontSectionTitle {
            get {
                return ResourceManager.GetString("FrontSectionTitle", resourceCulture);
            }
        }

        public static string FrontSectionTrue {
            get {
                return ResourceManager.GetString("FrontSectionTrue", resourceCulture);
            }
        }

        public static string FullPersonName {
            get {
                return ResourceManager.GetString("FullPersonName", resourceCulture);
            }
        }

        public static string GDPRAgreementConfirmError {
            get {
                return ResourceManager.GetString("GDPRAgreementConfirmError", resourceCulture);
            }
        }

        public static string GDPRAgreementForm {
            get {
                return ResourceManager.GetString("GDPRAgreementForm", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPActiveGDPRDesc {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPActiveGDPRDesc", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPActiveGDPRTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPActiveGDPRTitle", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPAgreementSystemTypeDesc {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPAgreementSystemTypeDesc",
                    resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPAgreementSystemTypeTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPAgreementSystemTypeTitle",
                    resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPAgreemnetMonthsDesc {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPAgreemnetMonthsDesc", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPAgreemnetMonthsTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPAgreemnetMonthsTitle", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPRemoveUsersWithRequestDesc {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPRemoveUsersWithRequestDesc",
                    resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPRemoveUsersWithRequestTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPRemoveUsersWithRequestTitle",
                    resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPShowGDPRPageDesc {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPShowGDPRPageDesc", resourceCulture);
            }
        }

        public static string GDPRAgreementFormCPShowGDPRPageTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormCPShowGDPRPageTitle", resourceCulture);
            }
        }

        public static string GDPRAgreementFormNotConfirm {
            get {
                return ResourceManager.GetString("GDPRAgreementFormNotConfirm", resourceCulture);
            }
        }

        public static string GDPRAgreementFormNotConfirmQ {
            get {
                return ResourceManager.GetString("GDPRAgreementFormNotConfirmQ", resourceCulture);
            }
        }

        public static string GDPRAgreementFormNotConfirmTT {
            get {
                return ResourceManager.GetString("GDPRAgreementFormNotConfirmTT", resourceCulture);
            }
        }

        public static string GDPRAgreementFormRemoveUser {
            get {
                return ResourceManager.GetString("GDPRAgreementFormRemoveUser", resourceCulture);
            }
        }

        public static string GDPRAgreementFormRemoveUserConfirm {
            get {
                return ResourceManager.GetString("GDPRAgreementFormRemoveUserConfirm", resourceCulture);
            }
        }

        public static string GDPRAgreementFormRemoveUserQ {
            get {
                return ResourceManager.GetString("GDPRAgreementFormRemoveUserQ", resourceCulture);
            }
        }

        public static string GDPRAgreementFormRemoveUserTT {
            get {
                return ResourceManager.GetString("GDPRAgreementFormRemoveUserTT", resourceCulture);
            }
        }

        public static string GDPRAgreementFormTitle {
            get {
                return ResourceManager.GetString("GDPRAgreementFormTitle", resourceCulture);
            }
        }

        public static string GDPRAgreementFormTT {
            get {
                return ResourceManager.GetString("GDPRAgreementFormTT", resourceCulture);
            }
        }

        public static string GDPRAgreementMustCOnfirmBeforeToContinue {
            get {
                return ResourceManager.GetString("GDPRAgreementMustCOnfirmBeforeToContinue", resourceCulture);
            }
        }

        public static string GDPRAgreementPageName {
            get {
                return ResourceManager.GetString("GDPRAgreementPageName", resourceCulture);
            }
        }

        public static string GDPRAgreementRemoveUserError {
            get {
                return ResourceManager.GetString("GDPRAgreementRemoveUserError", resourceCulture);
            }
        }

        public static string GDPRConfirmSuccess {
            get {
                return ResourceManager.GetString("GDPRConfirmSuccess", resourceCulture);
            }
        }

        public static string GDPRRemoveUserWasSuccessFull {
            get {
                return ResourceManager.GetString("GDPRRemoveUserWasSuccessFull", resourceCulture);
            }
        }

        public static string GenerateSitemapGo {
            get {
                return ResourceManager.GetString("GenerateSitemapGo", resourceCulture);
            }
        }

        public static string GenerateSitemapGoTT {
            get {
                return ResourceManager.GetString("GenerateSitemapGoTT", resourceCulture);
            }
        }

        public static string GenerateSitemapWillRecreate {
            get {
                return ResourceManager.GetString("GenerateSitemapWillRecreate", resourceCulture);
            }
        }

        public static string Goods {
            get {
                return ResourceManager.GetString("Goods", resourceCulture);
            }
        }

        public static string Google {
            get {
                return ResourceManager.GetString("Google", resourceCulture);
            }
        }

        public static string GoogleAnalyticsPushEvents {
            get {
                return ResourceManager.GetString("GoogleAnalyticsPushEvents", resourceCulture);
            }
        }

        public static string GooglekLoginBtnRemoveAccTT {
            get {
                return ResourceManager.GetString("GooglekLoginBtnRemoveAccTT", resourceCulture);
            }
        }

        public static string GoogleLogin {
            get {
                return ResourceManager.GetString("GoogleLogin", resourceCulture);
            }
        }

        public static string GoogleLoginBtnTitle {
            get {
                return ResourceManager.GetString("GoogleLoginBtnTitle", resourceCulture);
            }
        }

        public static string GoogleLoginTT {
            get {
                return ResourceManager.GetString("GoogleLoginTT", resourceCulture);
            }
        }

        public static string GoToPageToolTip {
            get {
                return ResourceManager.GetString("GoToPageToolTip", resourceCulture);
            }
        }

        public static string GridViewCheckAllText {
            get {
                return ResourceManager.GetString("GridViewCheckAllText", resourceCulture);
            }
        }

        public static string GridViewDeleteText {
            get {
                return ResourceManager.GetString("GridViewDeleteText", resourceCulture);
            }
        }

        public static string GridViewDeselectAllText {
            get {
                return ResourceManager.GetString("GridViewDeselectAllText", resourceCulture);
            }
        }

        public static string GridViewSelectColumnCheckBoxToolTip {
            get {
                return ResourceManager.GetString("GridViewSelectColumnCheckBoxToolTip", resourceCulture);
            }
        }

        public static string GridViewSelectColumnHeaderText {
            get {
                return ResourceManager.GetString("GridViewSelectColumnHeaderText", resourceCulture);
            }
        }

        public static string GridViewSelectColumnHeaderToolTip {
            get {
                return ResourceManager.GetString("GridViewSelectColumnHeaderToolTip", resourceCulture);
            }
        }

        public static string GridViewSelectColumnTitle {
            get {
                return ResourceManager.GetString("GridViewSelectColumnTitle", resourceCulture);
            }
        }

        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }

        public static string GroupAsRootForNewsletter {
            get {
                return ResourceManager.GetString("GroupAsRootForNewsletter", resourceCulture);
            }
        }

        public static string GroupAsRootForNewsletterTT {
            get {
                return ResourceManager.GetString("GroupAsRootForNewsletterTT", resourceCulture);
            }
        }

        public static string GroupEditModuleDesc {
            get {
                return ResourceManager.GetString("GroupEditModuleDesc", resourceCulture);
            }
        }

        public static string GroupEditModuleName {
            get {
                return ResourceManager.GetString("GroupEditModuleName", resourceCulture);
            }
        }

        public static string GroupNo {
            get {
                return ResourceManager.GetString("GroupNo", resourceCulture);
            }
        }

        public static string GroupNoToolTip {
            get {
                return ResourceManager.GetString("GroupNoToolTip", resourceCulture);
            }
        }

        public static string GroupPersonsType {
            get {
                return ResourceManager.GetString("GroupPersonsType", resourceCulture);
            }
        }

        public static string GroupPersonsTypeToolTip {
            get {
                return ResourceManager.GetString("GroupPersonsTypeToolTip", resourceCulture);
            }
        }

        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }

        public static string GroupsControlValidError {
            get {
                return ResourceManager.GetString("GroupsControlValidError", resourceCulture);
            }
        }

        public static string GroupsControlValidErrorNamed {
            get {
                return ResourceManager.GetString("GroupsControlValidErrorNamed", resourceCulture);
            }
        }

        public static string GroupsCreateChildTT {
            get {
                return ResourceManager.GetString("GroupsCreateChildTT", resourceCulture);
            }
        }

        public static string GroupsModuleDesc {
            get {
                return ResourceManager.GetString("GroupsModuleDesc", resourceCulture);
            }
        }

        public static string GroupsModuleName {
            get {
                return ResourceManager.GetString("GroupsModuleName", resourceCulture);
            }
        }

        public static string HistoryAllPropsValsForTT {
            get {
                return ResourceManager.GetString("HistoryAllPropsValsForTT", resourceCulture);
            }
        }

        public static string HistoryAllPropsValsShowValsTT {
            get {
                return ResourceManager.GetString("HistoryAllPropsValsShowValsTT", resourceCulture);
            }
        }

        public static string HistoryPropvalsViewerDate {
            get {
                return ResourceManager.GetString("HistoryPropvalsViewerDate", resourceCulture);
            }
        }

        public static string HistoryPropvalsViewerShowHistoryPropTT {
            get {
                return ResourceManager.GetString("HistoryPropvalsViewerShowHistoryPropTT", resourceCulture);
            }
        }

        public static string HistoryValsNoPermission {
            get {
                return ResourceManager.GetString("HistoryValsNoPermission", resourceCulture);
            }
        }

        public static string IcDph {
            get {
                return ResourceManager.GetString("IcDph", resourceCulture);
            }
        }

        public static string Ico {
            get {
                return ResourceManager.GetString("Ico", resourceCulture);
            }
        }

        public static string Ident {
            get {
                return ResourceManager.GetString("Ident", resourceCulture);
            }
        }

        public static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }

        public static string ImportColorSchemaSettingsComplete {
            get {
                return ResourceManager.GetString("ImportColorSchemaSettingsComplete", resourceCulture);
            }
        }

        public static string ImportColorSchemaSettingsFailed {
            get {
                return ResourceManager.GetString("ImportColorSchemaSettingsFailed", resourceCulture);
            }
        }

        public static string ImportTemplate {
            get {
                return ResourceManager.GetString("ImportTemplate", resourceCulture);
            }
        }

        public static string ImportTemplateSettingConfirm {
            get {
                return ResourceManager.GetString("ImportTemplateSettingConfirm", resourceCulture);
            }
        }

        public static string ImportTemplateToolTip {
            get {
                return ResourceManager.GetString("ImportTemplateToolTip", resourceCulture);
            }
        }

        public static string ImportThemeColorSchema {
            get {
                return ResourceManager.GetString("ImportThemeColorSchema", resourceCulture);
            }
        }

        public static string ImportThemeColorSchemaSettingConfirm {
            get {
                return ResourceManager.GetString("ImportThemeColorSchemaSettingConfirm", resourceCulture);
            }
        }

        public static string ImportThemeColorSchemaToolTip {
            get {
                return ResourceManager.GetString("ImportThemeColorSchemaToolTip", resourceCulture);
            }
        }

        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }

        public static string Info1 {
            get {
                return ResourceManager.GetString("Info1", resourceCulture);
            }
        }

        public static string Info2 {
            get {
                return ResourceManager.GetString("Info2", resourceCulture);
            }
        }

        public static string Inherited {
            get {
                return ResourceManager.GetString("Inherited", resourceCulture);
            }
        }

        public static string InheritedShort {
            get {
                return ResourceManager.GetString("InheritedShort", resourceCulture);
            }
        }

        public static string InheritSelectedSchemasSuccess {
            get {
                return ResourceManager.GetString("InheritSelectedSchemasSuccess", resourceCulture);
            }
        }

        public static string InsertCommand {
            get {
                return ResourceManager.GetString("InsertCommand", resourceCulture);
            }
        }

        public static string InsertEntryToTable {
            get {
                return ResourceManager.GetString("InsertEntryToTable", resourceCulture);
            }
        }

        public static string InsertNewEmail {
            get {
                return ResourceManager.GetString("InsertNewEmail", resourceCulture);
            }
        }

        public static string InsertNewItem {
            get {
                return ResourceManager.GetString("InsertNewItem", resourceCulture);
            }
        }

        public static string InsertNewPage {
            get {
                return ResourceManager.GetString("InsertNewPage", resourceCulture);
            }
        }

        public static string InsertNewTemplate {
            get {
                return ResourceManager.GetString("InsertNewTemplate", resourceCulture);
            }
        }

        public static string Instagram {
            get {
                return ResourceManager.GetString("Instagram", resourceCulture);
            }
        }

        public static string InstagramPropDesc {
            get {
                return ResourceManager.GetString("InstagramPropDesc", resourceCulture);
            }
        }

        public static string InstallDatabase {
            get {
                return ResourceManager.GetString("InstallDatabase", resourceCulture);
            }
        }

        public static string InstallDatabaseSucessfull {
            get {
                return ResourceManager.GetString("InstallDatabaseSucessfull", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeEasyShop {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeEasyShop", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeEasyShopTT {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeEasyShopTT", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeFacebook {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeFacebook", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeFacebookTT {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeFacebookTT", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeNone {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeNone", resourceCulture);
            }
        }

        public static string InstallDatabaseTypeNoneTT {
            get {
                return ResourceManager.GetString("InstallDatabaseTypeNoneTT", resourceCulture);
            }
        }

        public static string InternalName {
            get {
                return ResourceManager.GetString("InternalName", resourceCulture);
            }
        }

        public static string IntVal {
            get {
                return ResourceManager.GetString("IntVal", resourceCulture);
            }
        }

        public static string InvoiceAddress {
            get {
                return ResourceManager.GetString("InvoiceAddress", resourceCulture);
            }
        }

        public static string ItemNoToolTip {
            get {
                return ResourceManager.GetString("ItemNoToolTip", resourceCulture);
            }
        }

        public static string ItemsCount {
            get {
                return ResourceManager.GetString("ItemsCount", resourceCulture);
            }
        }

        public static string ItemsViewShowGridTT {
            get {
                return ResourceManager.GetString("ItemsViewShowGridTT", resourceCulture);
            }
        }

        public static string ItemsViewShowPicturesTT {
            get {
                return ResourceManager.GetString("ItemsViewShowPicturesTT", resourceCulture);
            }
        }

        public static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }

        public static string Jobs {
            get {
                return ResourceManager.GetString("Jobs", resourceCulture);
            }
        }

        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }

        public static string KeyGenerator {
            get {
                return ResourceManager.GetString("KeyGenerator", resourceCulture);
            }
        }

        public static string Keys {
            get {
                return ResourceManager.GetString("Keys", resourceCulture);
            }
        }

        public static string KeyType {
            get {
                return ResourceManager.GetString("KeyType", resourceCulture);
            }
        }

        public static string KeyWords {
            get {
                return ResourceManager.GetString("KeyWords", resourceCulture);
            }
        }

        public static string LastItemNo {
            get {
                return ResourceManager.GetString("LastItemNo", resourceCulture);
            }
        }

        public static string LastLogin {
            get {
                return ResourceManager.GetString("LastLogin", resourceCulture);
            }
        }

        public static string LastLoginToolTip {
            get {
                return ResourceManager.GetString("LastLoginToolTip", resourceCulture);
            }
        }

        public static string LastPageToolTip {
            get {
                return ResourceManager.GetString("LastPageToolTip", resourceCulture);
            }
        }

        public static string LdfFileSize {
            get {
                return ResourceManager.GetString("LdfFileSize", resourceCulture);
            }
        }

        public static string Link {
            get {
                return ResourceManager.GetString("Link", resourceCulture);
            }
        }

        public static string LinkConnectorAgreement {
            get {
                return ResourceManager.GetString("LinkConnectorAgreement", resourceCulture);
            }
        }

        public static string LinkConnectorAgreementDesc {
            get {
                return ResourceManager.GetString("LinkConnectorAgreementDesc", resourceCulture);
            }
        }

        public static string LinkConnectorFile {
            get {
                return ResourceManager.GetString("LinkConnectorFile", resourceCulture);
            }
        }

        public static string LinkConnectorFileDesc {
            get {
                return ResourceManager.GetString("LinkConnectorFileDesc", resourceCulture);
            }
        }

        public static string LinkConnectorMenu {
            get {
                return ResourceManager.GetString("LinkConnectorMenu", resourceCulture);
            }
        }

        public static string LinkConnectorMenuDesc {
            get {
                return ResourceManager.GetString("LinkConnectorMenuDesc", resourceCulture);
            }
        }

        public static string LinkConnectorPage {
            get {
                return ResourceManager.GetString("LinkConnectorPage", resourceCulture);
            }
        }

        public static string LinkConnectorPageDesc {
            get {
                return ResourceManager.GetString("LinkConnectorPageDesc", resourceCulture);
            }
        }

        public static string LinkConnectorPersons {
            get {
                return ResourceManager.GetString("LinkConnectorPersons", resourceCulture);
            }
        }

        public static string LinkConnectorPersonsDesc {
            get {
                return ResourceManager.GetString("LinkConnectorPersonsDesc", resourceCulture);
            }
        }

        public static string LoadNextPageItems {
            get {
                return ResourceManager.GetString("LoadNextPageItems", resourceCulture);
            }
        }

        public static string LocalBussinesSchemaType {
            get {
                return ResourceManager.GetString("LocalBussinesSchemaType", resourceCulture);
            }
        }

        public static string LocalBussinesSchemaTypeTT {
            get {
                return ResourceManager.GetString("LocalBussinesSchemaTypeTT", resourceCulture);
            }
        }

        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }

        public static string LogEditModuleDesc {
            get {
                return ResourceManager.GetString("LogEditModuleDesc", resourceCulture);
            }
        }

        public static string LogEditModuleName {
            get {
                return ResourceManager.GetString("LogEditModuleName", resourceCulture);
            }
        }

        public static string LoginBadNameOrPassword {
            get {
                return ResourceManager.GetString("LoginBadNameOrPassword", resourceCulture);
            }
        }

        public static string LoginBadNameOrPasswordAndWarning {
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordAndWarning", resourceCulture);
            }
        }

        public static string LoginBadNameOrPasswordAndWarningEmail {
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordAndWarningEmail", resourceCulture);
            }
        }

        public static string LoginBadNameOrPasswordAndWarningEmailShort {
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordAndWarningEmailShort",
                    resourceCulture);
            }
        }

        public static string LoginBadNameOrPasswordAndWarningShort {
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordAndWarningShort", resourceCulture);
            }
        }

        public static string LoginBadNameOrPasswordShort {
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordShort", resourceCulture);
            }
        }

        public static string LoginBoxLoginAndRegisterTitle {
            get {
                return ResourceManager.GetString("LoginBoxLoginAndRegisterTitle", resourceCulture);
            }
        }

        public static string LoginBoxLoginByFacebook {
            get {
                return ResourceManager.GetString("LoginBoxLoginByFacebook", resourceCulture);
            }
        }

        public static string LoginBoxLoginByFacebookTT {
            get {
                return ResourceManager.GetString("LoginBoxLoginByFacebookTT", resourceCulture);
            }
        }

        public static string LoginBoxLoginByGoogle {
            get {
                return ResourceManager.GetString("LoginBoxLoginByGoogle", resourceCulture);
            }
        }

        public static string LoginBoxLoginByGoogleTT {
            get {
                return ResourceManager.GetString("LoginBoxLoginByGoogleTT", resourceCulture);
            }
        }

        public static string LoginBoxLoginByProvider {
            get {
                return ResourceManager.GetString("LoginBoxLoginByProvider", resourceCulture);
            }
        }

        public static string LoginBoxLoginByProviderTT {
            get {
                return ResourceManager.GetString("LoginBoxLoginByProviderTT", resourceCulture);
            }
        }

        public static string LoginBoxModuleDesc {
            get {
                return ResourceManager.GetString("LoginBoxModuleDesc", resourceCulture);
            }
        }

        public static string LoginBoxModuleName {
            get {
                return ResourceManager.GetString("LoginBoxModuleName", resourceCulture);
            }
        }

        public static string LoginBoxSimpleLoginFailed {
            get {
                return ResourceManager.GetString("LoginBoxSimpleLoginFailed", resourceCulture);
            }
        }

        public static string LoginBoxSimpleLoginFailedLong {
            get {
                return ResourceManager.GetString("LoginBoxSimpleLoginFailedLong", resourceCulture);
            }
        }

        public static string LoginLogin {
            get {
                return ResourceManager.GetString("LoginLogin", resourceCulture);
            }
        }

        public static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }

        public static string LoginNameToolTip {
            get {
                return ResourceManager.GetString("LoginNameToolTip", resourceCulture);
            }
        }

        public static string LoginNormalLogin {
            get {
                return ResourceManager.GetString("LoginNormalLogin", resourceCulture);
            }
        }

        public static string LoginNormalLoginTT {
            get {
                return ResourceManager.GetString("LoginNormalLoginTT", resourceCulture);
            }
        }

        public static string LoginPassword {
            get {
                return ResourceManager.GetString("LoginPassword", resourceCulture);
            }
        }

        public static string LoginPasswordToolTip {
            get {
                return ResourceManager.GetString("LoginPasswordToolTip", resourceCulture);
            }
        }

        public static string LoginRememberPassword {
            get {
                return ResourceManager.GetString("LoginRememberPassword", resourceCulture);
            }
        }

        public static string LoginRememberPasswordShort {
            get {
                return ResourceManager.GetString("LoginRememberPasswordShort", resourceCulture);
            }
        }

        public static string LoginRememberPasswordShortToolTip {
            get {
                return ResourceManager.GetString("LoginRememberPasswordShortToolTip", resourceCulture);
            }
        }

        public static string LoginsCount {
            get {
                return ResourceManager.GetString("LoginsCount", resourceCulture);
            }
        }

        public static string LoginsCountShort {
            get {
                return ResourceManager.GetString("LoginsCountShort", resourceCulture);
            }
        }

        public static string LoginsCountToolTip {
            get {
                return ResourceManager.GetString("LoginsCountToolTip", resourceCulture);
            }
        }

        public static string LoginStatusModuleDesc {
            get {
                return ResourceManager.GetString("LoginStatusModuleDesc", resourceCulture);
            }
        }

        public static string LoginStatusModuleName {
            get {
                return ResourceManager.GetString("LoginStatusModuleName", resourceCulture);
            }
        }

        public static string LoginStatusShowSeparator {
            get {
                return ResourceManager.GetString("LoginStatusShowSeparator", resourceCulture);
            }
        }

        public static string LoginText {
            get {
                return ResourceManager.GetString("LoginText", resourceCulture);
            }
        }

        public static string LoginTitle {
            get {
                return ResourceManager.GetString("LoginTitle", resourceCulture);
            }
        }

        public static string LoginWithFacebookLoginEx {
            get {
                return ResourceManager.GetString("LoginWithFacebookLoginEx", resourceCulture);
            }
        }

        public static string LoginWithFoursquareLoginEx {
            get {
                return ResourceManager.GetString("LoginWithFoursquareLoginEx", resourceCulture);
            }
        }

        public static string LoginWithGoogleLoginEx {
            get {
                return ResourceManager.GetString("LoginWithGoogleLoginEx", resourceCulture);
            }
        }

        public static string Logoff {
            get {
                return ResourceManager.GetString("Logoff", resourceCulture);
            }
        }

        public static string LogoutMessageDetail {
            get {
                return ResourceManager.GetString("LogoutMessageDetail", resourceCulture);
            }
        }

        public static string LogoutMessageMessage {
            get {
                return ResourceManager.GetString("LogoutMessageMessage", resourceCulture);
            }
        }

        public static string LogoutMessageTitle {
            get {
                return ResourceManager.GetString("LogoutMessageTitle", resourceCulture);
            }
        }

        public static string LogoutModuleDesc {
            get {
                return ResourceManager.GetString("LogoutModuleDesc", resourceCulture);
            }
        }

        public static string LogoutModuleName {
            get {
                return ResourceManager.GetString("LogoutModuleName", resourceCulture);
            }
        }

        public static string LogoutText {
            get {
                return ResourceManager.GetString("LogoutText", resourceCulture);
            }
        }

        public static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }

        public static string LogsClearAppCache {
            get {
                return ResourceManager.GetString("LogsClearAppCache", resourceCulture);
            }
        }

        public static string LogsClearAppCacheConfirmQ {
            get {
                return ResourceManager.GetString("LogsClearAppCacheConfirmQ", resourceCulture);
            }
        }

        public static string LogsClearAppCacheTT {
            get {
                return ResourceManager.GetString("LogsClearAppCacheTT", resourceCulture);
            }
        }

        public static string LogsFilterIP {
            get {
                return ResourceManager.GetString("LogsFilterIP", resourceCulture);
            }
        }

        public static string LogsFilterIPTT {
            get {
                return ResourceManager.GetString("LogsFilterIPTT", resourceCulture);
            }
        }

        public static string LogsFilterText {
            get {
                return ResourceManager.GetString("LogsFilterText", resourceCulture);
            }
        }

        public static string LogsFilterTextTT {
            get {
                return ResourceManager.GetString("LogsFilterTextTT", resourceCulture);
            }
        }

        public static string LogsModuleDesc {
            get {
                return ResourceManager.GetString("LogsModuleDesc", resourceCulture);
            }
        }

        public static string LogsModuleName {
            get {
                return ResourceManager.GetString("LogsModuleName", resourceCulture);
            }
        }

        public static string LogsOpenInstall {
            get {
                return ResourceManager.GetString("LogsOpenInstall", resourceCulture);
            }
        }

        public static string LogsOpenInstallTT {
            get {
                return ResourceManager.GetString("LogsOpenInstallTT", resourceCulture);
            }
        }

        public static string LogsRestartMultiTenantServiceAppWarning {
            get {
                return ResourceManager.GetString("LogsRestartMultiTenantServiceAppWarning", resourceCulture);
            }
        }

        public static string LogsTT {
            get {
                return ResourceManager.GetString("LogsTT", resourceCulture);
            }
        }

        public static string LogsUpdateLicencesSuccessfull {
            get {
                return ResourceManager.GetString("LogsUpdateLicencesSuccessfull", resourceCulture);
            }
        }

        public static string LowPermission {
            get {
                return ResourceManager.GetString("LowPermission", resourceCulture);
            }
        }

        public static string LowPermissionAnnonym {
            get {
                return ResourceManager.GetString("LowPermissionAnnonym", resourceCulture);
            }
        }
    }
}
