namespace Artemis.Localization.Dalretix {
    /// <summary>
    ///   Třída zdroje pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky generována pomocí nástroje StronglyTypedResourceBuilder.
    // Generováno třídou StronglyTypedResourceBuilder třídy prostřednictvím nástroje ResGen nebo sady Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte vstupní .ResX soubor a spusťte nanovo nástroj ResGen
    // s přepínačem /str nebo nově sestavte sadu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class DalretixLang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DalretixLang() {
        }
        
        /// <summary>
        ///   Vrátí strukturu ResourceManager použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Artemis.Localization.Dalretix.DalretixLang", typeof(DalretixLang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy s přetypovanými prostředky.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AbortExceptionWasThrown {
            get {
                return ResourceManager.GetString("AbortExceptionWasThrown", resourceCulture);
            }
        }
        
        public static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        public static string Actived {
            get {
                return ResourceManager.GetString("Actived", resourceCulture);
            }
        }
        
        public static string ActiveOnly {
            get {
                return ResourceManager.GetString("ActiveOnly", resourceCulture);
            }
        }
        
        public static string AddCampaignForUserWithDisabledCampaign {
            get {
                return ResourceManager.GetString("AddCampaignForUserWithDisabledCampaign", resourceCulture);
            }
        }
        
        public static string AddCampaignToForbidenDomain {
            get {
                return ResourceManager.GetString("AddCampaignToForbidenDomain", resourceCulture);
            }
        }
        
        public static string AddCampaignToForbidenUser {
            get {
                return ResourceManager.GetString("AddCampaignToForbidenUser", resourceCulture);
            }
        }
        
        public static string AddCampaignToUserWithoutValidApproval {
            get {
                return ResourceManager.GetString("AddCampaignToUserWithoutValidApproval", resourceCulture);
            }
        }
        
        public static string AddCampaignToVirtualUser {
            get {
                return ResourceManager.GetString("AddCampaignToVirtualUser", resourceCulture);
            }
        }
        
        public static string AddCompanyGroup {
            get {
                return ResourceManager.GetString("AddCompanyGroup", resourceCulture);
            }
        }
        
        public static string AddCompanyGroupTT {
            get {
                return ResourceManager.GetString("AddCompanyGroupTT", resourceCulture);
            }
        }
        
        public static string AddEzpCampaignGroup {
            get {
                return ResourceManager.GetString("AddEzpCampaignGroup", resourceCulture);
            }
        }
        
        public static string AddEzpDocumentGroup {
            get {
                return ResourceManager.GetString("AddEzpDocumentGroup", resourceCulture);
            }
        }
        
        public static string AddEzpDocumentGroupTT {
            get {
                return ResourceManager.GetString("AddEzpDocumentGroupTT", resourceCulture);
            }
        }
        
        public static string AddFacebookToProfilFailed {
            get {
                return ResourceManager.GetString("AddFacebookToProfilFailed", resourceCulture);
            }
        }
        
        public static string AddFoursquareToProfilFailed {
            get {
                return ResourceManager.GetString("AddFoursquareToProfilFailed", resourceCulture);
            }
        }
        
        public static string AddGoogleToProfilFailed {
            get {
                return ResourceManager.GetString("AddGoogleToProfilFailed", resourceCulture);
            }
        }
        
        public static string AddKey {
            get {
                return ResourceManager.GetString("AddKey", resourceCulture);
            }
        }
        
        public static string AddNewPersonsToGroup {
            get {
                return ResourceManager.GetString("AddNewPersonsToGroup", resourceCulture);
            }
        }
        
        public static string AddPageDescriptionMeta {
            get {
                return ResourceManager.GetString("AddPageDescriptionMeta", resourceCulture);
            }
        }
        
        public static string AddPageDescriptionMetaToolTip {
            get {
                return ResourceManager.GetString("AddPageDescriptionMetaToolTip", resourceCulture);
            }
        }
        
        public static string AddPageGroup {
            get {
                return ResourceManager.GetString("AddPageGroup", resourceCulture);
            }
        }
        
        public static string AddPageGroupToolTip {
            get {
                return ResourceManager.GetString("AddPageGroupToolTip", resourceCulture);
            }
        }
        
        public static string AddPageKeywordsMeta {
            get {
                return ResourceManager.GetString("AddPageKeywordsMeta", resourceCulture);
            }
        }
        
        public static string AddPageKeywordsMetaToolTip {
            get {
                return ResourceManager.GetString("AddPageKeywordsMetaToolTip", resourceCulture);
            }
        }
        
        public static string AddPersonGroup {
            get {
                return ResourceManager.GetString("AddPersonGroup", resourceCulture);
            }
        }
        
        public static string AddPersonGroupTT {
            get {
                return ResourceManager.GetString("AddPersonGroupTT", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsAddProp {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsAddProp", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsAddPropTT {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsAddPropTT", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsAddPropVal {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsAddPropVal", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsDesc {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsDesc", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsOperationType {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsOperationType", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsProperty {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsProperty", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsRemoveAllVals {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsRemoveAllVals", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsRemoveAllValsTT {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsRemoveAllValsTT", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsRemovePropTT {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsRemovePropTT", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsRemovePropVal {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsRemovePropVal", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsSelectPropToAdd {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsSelectPropToAdd", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsTitle {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsTitle", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsValsOrderNo {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsValsOrderNo", resourceCulture);
            }
        }
        
        public static string AddPersonPropSettingsValsOrderNoTT {
            get {
                return ResourceManager.GetString("AddPersonPropSettingsValsOrderNoTT", resourceCulture);
            }
        }
        
        public static string AddPropGroup {
            get {
                return ResourceManager.GetString("AddPropGroup", resourceCulture);
            }
        }
        
        public static string AddPropGroupTT {
            get {
                return ResourceManager.GetString("AddPropGroupTT", resourceCulture);
            }
        }
        
        public static string AddressTypeDelivery {
            get {
                return ResourceManager.GetString("AddressTypeDelivery", resourceCulture);
            }
        }
        
        public static string AddressTypeDeliveryPapers {
            get {
                return ResourceManager.GetString("AddressTypeDeliveryPapers", resourceCulture);
            }
        }
        
        public static string AddressTypeDeliveryPapersTT {
            get {
                return ResourceManager.GetString("AddressTypeDeliveryPapersTT", resourceCulture);
            }
        }
        
        public static string AddressTypeDeliveryTT {
            get {
                return ResourceManager.GetString("AddressTypeDeliveryTT", resourceCulture);
            }
        }
        
        public static string AddressTypeInvoice {
            get {
                return ResourceManager.GetString("AddressTypeInvoice", resourceCulture);
            }
        }
        
        public static string AddressTypeInvoiceTT {
            get {
                return ResourceManager.GetString("AddressTypeInvoiceTT", resourceCulture);
            }
        }
        
        public static string AddressTypeNone {
            get {
                return ResourceManager.GetString("AddressTypeNone", resourceCulture);
            }
        }
        
        public static string AddressTypeNoneTT {
            get {
                return ResourceManager.GetString("AddressTypeNoneTT", resourceCulture);
            }
        }
        
        public static string AddressTypeResidence {
            get {
                return ResourceManager.GetString("AddressTypeResidence", resourceCulture);
            }
        }
        
        public static string AddressTypeResidenceTT {
            get {
                return ResourceManager.GetString("AddressTypeResidenceTT", resourceCulture);
            }
        }
        
        public static string AddressTypeStore {
            get {
                return ResourceManager.GetString("AddressTypeStore", resourceCulture);
            }
        }
        
        public static string AddressTypeStoreTT {
            get {
                return ResourceManager.GetString("AddressTypeStoreTT", resourceCulture);
            }
        }
        
        public static string AddToAnotherAccountWasDenied {
            get {
                return ResourceManager.GetString("AddToAnotherAccountWasDenied", resourceCulture);
            }
        }
        
        public static string AdminDefaultWebPartSettings {
            get {
                return ResourceManager.GetString("AdminDefaultWebPartSettings", resourceCulture);
            }
        }
        
        public static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", resourceCulture);
            }
        }
        
        public static string AgreementAgreeCheck {
            get {
                return ResourceManager.GetString("AgreementAgreeCheck", resourceCulture);
            }
        }
        
        public static string AgreementAgreeCheckTT {
            get {
                return ResourceManager.GetString("AgreementAgreeCheckTT", resourceCulture);
            }
        }
        
        public static string AgreementFormAgreementMessage {
            get {
                return ResourceManager.GetString("AgreementFormAgreementMessage", resourceCulture);
            }
        }
        
        public static string AgreementFormCancelAgreementForUser {
            get {
                return ResourceManager.GetString("AgreementFormCancelAgreementForUser", resourceCulture);
            }
        }
        
        public static string AgreementFormConfirmAgreementForUser {
            get {
                return ResourceManager.GetString("AgreementFormConfirmAgreementForUser", resourceCulture);
            }
        }
        
        public static string AgreementFormEmail {
            get {
                return ResourceManager.GetString("AgreementFormEmail", resourceCulture);
            }
        }
        
        public static string AgreementFormEmailTT {
            get {
                return ResourceManager.GetString("AgreementFormEmailTT", resourceCulture);
            }
        }
        
        public static string AgreementFormErrorSendMail {
            get {
                return ResourceManager.GetString("AgreementFormErrorSendMail", resourceCulture);
            }
        }
        
        public static string AgreementFormForUser {
            get {
                return ResourceManager.GetString("AgreementFormForUser", resourceCulture);
            }
        }
        
        public static string AgreementFormLoginPlease {
            get {
                return ResourceManager.GetString("AgreementFormLoginPlease", resourceCulture);
            }
        }
        
        public static string AgreementFormModuleDesc {
            get {
                return ResourceManager.GetString("AgreementFormModuleDesc", resourceCulture);
            }
        }
        
        public static string AgreementFormModuleName {
            get {
                return ResourceManager.GetString("AgreementFormModuleName", resourceCulture);
            }
        }
        
        public static string AgreementFormShowErrorDetail {
            get {
                return ResourceManager.GetString("AgreementFormShowErrorDetail", resourceCulture);
            }
        }
        
        public static string AgreementFormShowErrorInternal {
            get {
                return ResourceManager.GetString("AgreementFormShowErrorInternal", resourceCulture);
            }
        }
        
        public static string AgreementFormShowErrorMessage {
            get {
                return ResourceManager.GetString("AgreementFormShowErrorMessage", resourceCulture);
            }
        }
        
        public static string AgreementFormShowErrorTitle {
            get {
                return ResourceManager.GetString("AgreementFormShowErrorTitle", resourceCulture);
            }
        }
        
        public static string AgreementFormSwitchEmail {
            get {
                return ResourceManager.GetString("AgreementFormSwitchEmail", resourceCulture);
            }
        }
        
        public static string AgreementFormSwitchEmailTT {
            get {
                return ResourceManager.GetString("AgreementFormSwitchEmailTT", resourceCulture);
            }
        }
        
        public static string AgreementFormSwitchLogin {
            get {
                return ResourceManager.GetString("AgreementFormSwitchLogin", resourceCulture);
            }
        }
        
        public static string AgreementFormSwitchLoginTT {
            get {
                return ResourceManager.GetString("AgreementFormSwitchLoginTT", resourceCulture);
            }
        }
        
        public static string AgreementFormTestMailMessage {
            get {
                return ResourceManager.GetString("AgreementFormTestMailMessage", resourceCulture);
            }
        }
        
        public static string AgreementFormTestMailSubject {
            get {
                return ResourceManager.GetString("AgreementFormTestMailSubject", resourceCulture);
            }
        }
        
        public static string AgreementFormWarning01 {
            get {
                return ResourceManager.GetString("AgreementFormWarning01", resourceCulture);
            }
        }
        
        public static string AgreementFormWarning02 {
            get {
                return ResourceManager.GetString("AgreementFormWarning02", resourceCulture);
            }
        }
        
        public static string AgreementFormWarning03 {
            get {
                return ResourceManager.GetString("AgreementFormWarning03", resourceCulture);
            }
        }
        
        public static string AgreementsAgreeApprovalsCount {
            get {
                return ResourceManager.GetString("AgreementsAgreeApprovalsCount", resourceCulture);
            }
        }
        
        public static string AgreementsAgreeApprovalsCountTT {
            get {
                return ResourceManager.GetString("AgreementsAgreeApprovalsCountTT", resourceCulture);
            }
        }
        
        public static string AgreementsDisagreeApprovalsCount {
            get {
                return ResourceManager.GetString("AgreementsDisagreeApprovalsCount", resourceCulture);
            }
        }
        
        public static string AgreementsDisagreeApprovalsCountTT {
            get {
                return ResourceManager.GetString("AgreementsDisagreeApprovalsCountTT", resourceCulture);
            }
        }
        
        public static string AgreementsDocumentsCount {
            get {
                return ResourceManager.GetString("AgreementsDocumentsCount", resourceCulture);
            }
        }
        
        public static string AgreementsDocumentsCountTT {
            get {
                return ResourceManager.GetString("AgreementsDocumentsCountTT", resourceCulture);
            }
        }
        
        public static string AgreementSubmit {
            get {
                return ResourceManager.GetString("AgreementSubmit", resourceCulture);
            }
        }
        
        public static string AgreementSubmitTT {
            get {
                return ResourceManager.GetString("AgreementSubmitTT", resourceCulture);
            }
        }
        
        public static string AjaxLoading {
            get {
                return ResourceManager.GetString("AjaxLoading", resourceCulture);
            }
        }
        
        public static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        public static string AliasKeyref {
            get {
                return ResourceManager.GetString("AliasKeyref", resourceCulture);
            }
        }
        
        public static string AliasKeyrefTT {
            get {
                return ResourceManager.GetString("AliasKeyrefTT", resourceCulture);
            }
        }
        
        public static string AliasPageTT {
            get {
                return ResourceManager.GetString("AliasPageTT", resourceCulture);
            }
        }
        
        public static string AllOpenedSessions {
            get {
                return ResourceManager.GetString("AllOpenedSessions", resourceCulture);
            }
        }
        
        public static string AllowConfirmClientDevice {
            get {
                return ResourceManager.GetString("AllowConfirmClientDevice", resourceCulture);
            }
        }
        
        public static string AllowConfirmClientDeviceKey {
            get {
                return ResourceManager.GetString("AllowConfirmClientDeviceKey", resourceCulture);
            }
        }
        
        public static string AllowConfirmClientDeviceKeyTT {
            get {
                return ResourceManager.GetString("AllowConfirmClientDeviceKeyTT", resourceCulture);
            }
        }
        
        public static string AllowConfirmClientDeviceTT {
            get {
                return ResourceManager.GetString("AllowConfirmClientDeviceTT", resourceCulture);
            }
        }
        
        public static string AllowEditDalretixDbClientConfig {
            get {
                return ResourceManager.GetString("AllowEditDalretixDbClientConfig", resourceCulture);
            }
        }
        
        public static string AllowEditDalretixDbClientConfigTT {
            get {
                return ResourceManager.GetString("AllowEditDalretixDbClientConfigTT", resourceCulture);
            }
        }
        
        public static string AllowEditEzpInstallConfig {
            get {
                return ResourceManager.GetString("AllowEditEzpInstallConfig", resourceCulture);
            }
        }
        
        public static string AllowEditEzpInstallConfigTT {
            get {
                return ResourceManager.GetString("AllowEditEzpInstallConfigTT", resourceCulture);
            }
        }
        
        public static string AllowedUrlParams {
            get {
                return ResourceManager.GetString("AllowedUrlParams", resourceCulture);
            }
        }
        
        public static string AllowedUrlParams1 {
            get {
                return ResourceManager.GetString("AllowedUrlParams1", resourceCulture);
            }
        }
        
        public static string AllowedUrlParams2 {
            get {
                return ResourceManager.GetString("AllowedUrlParams2", resourceCulture);
            }
        }
        
        public static string AllowedUrlParams3 {
            get {
                return ResourceManager.GetString("AllowedUrlParams3", resourceCulture);
            }
        }
        
        public static string AllowedUrlParamsDescription {
            get {
                return ResourceManager.GetString("AllowedUrlParamsDescription", resourceCulture);
            }
        }
        
        public static string AllowedUrlParamsExample {
            get {
                return ResourceManager.GetString("AllowedUrlParamsExample", resourceCulture);
            }
        }
        
        public static string AllowManageActivityClientDevice {
            get {
                return ResourceManager.GetString("AllowManageActivityClientDevice", resourceCulture);
            }
        }
        
        public static string AllowManageActivityClientDeviceTT {
            get {
                return ResourceManager.GetString("AllowManageActivityClientDeviceTT", resourceCulture);
            }
        }
        
        public static string AllowManageClientDevice {
            get {
                return ResourceManager.GetString("AllowManageClientDevice", resourceCulture);
            }
        }
        
        public static string AllowManageClientDeviceTT {
            get {
                return ResourceManager.GetString("AllowManageClientDeviceTT", resourceCulture);
            }
        }
        
        public static string AllowSetCampaignWithoutAgreement {
            get {
                return ResourceManager.GetString("AllowSetCampaignWithoutAgreement", resourceCulture);
            }
        }
        
        public static string AllowSetCampaignWithoutAgreementTT {
            get {
                return ResourceManager.GetString("AllowSetCampaignWithoutAgreementTT", resourceCulture);
            }
        }
        
        public static string AllowUserToCancelRemoveTaskKey {
            get {
                return ResourceManager.GetString("AllowUserToCancelRemoveTaskKey", resourceCulture);
            }
        }
        
        public static string AllowUserToCancelRemoveTaskKeyTT {
            get {
                return ResourceManager.GetString("AllowUserToCancelRemoveTaskKeyTT", resourceCulture);
            }
        }
        
        public static string AllowUserToRemovePersonsKey {
            get {
                return ResourceManager.GetString("AllowUserToRemovePersonsKey", resourceCulture);
            }
        }
        
        public static string AllowUserToRemovePersonsKeyTT {
            get {
                return ResourceManager.GetString("AllowUserToRemovePersonsKeyTT", resourceCulture);
            }
        }
        
        public static string AllRows {
            get {
                return ResourceManager.GetString("AllRows", resourceCulture);
            }
        }
        
        public static string Application {
            get {
                return ResourceManager.GetString("Application", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingActivateSections {
            get {
                return ResourceManager.GetString("ApplicationInstallingActivateSections", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingCreatingDatabase {
            get {
                return ResourceManager.GetString("ApplicationInstallingCreatingDatabase", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingCreatingUsers {
            get {
                return ResourceManager.GetString("ApplicationInstallingCreatingUsers", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingDone {
            get {
                return ResourceManager.GetString("ApplicationInstallingDone", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingOtherInstallingThings {
            get {
                return ResourceManager.GetString("ApplicationInstallingOtherInstallingThings", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingPageText {
            get {
                return ResourceManager.GetString("ApplicationInstallingPageText", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingPageTitle {
            get {
                return ResourceManager.GetString("ApplicationInstallingPageTitle", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingPreparingOtherThings {
            get {
                return ResourceManager.GetString("ApplicationInstallingPreparingOtherThings", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingProcessFailed {
            get {
                return ResourceManager.GetString("ApplicationInstallingProcessFailed", resourceCulture);
            }
        }
        
        public static string ApplicationInstallingUpdatingDatabase {
            get {
                return ResourceManager.GetString("ApplicationInstallingUpdatingDatabase", resourceCulture);
            }
        }
        
        public static string ApplicationStartingPageText {
            get {
                return ResourceManager.GetString("ApplicationStartingPageText", resourceCulture);
            }
        }
        
        public static string ApplicationStartingPageTitle {
            get {
                return ResourceManager.GetString("ApplicationStartingPageTitle", resourceCulture);
            }
        }
        
        public static string ApplicationType {
            get {
                return ResourceManager.GetString("ApplicationType", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string ApplyCommand {
            get {
                return ResourceManager.GetString("ApplyCommand", resourceCulture);
            }
        }
        
        public static string ApplyTaskToolTip {
            get {
                return ResourceManager.GetString("ApplyTaskToolTip", resourceCulture);
            }
        }
        
        public static string ApprovalEditModuleDesc {
            get {
                return ResourceManager.GetString("ApprovalEditModuleDesc", resourceCulture);
            }
        }
        
        public static string ApprovalEditModuleName {
            get {
                return ResourceManager.GetString("ApprovalEditModuleName", resourceCulture);
            }
        }
        
        public static string ApprovalsModuleDesc {
            get {
                return ResourceManager.GetString("ApprovalsModuleDesc", resourceCulture);
            }
        }
        
        public static string ApprovalsModuleName {
            get {
                return ResourceManager.GetString("ApprovalsModuleName", resourceCulture);
            }
        }
        
        public static string Area {
            get {
                return ResourceManager.GetString("Area", resourceCulture);
            }
        }
        
        public static string AssociatedPropRecords {
            get {
                return ResourceManager.GetString("AssociatedPropRecords", resourceCulture);
            }
        }
        
        public static string AssociatedSchemaRecords {
            get {
                return ResourceManager.GetString("AssociatedSchemaRecords", resourceCulture);
            }
        }
        
        public static string AssociatedStateRecords {
            get {
                return ResourceManager.GetString("AssociatedStateRecords", resourceCulture);
            }
        }
        
        public static string AsyncReloadText {
            get {
                return ResourceManager.GetString("AsyncReloadText", resourceCulture);
            }
        }
        
        public static string AsyncReloadTextTT {
            get {
                return ResourceManager.GetString("AsyncReloadTextTT", resourceCulture);
            }
        }
        
        public static string Attach {
            get {
                return ResourceManager.GetString("Attach", resourceCulture);
            }
        }
        
        public static string AttachPaper {
            get {
                return ResourceManager.GetString("AttachPaper", resourceCulture);
            }
        }
        
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        public static string AuthorizationEditorName {
            get {
                return ResourceManager.GetString("AuthorizationEditorName", resourceCulture);
            }
        }
        
        public static string AutoCompleteListEmpty {
            get {
                return ResourceManager.GetString("AutoCompleteListEmpty", resourceCulture);
            }
        }
        
        public static string AutoCompleteListError {
            get {
                return ResourceManager.GetString("AutoCompleteListError", resourceCulture);
            }
        }
        
        public static string AutoSetUpdateDate {
            get {
                return ResourceManager.GetString("AutoSetUpdateDate", resourceCulture);
            }
        }
        
        public static string AutoSortParentGroup {
            get {
                return ResourceManager.GetString("AutoSortParentGroup", resourceCulture);
            }
        }
        
        public static string AutoSortParentGroupTT {
            get {
                return ResourceManager.GetString("AutoSortParentGroupTT", resourceCulture);
            }
        }
        
        public static string AutoSortPersons {
            get {
                return ResourceManager.GetString("AutoSortPersons", resourceCulture);
            }
        }
        
        public static string AutoSortPersonsGroupInfo {
            get {
                return ResourceManager.GetString("AutoSortPersonsGroupInfo", resourceCulture);
            }
        }
        
        public static string AutoSortPersonsGroupStart {
            get {
                return ResourceManager.GetString("AutoSortPersonsGroupStart", resourceCulture);
            }
        }
        
        public static string AutoSortPersonsGroupSuccess {
            get {
                return ResourceManager.GetString("AutoSortPersonsGroupSuccess", resourceCulture);
            }
        }
        
        public static string AutoSortPersonsTT {
            get {
                return ResourceManager.GetString("AutoSortPersonsTT", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string BackNoSavedChangesQuestion {
            get {
                return ResourceManager.GetString("BackNoSavedChangesQuestion", resourceCulture);
            }
        }
        
        public static string BackToDefault {
            get {
                return ResourceManager.GetString("BackToDefault", resourceCulture);
            }
        }
        
        public static string BackToHome {
            get {
                return ResourceManager.GetString("BackToHome", resourceCulture);
            }
        }
        
        public static string BackToLogin {
            get {
                return ResourceManager.GetString("BackToLogin", resourceCulture);
            }
        }
        
        public static string BankAccount {
            get {
                return ResourceManager.GetString("BankAccount", resourceCulture);
            }
        }
        
        public static string BankName {
            get {
                return ResourceManager.GetString("BankName", resourceCulture);
            }
        }
        
        public static string BannerModuleDesc {
            get {
                return ResourceManager.GetString("BannerModuleDesc", resourceCulture);
            }
        }
        
        public static string BannerModuleName {
            get {
                return ResourceManager.GetString("BannerModuleName", resourceCulture);
            }
        }
        
        public static string BasicEmailViewer {
            get {
                return ResourceManager.GetString("BasicEmailViewer", resourceCulture);
            }
        }
        
        public static string BasicEmailViewerTT {
            get {
                return ResourceManager.GetString("BasicEmailViewerTT", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeDeactivate {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeDeactivate", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeDynamic {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeDynamic", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStatic {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStatic", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticChildsLevels {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticChildsLevels", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticChildsLevelsTT {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticChildsLevelsTT", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticRootId {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticRootId", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticRootIdTT {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticRootIdTT", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticSkipLevels {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticSkipLevels", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStaticSkipLevelsTT {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStaticSkipLevelsTT", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStatisTakeFirstIfIsRoot {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStatisTakeFirstIfIsRoot", resourceCulture);
            }
        }
        
        public static string BasicManuActiveMenuModeStatisTakeFirstIfIsRootTT {
            get {
                return ResourceManager.GetString("BasicManuActiveMenuModeStatisTakeFirstIfIsRootTT", resourceCulture);
            }
        }
        
        public static string BasicMenuModuleName {
            get {
                return ResourceManager.GetString("BasicMenuModuleName", resourceCulture);
            }
        }
        
        public static string BasicMenuNullModuleError {
            get {
                return ResourceManager.GetString("BasicMenuNullModuleError", resourceCulture);
            }
        }
        
        public static string BasicMenuNullModuleErrorTT {
            get {
                return ResourceManager.GetString("BasicMenuNullModuleErrorTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeKeyWordsMatched {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeKeyWordsMatched", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeKeyWordsMatchedTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeKeyWordsMatchedTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeNone {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeNone", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeNoneTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeNoneTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeSimilaryPages {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeSimilaryPages", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerFilterModeSimilaryPagesTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerFilterModeSimilaryPagesTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerGroupsRoot {
            get {
                return ResourceManager.GetString("BasicPagesViewerGroupsRoot", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerHideTitle {
            get {
                return ResourceManager.GetString("BasicPagesViewerHideTitle", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerIncludeSubgroups {
            get {
                return ResourceManager.GetString("BasicPagesViewerIncludeSubgroups", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerMaxPages {
            get {
                return ResourceManager.GetString("BasicPagesViewerMaxPages", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerModuleDesc {
            get {
                return ResourceManager.GetString("BasicPagesViewerModuleDesc", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerModuleName {
            get {
                return ResourceManager.GetString("BasicPagesViewerModuleName", resourceCulture);
            }
        }
        
    }
}
