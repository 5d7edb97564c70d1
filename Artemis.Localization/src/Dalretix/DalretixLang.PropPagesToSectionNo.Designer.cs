namespace Artemis.Localization.Dalretix {
    /// <summary>
    ///   Třída pro vyhledávání prostředků s vazbou na řetězce atd.
    /// </summary>
    // Tato třída byla automaticky vygenerována knihovnou StronglyTypedResourceBuilder
    // třídou pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spusťte nástroj ResGen
    // s možností /str nebo přestavte projekt VS.
    public partial class DalretixLang {
        
        public static string PropPagesIdsSelectAddNew {
            get {
                return ResourceManager.GetString("PropPagesIdsSelectAddNew", resourceCulture);
            }
        }
        
        public static string PropPagesIdsSelectDesc {
            get {
                return ResourceManager.GetString("PropPagesIdsSelectDesc", resourceCulture);
            }
        }

        public static string PropPagesIdsSelectSelectPageDialog {
            get {
                return ResourceManager.GetString("PropPagesIdsSelectSelectPageDialog", resourceCulture);
            }
        }
        
        public static string PropPagesIdsSelectTitle {
            get {
                return ResourceManager.GetString("PropPagesIdsSelectTitle", resourceCulture);
            }
        }
        
        public static string PropPersonsIdsSelectAddNew {
            get {
                return ResourceManager.GetString("PropPersonsIdsSelectAddNew", resourceCulture);
            }
        }

        public static string PropPersonsIdsSelectDesc {
            get {
                return ResourceManager.GetString("PropPersonsIdsSelectDesc", resourceCulture);
            }
        }

        public static string PropPersonsIdsSelectTitle {
            get {
                return ResourceManager.GetString("PropPersonsIdsSelectTitle", resourceCulture);
            }
        }

        public static string PropsAlowAutomaticSetValue {
            get {
                return ResourceManager.GetString("PropsAlowAutomaticSetValue", resourceCulture);
            }
        }
        
        public static string PropsAlowSetvalue {
            get {
                return ResourceManager.GetString("PropsAlowSetvalue", resourceCulture);
            }
        }
        
        public static string PropsCnt {
            get {
                return ResourceManager.GetString("PropsCnt", resourceCulture);
            }
        }
        
        public static string PropsGroups {
            get {
                return ResourceManager.GetString("PropsGroups", resourceCulture);
            }
        }
        
        public static string PropsGroupsTT {
            get {
                return ResourceManager.GetString("PropsGroupsTT", resourceCulture);
            }
        }
        
        public static string PropSimplePasswordName {
            get {
                return ResourceManager.GetString("PropSimplePasswordName", resourceCulture);
            }
        }
        
        public static string PropSimplePasswordNameDesc {
            get {
                return ResourceManager.GetString("PropSimplePasswordNameDesc", resourceCulture);
            }
        }

        public static string PropsModuleDesc {
            get {
                return ResourceManager.GetString("PropsModuleDesc", resourceCulture);
            }
        }
        
        public static string PropsModuleName {
            get {
                return ResourceManager.GetString("PropsModuleName", resourceCulture);
            }
        }
        
        public static string PropSourceComanyParent {
            get {
                return ResourceManager.GetString("PropSourceComanyParent", resourceCulture);
            }
        }
        
        public static string PropSourceComanyParentTT {
            get {
                return ResourceManager.GetString("PropSourceComanyParentTT", resourceCulture);
            }
        }
        
        public static string PropSourceCompanyMyself {
            get {
                return ResourceManager.GetString("PropSourceCompanyMyself", resourceCulture);
            }
        }

        public static string PropSourceCompanyMyselfTT {
            get {
                return ResourceManager.GetString("PropSourceCompanyMyselfTT", resourceCulture);
            }
        }

        public static string PropSourceDocumentAdmin {
            get {
                return ResourceManager.GetString("PropSourceDocumentAdmin", resourceCulture);
            }
        }
        
        public static string PropSourceDocumentAdminTT {
            get {
                return ResourceManager.GetString("PropSourceDocumentAdminTT", resourceCulture);
            }
        }
        
        public static string PropSourceDocumentMyself {
            get {
                return ResourceManager.GetString("PropSourceDocumentMyself", resourceCulture);
            }
        }
        
        public static string PropSourceDocumentMyselfTT {
            get {
                return ResourceManager.GetString("PropSourceDocumentMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSourceGroupMyself {
            get {
                return ResourceManager.GetString("PropSourceGroupMyself", resourceCulture);
            }
        }
        
        public static string PropSourceGroupMyselfTT {
            get {
                return ResourceManager.GetString("PropSourceGroupMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSourceMenuMyself {
            get {
                return ResourceManager.GetString("PropSourceMenuMyself", resourceCulture);
            }
        }
        
        public static string PropSourceMenuMyselfTT {
            get {
                return ResourceManager.GetString("PropSourceMenuMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSourceMyself {
            get {
                return ResourceManager.GetString("PropSourceMyself", resourceCulture);
            }
        }
        
        public static string PropSourceMyselfTT {
            get {
                return ResourceManager.GetString("PropSourceMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSourcePageAutor {
            get {
                return ResourceManager.GetString("PropSourcePageAutor", resourceCulture);
            }
        }
        
        public static string PropSourcePageAutorTT {
            get {
                return ResourceManager.GetString("PropSourcePageAutorTT", resourceCulture);
            }
        }
        
        public static string PropSourcePageMyself {
            get {
                return ResourceManager.GetString("PropSourcePageMyself", resourceCulture);
            }
        }
        
        public static string PropSourcePageMyselfTT {
            get {
                return ResourceManager.GetString("PropSourcePageMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSourcePersonCompany {
            get {
                return ResourceManager.GetString("PropSourcePersonCompany", resourceCulture);
            }
        }
        
        public static string PropSourcePersonCompanyTT {
            get {
                return ResourceManager.GetString("PropSourcePersonCompanyTT", resourceCulture);
            }
        }
        
        public static string PropSourcePersonMyself {
            get {
                return ResourceManager.GetString("PropSourcePersonMyself", resourceCulture);
            }
        }
        
        public static string PropSourcePersonMyselfTT {
            get {
                return ResourceManager.GetString("PropSourcePersonMyselfTT", resourceCulture);
            }
        }
        
        public static string PropSparse {
            get {
                return ResourceManager.GetString("PropSparse", resourceCulture);
            }
        }

        public static string PropSparseToolTip {
            get {
                return ResourceManager.GetString("PropSparseToolTip", resourceCulture);
            }
        }
        
        public static string PropTyp {
            get {
                return ResourceManager.GetString("PropTyp", resourceCulture);
            }
        }

        public static string PropType {
            get {
                return ResourceManager.GetString("PropType", resourceCulture);
            }
        }

        public static string PropTypeToolTip {
            get {
                return ResourceManager.GetString("PropTypeToolTip", resourceCulture);
            }
        }

        public static string PropUrlAddressAdd {
            get {
                return ResourceManager.GetString("PropUrlAddressAdd", resourceCulture);
            }
        }

        public static string PropValEditDescription {
            get {
                return ResourceManager.GetString("PropValEditDescription", resourceCulture);
            }
        }
        
        public static string PropValEditName {
            get {
                return ResourceManager.GetString("PropValEditName", resourceCulture);
            }
        }
        
        public static string PropValEditPropIsNotSet {
            get {
                return ResourceManager.GetString("PropValEditPropIsNotSet", resourceCulture);
            }
        }

        public static string PropValPersonEditPerson {
            get {
                return ResourceManager.GetString("PropValPersonEditPerson", resourceCulture);
            }
        }
        
        public static string PropValPersonEmail {
            get {
                return ResourceManager.GetString("PropValPersonEmail", resourceCulture);
            }
        }
        
        public static string PropValPersonEmailTT {
            get {
                return ResourceManager.GetString("PropValPersonEmailTT", resourceCulture);
            }
        }
        
        public static string PropValPersonFullName {
            get {
                return ResourceManager.GetString("PropValPersonFullName", resourceCulture);
            }
        }
        
        public static string PropValPersonFullNameTT {
            get {
                return ResourceManager.GetString("PropValPersonFullNameTT", resourceCulture);
            }
        }
        
        public static string PropValPersonPlainPswd {
            get {
                return ResourceManager.GetString("PropValPersonPlainPswd", resourceCulture);
            }
        }
        
        public static string PropValPersoPlainPswdShow {
            get {
                return ResourceManager.GetString("PropValPersoPlainPswdShow", resourceCulture);
            }
        }
        
        public static string PropValPersoPlainPswdShowTT {
            get {
                return ResourceManager.GetString("PropValPersoPlainPswdShowTT", resourceCulture);
            }
        }
        
        public static string PropvalsEditAddText {
            get {
                return ResourceManager.GetString("PropvalsEditAddText", resourceCulture);
            }
        }
        
        public static string PropvalsEditAddVal {
            get {
                return ResourceManager.GetString("PropvalsEditAddVal", resourceCulture);
            }
        }

        public static string PropvalsEditAddValBtn {
            get {
                return ResourceManager.GetString("PropvalsEditAddValBtn", resourceCulture);
            }
        }
        
        public static string PropvalsEditOpenDialogvals {
            get {
                return ResourceManager.GetString("PropvalsEditOpenDialogvals", resourceCulture);
            }
        }
        
        public static string PropvalsEditPropName {
            get {
                return ResourceManager.GetString("PropvalsEditPropName", resourceCulture);
            }
        }

        public static string PropvalsEditSelectAllVals {
            get {
                return ResourceManager.GetString("PropvalsEditSelectAllVals", resourceCulture);
            }
        }
        
        public static string PropValsGridName {
            get {
                return ResourceManager.GetString("PropValsGridName", resourceCulture);
            }
        }
        
        public static string PropValsGridNameDescription {
            get {
                return ResourceManager.GetString("PropValsGridNameDescription", resourceCulture);
            }
        }
        
        public static string PropValsNameForEdit {
            get {
                return ResourceManager.GetString("PropValsNameForEdit", resourceCulture);
            }
        }
        
        public static string PropValsPersonActiveTT {
            get {
                return ResourceManager.GetString("PropValsPersonActiveTT", resourceCulture);
            }
        }
        
        public static string PropValsPersonCopyEmailTT {
            get {
                return ResourceManager.GetString("PropValsPersonCopyEmailTT", resourceCulture);
            }
        }
        
        public static string PropValsPersonCopyPasswordTT {
            get {
                return ResourceManager.GetString("PropValsPersonCopyPasswordTT", resourceCulture);
            }
        }
        
        public static string PropValsTitle {
            get {
                return ResourceManager.GetString("PropValsTitle", resourceCulture);
            }
        }
        
        public static string PropValsUrlAdress {
            get {
                return ResourceManager.GetString("PropValsUrlAdress", resourceCulture);
            }
        }
        
        public static string PropvalsUrlAdresses {
            get {
                return ResourceManager.GetString("PropvalsUrlAdresses", resourceCulture);
            }
        }
        
        public static string PropValue {
            get {
                return ResourceManager.GetString("PropValue", resourceCulture);
            }
        }

        public static string PropValueColorBackGround {
            get {
                return ResourceManager.GetString("PropValueColorBackGround", resourceCulture);
            }
        }

        public static string PropValueColorForeGround {
            get {
                return ResourceManager.GetString("PropValueColorForeGround", resourceCulture);
            }
        }

        public static string Psc {
            get {
                return ResourceManager.GetString("Psc", resourceCulture);
            }
        }
        
        public static string PSIAllowFor {
            get {
                return ResourceManager.GetString("PSIAllowFor", resourceCulture);
            }
        }
        
        public static string PSICreator {
            get {
                return ResourceManager.GetString("PSICreator", resourceCulture);
            }
        }

        public static string PSIEndPublishing {
            get {
                return ResourceManager.GetString("PSIEndPublishing", resourceCulture);
            }
        }
        
        public static string PSIFrontPage {
            get {
                return ResourceManager.GetString("PSIFrontPage", resourceCulture);
            }
        }
        
        public static string PSIFrontPageTitle {
            get {
                return ResourceManager.GetString("PSIFrontPageTitle", resourceCulture);
            }
        }
        
        public static string PSIPageGroups {
            get {
                return ResourceManager.GetString("PSIPageGroups", resourceCulture);
            }
        }

        public static string PSIPublic {
            get {
                return ResourceManager.GetString("PSIPublic", resourceCulture);
            }
        }
        
        public static string PSIStartPublishing {
            get {
                return ResourceManager.GetString("PSIStartPublishing", resourceCulture);
            }
        }
        
        public static string PSITitle {
            get {
                return ResourceManager.GetString("PSITitle", resourceCulture);
            }
        }

        public static string Published {
            get {
                return ResourceManager.GetString("Published", resourceCulture);
            }
        }
        
        public static string PublishingDate {
            get {
                return ResourceManager.GetString("PublishingDate", resourceCulture);
            }
        }
        
        public static string QrCodeGeneratorEmptyData {
            get {
                return ResourceManager.GetString("QrCodeGeneratorEmptyData", resourceCulture);
            }
        }
        
        public static string QrCodeGeneratorEmptyPath {
            get {
                return ResourceManager.GetString("QrCodeGeneratorEmptyPath", resourceCulture);
            }
        }
        
        public static string QrCodeGeneratorEmptyWidth {
            get {
                return ResourceManager.GetString("QrCodeGeneratorEmptyWidth", resourceCulture);
            }
        }
        
        public static string QueryParameters {
            get {
                return ResourceManager.GetString("QueryParameters", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorGeneratePass {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorGeneratePass", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorGeneratePassTextBoxTT {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorGeneratePassTextBoxTT", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorGeneratePassTT {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorGeneratePassTT", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorLength {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorLength", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorLengthTT {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorLengthTT", resourceCulture);
            }
        }
        
        public static string RandomPasswordGeneratorRandomPass {
            get {
                return ResourceManager.GetString("RandomPasswordGeneratorRandomPass", resourceCulture);
            }
        }
        
        public static string Redirectors {
            get {
                return ResourceManager.GetString("Redirectors", resourceCulture);
            }
        }

        public static string RedirectToReturnUrl {
            get {
                return ResourceManager.GetString("RedirectToReturnUrl", resourceCulture);
            }
        }

        public static string ReferenceProperty {
            get {
                return ResourceManager.GetString("ReferenceProperty", resourceCulture);
            }
        }

        public static string RefMenu {
            get {
                return ResourceManager.GetString("RefMenu", resourceCulture);
            }
        }
        
        public static string RefMenuToolTip {
            get {
                return ResourceManager.GetString("RefMenuToolTip", resourceCulture);
            }
        }
        
        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        public static string RefreshLicences {
            get {
                return ResourceManager.GetString("RefreshLicences", resourceCulture);
            }
        }
        
        public static string RefreshLicencesTT {
            get {
                return ResourceManager.GetString("RefreshLicencesTT", resourceCulture);
            }
        }

        public static string RegisteredClassDatabaseUpdate {
            get {
                return ResourceManager.GetString("RegisteredClassDatabaseUpdate", resourceCulture);
            }
        }
        
        public static string RegisteredClassMenuAction {
            get {
                return ResourceManager.GetString("RegisteredClassMenuAction", resourceCulture);
            }
        }
        
        public static string RegisteredClassTicketChange {
            get {
                return ResourceManager.GetString("RegisteredClassTicketChange", resourceCulture);
            }
        }
        
        public static string RegisteredClassTicketForgot {
            get {
                return ResourceManager.GetString("RegisteredClassTicketForgot", resourceCulture);
            }
        }
        
        public static string RegisteredClassTicketValidator {
            get {
                return ResourceManager.GetString("RegisteredClassTicketValidator", resourceCulture);
            }
        }

        public static string RegisterEmailToAddProductConfirmBtnText {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductConfirmBtnText", resourceCulture);
            }
        }
        
        public static string RegisterEmailToAddProductConfirmEmailToAddProduct {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductConfirmEmailToAddProduct", resourceCulture);
            }
        }
        
        public static string RegisterEmailToAddProductEmailForRegisterProduct {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductEmailForRegisterProduct", resourceCulture);
            }
        }
        
        public static string RegisterEmailToAddProductLogin {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductLogin", resourceCulture);
            }
        }
        
        public static string RegisterEmailToAddProductLoginGiveAnEmail {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductLoginGiveAnEmail", resourceCulture);
            }
        }
        
        public static string RegisterEmailToAddProductLoginOrGiveAnEmail {
            get {
                return ResourceManager.GetString("RegisterEmailToAddProductLoginOrGiveAnEmail", resourceCulture);
            }
        }
        
        public static string RegistrationSettings {
            get {
                return ResourceManager.GetString("RegistrationSettings", resourceCulture);
            }
        }
        
        public static string RegistrationSettingsToolTip {
            get {
                return ResourceManager.GetString("RegistrationSettingsToolTip", resourceCulture);
            }
        }

        public static string ReloadUpdateTypeAndRecordId {
            get {
                return ResourceManager.GetString("ReloadUpdateTypeAndRecordId", resourceCulture);
            }
        }
        
        public static string RemoveCustomSelected {
            get {
                return ResourceManager.GetString("RemoveCustomSelected", resourceCulture);
            }
        }

        public static string RemoveCustomSelectedShort {
            get {
                return ResourceManager.GetString("RemoveCustomSelectedShort", resourceCulture);
            }
        }
        
        public static string RemoveExternalProviderQ {
            get {
                return ResourceManager.GetString("RemoveExternalProviderQ", resourceCulture);
            }
        }

        public static string RemovePageSelected {
            get {
                return ResourceManager.GetString("RemovePageSelected", resourceCulture);
            }
        }
        
        public static string RemoveUserJobRequest {
            get {
                return ResourceManager.GetString("RemoveUserJobRequest", resourceCulture);
            }
        }
        
        public static string RenderTitleAsLink {
            get {
                return ResourceManager.GetString("RenderTitleAsLink", resourceCulture);
            }
        }
        
        public static string RenderTitleLinkClass {
            get {
                return ResourceManager.GetString("RenderTitleLinkClass", resourceCulture);
            }
        }
        
        public static string RenderTitleLinkClassInlineStyle {
            get {
                return ResourceManager.GetString("RenderTitleLinkClassInlineStyle", resourceCulture);
            }
        }
        
        public static string RenderTitleLinkId {
            get {
                return ResourceManager.GetString("RenderTitleLinkId", resourceCulture);
            }
        }
        
        public static string RenderTitleLinkUrl {
            get {
                return ResourceManager.GetString("RenderTitleLinkUrl", resourceCulture);
            }
        }
        
        public static string RenderTitleLinkUrlTT {
            get {
                return ResourceManager.GetString("RenderTitleLinkUrlTT", resourceCulture);
            }
        }
        
        public static string RenderTitleToSameContent {
            get {
                return ResourceManager.GetString("RenderTitleToSameContent", resourceCulture);
            }
        }

        public static string RenderTitleToSameContentTT {
            get {
                return ResourceManager.GetString("RenderTitleToSameContentTT", resourceCulture);
            }
        }

        public static string RenderWebPartExtendedMode {
            get {
                return ResourceManager.GetString("RenderWebPartExtendedMode", resourceCulture);
            }
        }
        
        public static string RenderWebPartExtendedModeTT {
            get {
                return ResourceManager.GetString("RenderWebPartExtendedModeTT", resourceCulture);
            }
        }
        
        public static string RenderWebPartTagToSameContent {
            get {
                return ResourceManager.GetString("RenderWebPartTagToSameContent", resourceCulture);
            }
        }
        
        public static string RenderWebPartTitle {
            get {
                return ResourceManager.GetString("RenderWebPartTitle", resourceCulture);
            }
        }
        
        public static string RenderWebPartTo {
            get {
                return ResourceManager.GetString("RenderWebPartTo", resourceCulture);
            }
        }

        public static string ReomveCampaignForPerson {
            get {
                return ResourceManager.GetString("ReomveCampaignForPerson", resourceCulture);
            }
        }
        
        public static string ResidenceAddress {
            get {
                return ResourceManager.GetString("ResidenceAddress", resourceCulture);
            }
        }
        
        public static string RestartAppCommand {
            get {
                return ResourceManager.GetString("RestartAppCommand", resourceCulture);
            }
        }
        
        public static string RestartAppCommandTT {
            get {
                return ResourceManager.GetString("RestartAppCommandTT", resourceCulture);
            }
        }
        
        public static string RestartAppConfirm {
            get {
                return ResourceManager.GetString("RestartAppConfirm", resourceCulture);
            }
        }
        
        public static string RestartWarningModuleDesc {
            get {
                return ResourceManager.GetString("RestartWarningModuleDesc", resourceCulture);
            }
        }
        
        public static string RestartWarningModuleName {
            get {
                return ResourceManager.GetString("RestartWarningModuleName", resourceCulture);
            }
        }
        
        public static string RestartWholeAppCommand {
            get {
                return ResourceManager.GetString("RestartWholeAppCommand", resourceCulture);
            }
        }
        
        public static string RestartWholeAppCommandTT {
            get {
                return ResourceManager.GetString("RestartWholeAppCommandTT", resourceCulture);
            }
        }
        
        public static string RestartWholeAppConfirm {
            get {
                return ResourceManager.GetString("RestartWholeAppConfirm", resourceCulture);
            }
        }

        public static string ResultsPerPage {
            get {
                return ResourceManager.GetString("ResultsPerPage", resourceCulture);
            }
        }

        public static string RoutePageGroupName {
            get {
                return ResourceManager.GetString("RoutePageGroupName", resourceCulture);
            }
        }
        
        public static string RoutePageName {
            get {
                return ResourceManager.GetString("RoutePageName", resourceCulture);
            }
        }

        public static string RoutePersonName {
            get {
                return ResourceManager.GetString("RoutePersonName", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppAnonymUsers {
            get {
                return ResourceManager.GetString("RunningMultipleAppAnonymUsers", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppAnonymUsersTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppAnonymUsersTT", resourceCulture);
            }
        }

        public static string RunningMultipleAppApplicationOpenedSessionsTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppApplicationOpenedSessionsTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppCurrentRunningApp {
            get {
                return ResourceManager.GetString("RunningMultipleAppCurrentRunningApp", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppId {
            get {
                return ResourceManager.GetString("RunningMultipleAppId", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppIdent {
            get {
                return ResourceManager.GetString("RunningMultipleAppIdent", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppRunningFrom {
            get {
                return ResourceManager.GetString("RunningMultipleAppRunningFrom", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppShowApplicationLogsTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppShowApplicationLogsTT", resourceCulture);
            }
        }

        public static string RunningMultipleAppShowApplicationTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppShowApplicationTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppShowCustomerDashboardTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppShowCustomerDashboardTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedAdministrators {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedAdministrators", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedAdministratorsTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedAdministratorsTT", resourceCulture);
            }
        }

        public static string RunningMultipleAppSignedEditors {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedEditors", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedEditorsTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedEditorsTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedSuperAdministrators {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedSuperAdministrators", resourceCulture);
            }
        }

        public static string RunningMultipleAppSignedSuperAdministratorsTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedSuperAdministratorsTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedUsers {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedUsers", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppSignedUsersTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppSignedUsersTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppStartStateAppTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppStartStateAppTT", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppTurnOffApp {
            get {
                return ResourceManager.GetString("RunningMultipleAppTurnOffApp", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppTurnOffApplicationNotFound {
            get {
                return ResourceManager.GetString("RunningMultipleAppTurnOffApplicationNotFound", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppTurnOffApplicationSuccess {
            get {
                return ResourceManager.GetString("RunningMultipleAppTurnOffApplicationSuccess", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppTurnOffAppQ {
            get {
                return ResourceManager.GetString("RunningMultipleAppTurnOffAppQ", resourceCulture);
            }
        }
        
        public static string RunningMultipleAppTurnOffAppTT {
            get {
                return ResourceManager.GetString("RunningMultipleAppTurnOffAppTT", resourceCulture);
            }
        }

        public static string RunningMultipleRunningApplications {
            get {
                return ResourceManager.GetString("RunningMultipleRunningApplications", resourceCulture);
            }
        }
        
        public static string RunUpdateDatabase {
            get {
                return ResourceManager.GetString("RunUpdateDatabase", resourceCulture);
            }
        }

        public static string RunUpdateDatabaseToolTip {
            get {
                return ResourceManager.GetString("RunUpdateDatabaseToolTip", resourceCulture);
            }
        }

        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveCommand {
            get {
                return ResourceManager.GetString("SaveCommand", resourceCulture);
            }
        }
        
        public static string SaveDeliveryAddress {
            get {
                return ResourceManager.GetString("SaveDeliveryAddress", resourceCulture);
            }
        }
        
        public static string SaveReturnToTemplate {
            get {
                return ResourceManager.GetString("SaveReturnToTemplate", resourceCulture);
            }
        }
        
        public static string SaveReturnToTemplateTT {
            get {
                return ResourceManager.GetString("SaveReturnToTemplateTT", resourceCulture);
            }
        }
        
        public static string SaveTaskButton {
            get {
                return ResourceManager.GetString("SaveTaskButton", resourceCulture);
            }
        }
        
        public static string SaveTaskToolTip {
            get {
                return ResourceManager.GetString("SaveTaskToolTip", resourceCulture);
            }
        }
        
        public static string SaveTemplateSettingsComplete {
            get {
                return ResourceManager.GetString("SaveTemplateSettingsComplete", resourceCulture);
            }
        }
        
        public static string Schema {
            get {
                return ResourceManager.GetString("Schema", resourceCulture);
            }
        }
        
        public static string SchemaCopy {
            get {
                return ResourceManager.GetString("SchemaCopy", resourceCulture);
            }
        }
        
        public static string SchemaInherit {
            get {
                return ResourceManager.GetString("SchemaInherit", resourceCulture);
            }
        }
        
        public static string SchemaItems {
            get {
                return ResourceManager.GetString("SchemaItems", resourceCulture);
            }
        }
        
        public static string Schemas {
            get {
                return ResourceManager.GetString("Schemas", resourceCulture);
            }
        }
        
        public static string SearchedText {
            get {
                return ResourceManager.GetString("SearchedText", resourceCulture);
            }
        }

        public static string SearchedTextToolTip {
            get {
                return ResourceManager.GetString("SearchedTextToolTip", resourceCulture);
            }
        }
        
        public static string SearchResultsDesc {
            get {
                return ResourceManager.GetString("SearchResultsDesc", resourceCulture);
            }
        }
        
        public static string SearchResultsName {
            get {
                return ResourceManager.GetString("SearchResultsName", resourceCulture);
            }
        }
        
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
        
        public static string SectionDescriptionToolTip {
            get {
                return ResourceManager.GetString("SectionDescriptionToolTip", resourceCulture);
            }
        }
        
        public static string SectionDisallow {
            get {
                return ResourceManager.GetString("SectionDisallow", resourceCulture);
            }
        }
        
        public static string SectionDisallowTT {
            get {
                return ResourceManager.GetString("SectionDisallowTT", resourceCulture);
            }
        }
        
        public static string SectionEditModuleDesc {
            get {
                return ResourceManager.GetString("SectionEditModuleDesc", resourceCulture);
            }
        }
        
        public static string SectionEditModuleName {
            get {
                return ResourceManager.GetString("SectionEditModuleName", resourceCulture);
            }
        }
        
        public static string SectionEditRdirectSection {
            get {
                return ResourceManager.GetString("SectionEditRdirectSection", resourceCulture);
            }
        }
        
        public static string SectionEditRdirectSectionTT {
            get {
                return ResourceManager.GetString("SectionEditRdirectSectionTT", resourceCulture);
            }
        }
        
        public static string SectionFrontTitle {
            get {
                return ResourceManager.GetString("SectionFrontTitle", resourceCulture);
            }
        }

        public static string SectionFrontTitleFull {
            get {
                return ResourceManager.GetString("SectionFrontTitleFull", resourceCulture);
            }
        }
        
        public static string SectionFrontTitleTT {
            get {
                return ResourceManager.GetString("SectionFrontTitleTT", resourceCulture);
            }
        }

        public static string SectionFrontTT {
            get {
                return ResourceManager.GetString("SectionFrontTT", resourceCulture);
            }
        }
        
        public static string SectionGaCode {
            get {
                return ResourceManager.GetString("SectionGaCode", resourceCulture);
            }
        }
        
        public static string SectionGaCodeTT {
            get {
                return ResourceManager.GetString("SectionGaCodeTT", resourceCulture);
            }
        }
        
        public static string SectionGroupPage {
            get {
                return ResourceManager.GetString("SectionGroupPage", resourceCulture);
            }
        }
        
        public static string SectionGroupPageToolTip {
            get {
                return ResourceManager.GetString("SectionGroupPageToolTip", resourceCulture);
            }
        }
        
        public static string SectionItemNo {
            get {
                return ResourceManager.GetString("SectionItemNo", resourceCulture);
            }
        }
        
        public static string SectionItemNoTT {
            get {
                return ResourceManager.GetString("SectionItemNoTT", resourceCulture);
            }
        }

        public static string SectionLang {
            get {
                return ResourceManager.GetString("SectionLang", resourceCulture);
            }
        }
        
        public static string SectionLangTT {
            get {
                return ResourceManager.GetString("SectionLangTT", resourceCulture);
            }
        }
        
        public static string SectionNoExist {
            get {
                return ResourceManager.GetString("SectionNoExist", resourceCulture);
            }
        }
    }
}
