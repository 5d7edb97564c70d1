namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {

        public static string DalretixLinqDataSourcesDataWasChangeBeforeSave
        {
            get
            {
                return ResourceManager.GetString("DalretixLinqDataSourcesDataWasChangeBeforeSave", resourceCulture);
            }
        }

        public static string DalretixDetailLinqDataSourceError {
            get {
                return ResourceManager.GetString("DalretixDetailLinqDataSourceError", resourceCulture);
            }
        }
        
        public static string DalretixDetailsViewDbError {
            get {
                return ResourceManager.GetString("DalretixDetailsViewDbError", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettings {
            get {
                return ResourceManager.GetString("DalretixGlobalSettings", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsAppConfig {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsAppConfig", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsAppConfigTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsAppConfigTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsDescription {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsDescription", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsDomain {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsDomain", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsDomainTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsDomainTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsIdent {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsIdent", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsIdentDomainSett {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsIdentDomainSett", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsIdentTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsIdentTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsName {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsName", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSaveAndRstart {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSaveAndRstart", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpConfig {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpConfig", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpConfigTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpConfigTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpHost {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpHost", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpHostTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpHostTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpPassword {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpPassword", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpPasswordTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpPasswordTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpPort {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpPort", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpPortTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpPortTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpSslEnabled {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpSslEnabled", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpSslEnabledTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpSslEnabledTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpTarget {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpTarget", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpTargetTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpTargetTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpUserName {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpUserName", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsSmtpUserNameTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsSmtpUserNameTT", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettingsTT {
            get {
                return ResourceManager.GetString("DalretixGlobalSettingsTT", resourceCulture);
            }
        }
        
        public static string DalretixMessageModuleDesc {
            get {
                return ResourceManager.GetString("DalretixMessageModuleDesc", resourceCulture);
            }
        }
        
        public static string DalretixMessageModuleName {
            get {
                return ResourceManager.GetString("DalretixMessageModuleName", resourceCulture);
            }
        }
        
        public static string DalretixModulBaseName {
            get {
                return ResourceManager.GetString("DalretixModulBaseName", resourceCulture);
            }
        }
        
        public static string DalretixWebServiceCompleteResearch {
            get {
                return ResourceManager.GetString("DalretixWebServiceCompleteResearch", resourceCulture);
            }
        }
        
        public static string DalretixWebServiceCompleteResearchAsIncognito {
            get {
                return ResourceManager.GetString("DalretixWebServiceCompleteResearchAsIncognito", resourceCulture);
            }
        }
        
        public static string Ezp_company_dic {
            get {
                return ResourceManager.GetString("Ezp_company_dic", resourceCulture);
            }
        }
        
        public static string Ezp_company_dicTT {
            get {
                return ResourceManager.GetString("Ezp_company_dicTT", resourceCulture);
            }
        }
        
        public static string Ezp_company_ic_dph {
            get {
                return ResourceManager.GetString("Ezp_company_ic_dph", resourceCulture);
            }
        }
        
        public static string Ezp_company_ic_dphTT {
            get {
                return ResourceManager.GetString("Ezp_company_ic_dphTT", resourceCulture);
            }
        }
        
        public static string Ezp_company_ico {
            get {
                return ResourceManager.GetString("Ezp_company_ico", resourceCulture);
            }
        }
        
        public static string Ezp_company_icoTT {
            get {
                return ResourceManager.GetString("Ezp_company_icoTT", resourceCulture);
            }
        }
        
        public static string Ezp_company_name {
            get {
                return ResourceManager.GetString("Ezp_company_name", resourceCulture);
            }
        }
        
        public static string Ezp_company_nameTT {
            get {
                return ResourceManager.GetString("Ezp_company_nameTT", resourceCulture);
            }
        }
        
        public static string Ezp_company_office {
            get {
                return ResourceManager.GetString("Ezp_company_office", resourceCulture);
            }
        }
        
        public static string Ezp_company_officeTT {
            get {
                return ResourceManager.GetString("Ezp_company_officeTT", resourceCulture);
            }
        }
        
        public static string ezp_pages_alias {
            get {
                return ResourceManager.GetString("ezp_pages_alias", resourceCulture);
            }
        }
        
        public static string ezp_pages_create_date {
            get {
                return ResourceManager.GetString("ezp_pages_create_date", resourceCulture);
            }
        }
        
        public static string ezp_pages_end_publishing {
            get {
                return ResourceManager.GetString("ezp_pages_end_publishing", resourceCulture);
            }
        }
        
        public static string ezp_pages_Ezp_person_FullName {
            get {
                return ResourceManager.GetString("ezp_pages_Ezp_person_FullName", resourceCulture);
            }
        }
        
        public static string ezp_pages_published {
            get {
                return ResourceManager.GetString("ezp_pages_published", resourceCulture);
            }
        }
        
        public static string ezp_pages_start_publishing {
            get {
                return ResourceManager.GetString("ezp_pages_start_publishing", resourceCulture);
            }
        }
        
        public static string ezp_pages_update_date {
            get {
                return ResourceManager.GetString("ezp_pages_update_date", resourceCulture);
            }
        }
        
        public static string Ezp_person_CompanyNameOrUserName {
            get {
                return ResourceManager.GetString("Ezp_person_CompanyNameOrUserName", resourceCulture);
            }
        }
        
        public static string Ezp_person_CompanyNameOrUserNameTT {
            get {
                return ResourceManager.GetString("Ezp_person_CompanyNameOrUserNameTT", resourceCulture);
            }
        }
        
        public static string Ezp_person_email {
            get {
                return ResourceManager.GetString("Ezp_person_email", resourceCulture);
            }
        }
        
        public static string Ezp_person_emailTT {
            get {
                return ResourceManager.GetString("Ezp_person_emailTT", resourceCulture);
            }
        }
        
        public static string Ezp_person_FullName {
            get {
                return ResourceManager.GetString("Ezp_person_FullName", resourceCulture);
            }
        }
        
        public static string Ezp_person_FullNameTT {
            get {
                return ResourceManager.GetString("Ezp_person_FullNameTT", resourceCulture);
            }
        }
        
        public static string Ezp_person_name {
            get {
                return ResourceManager.GetString("Ezp_person_name", resourceCulture);
            }
        }
        
        public static string Ezp_person_nameTT {
            get {
                return ResourceManager.GetString("Ezp_person_nameTT", resourceCulture);
            }
        }
        
        public static string Ezp_person_surname {
            get {
                return ResourceManager.GetString("Ezp_person_surname", resourceCulture);
            }
        }
        
        public static string Ezp_person_surnameTT {
            get {
                return ResourceManager.GetString("Ezp_person_surnameTT", resourceCulture);
            }
        }
        
        public static string EzpAllowAgreements {
            get {
                return ResourceManager.GetString("EzpAllowAgreements", resourceCulture);
            }
        }
        
        public static string EzpAllowAgreementsDesc {
            get {
                return ResourceManager.GetString("EzpAllowAgreementsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowAgreemnetConnector {
            get {
                return ResourceManager.GetString("EzpAllowAgreemnetConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowAgreemnetConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowAgreemnetConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowCCSSettings {
            get {
                return ResourceManager.GetString("EzpAllowCCSSettings", resourceCulture);
            }
        }
        
        public static string EzpAllowCCSSettingsDesc {
            get {
                return ResourceManager.GetString("EzpAllowCCSSettingsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowCompanies {
            get {
                return ResourceManager.GetString("EzpAllowCompanies", resourceCulture);
            }
        }
        
        public static string EzpAllowCompaniesDesc {
            get {
                return ResourceManager.GetString("EzpAllowCompaniesDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowDocuments {
            get {
                return ResourceManager.GetString("EzpAllowDocuments", resourceCulture);
            }
        }
        
        public static string EzpAllowDocumentsDesc {
            get {
                return ResourceManager.GetString("EzpAllowDocumentsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnector {
            get {
                return ResourceManager.GetString("EzpAllowFileConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorDelete {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorDelete", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorDeleteDesc {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorDeleteDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorDocuments {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorDocuments", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorDocumentsDesc {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorDocumentsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorEdit {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorEdit", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorEditDesc {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorEditDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorInsert {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorInsert", resourceCulture);
            }
        }
        
        public static string EzpAllowFileConnectorInsertDesc {
            get {
                return ResourceManager.GetString("EzpAllowFileConnectorInsertDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowFIleManagerConnector {
            get {
                return ResourceManager.GetString("EzpAllowFIleManagerConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowFIleManagerConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowFIleManagerConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowGenerateColorsTheme {
            get {
                return ResourceManager.GetString("EzpAllowGenerateColorsTheme", resourceCulture);
            }
        }
        
        public static string EzpAllowGenerateColorsThemeDesc {
            get {
                return ResourceManager.GetString("EzpAllowGenerateColorsThemeDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowGroups {
            get {
                return ResourceManager.GetString("EzpAllowGroups", resourceCulture);
            }
        }
        
        public static string EzpAllowGroupsDesc {
            get {
                return ResourceManager.GetString("EzpAllowGroupsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowGroupsPages {
            get {
                return ResourceManager.GetString("EzpAllowGroupsPages", resourceCulture);
            }
        }
        
        public static string EzpAllowGroupsPagesDesc {
            get {
                return ResourceManager.GetString("EzpAllowGroupsPagesDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowGroupsPersons {
            get {
                return ResourceManager.GetString("EzpAllowGroupsPersons", resourceCulture);
            }
        }
        
        public static string EzpAllowGroupsPersonsDesc {
            get {
                return ResourceManager.GetString("EzpAllowGroupsPersonsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowLinkConnector {
            get {
                return ResourceManager.GetString("EzpAllowLinkConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowLinkConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowLinkConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowLogs {
            get {
                return ResourceManager.GetString("EzpAllowLogs", resourceCulture);
            }
        }
        
        public static string EzpAllowLogsDesc {
            get {
                return ResourceManager.GetString("EzpAllowLogsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowMenu {
            get {
                return ResourceManager.GetString("EzpAllowMenu", resourceCulture);
            }
        }
        
        public static string EzpAllowMenuConnector {
            get {
                return ResourceManager.GetString("EzpAllowMenuConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowMenuConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowMenuConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowMenuDesc {
            get {
                return ResourceManager.GetString("EzpAllowMenuDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowMenuSectionsAndTemplates {
            get {
                return ResourceManager.GetString("EzpAllowMenuSectionsAndTemplates", resourceCulture);
            }
        }
        
        public static string EzpAllowMenuSectionsAndTemplatesDesc {
            get {
                return ResourceManager.GetString("EzpAllowMenuSectionsAndTemplatesDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowPageConnector {
            get {
                return ResourceManager.GetString("EzpAllowPageConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowPageConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowPageConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowPages {
            get {
                return ResourceManager.GetString("EzpAllowPages", resourceCulture);
            }
        }
        
        public static string EzpAllowPagesDesc {
            get {
                return ResourceManager.GetString("EzpAllowPagesDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowPersonConnector {
            get {
                return ResourceManager.GetString("EzpAllowPersonConnector", resourceCulture);
            }
        }
        
        public static string EzpAllowPersonConnectorDesc {
            get {
                return ResourceManager.GetString("EzpAllowPersonConnectorDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowPersons {
            get {
                return ResourceManager.GetString("EzpAllowPersons", resourceCulture);
            }
        }
        
        public static string EzpAllowPersonsDesc {
            get {
                return ResourceManager.GetString("EzpAllowPersonsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowProps {
            get {
                return ResourceManager.GetString("EzpAllowProps", resourceCulture);
            }
        }
        
        public static string EzpAllowPropsDesc {
            get {
                return ResourceManager.GetString("EzpAllowPropsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowRestart {
            get {
                return ResourceManager.GetString("EzpAllowRestart", resourceCulture);
            }
        }
        
        public static string EzpAllowRestartDesc {
            get {
                return ResourceManager.GetString("EzpAllowRestartDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowSections {
            get {
                return ResourceManager.GetString("EzpAllowSections", resourceCulture);
            }
        }
        
        public static string EzpAllowSectionsDesc {
            get {
                return ResourceManager.GetString("EzpAllowSectionsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowSeeExceptionDetails {
            get {
                return ResourceManager.GetString("EzpAllowSeeExceptionDetails", resourceCulture);
            }
        }
        
        public static string EzpAllowSeeExceptionDetailsDesc {
            get {
                return ResourceManager.GetString("EzpAllowSeeExceptionDetailsDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowTemplates {
            get {
                return ResourceManager.GetString("EzpAllowTemplates", resourceCulture);
            }
        }
        
        public static string EzpAllowTemplatesDesc {
            get {
                return ResourceManager.GetString("EzpAllowTemplatesDesc", resourceCulture);
            }
        }
        
        public static string EzpAllowURLConditionsEdit {
            get {
                return ResourceManager.GetString("EzpAllowURLConditionsEdit", resourceCulture);
            }
        }
        
        public static string EzpAllowURLConditionsEditDesc {
            get {
                return ResourceManager.GetString("EzpAllowURLConditionsEditDesc", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeDeleted {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeDeleted", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeDeletedTT {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeDeletedTT", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeNotRunning {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeNotRunning", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeNotRunningTT {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeNotRunningTT", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeRunning {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeRunning", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeRunningTT {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeRunningTT", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeStopped {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeStopped", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeStoppedTT {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeStoppedTT", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeSuspend {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeSuspend", resourceCulture);
            }
        }
        
        public static string EzpApplicationStateTypeSuspendTT {
            get {
                return ResourceManager.GetString("EzpApplicationStateTypeSuspendTT", resourceCulture);
            }
        }
        
        public static string EzpApproval {
            get {
                return ResourceManager.GetString("EzpApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalAgreeStateChange {
            get {
                return ResourceManager.GetString("EzpApprovalAgreeStateChange", resourceCulture);
            }
        }
        
        public static string EzpApprovalAgreeStateChangeDesc {
            get {
                return ResourceManager.GetString("EzpApprovalAgreeStateChangeDesc", resourceCulture);
            }
        }
        
        public static string EzpApprovalDate {
            get {
                return ResourceManager.GetString("EzpApprovalDate", resourceCulture);
            }
        }
        
        public static string EzpApprovalDateEnd {
            get {
                return ResourceManager.GetString("EzpApprovalDateEnd", resourceCulture);
            }
        }
        
        public static string EzpApprovalDateEndTT {
            get {
                return ResourceManager.GetString("EzpApprovalDateEndTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalDateTT {
            get {
                return ResourceManager.GetString("EzpApprovalDateTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalEmail {
            get {
                return ResourceManager.GetString("EzpApprovalEmail", resourceCulture);
            }
        }
        
        public static string EzpApprovalEmailTT {
            get {
                return ResourceManager.GetString("EzpApprovalEmailTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalRecType {
            get {
                return ResourceManager.GetString("EzpApprovalRecType", resourceCulture);
            }
        }
        
        public static string EzpApprovalRecTypeTT {
            get {
                return ResourceManager.GetString("EzpApprovalRecTypeTT", resourceCulture);
            }
        }
        
        public static string EzpApprovals {
            get {
                return ResourceManager.GetString("EzpApprovals", resourceCulture);
            }
        }
        
        public static string EzpApprovalsDate {
            get {
                return ResourceManager.GetString("EzpApprovalsDate", resourceCulture);
            }
        }
        
        public static string EzpApprovalsEmail {
            get {
                return ResourceManager.GetString("EzpApprovalsEmail", resourceCulture);
            }
        }
        
        public static string EzpApprovalsEmailTT {
            get {
                return ResourceManager.GetString("EzpApprovalsEmailTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalsName {
            get {
                return ResourceManager.GetString("EzpApprovalsName", resourceCulture);
            }
        }
        
        public static string EzpApprovalsNameTT {
            get {
                return ResourceManager.GetString("EzpApprovalsNameTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalsState {
            get {
                return ResourceManager.GetString("EzpApprovalsState", resourceCulture);
            }
        }
        
        public static string EzpApprovalsStateAgree {
            get {
                return ResourceManager.GetString("EzpApprovalsStateAgree", resourceCulture);
            }
        }
        
        public static string EzpApprovalsStateDisagree {
            get {
                return ResourceManager.GetString("EzpApprovalsStateDisagree", resourceCulture);
            }
        }
        
        public static string EzpApprovalsStateNone {
            get {
                return ResourceManager.GetString("EzpApprovalsStateNone", resourceCulture);
            }
        }
        
        public static string EzpApprovalsStateTT {
            get {
                return ResourceManager.GetString("EzpApprovalsStateTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalState {
            get {
                return ResourceManager.GetString("EzpApprovalState", resourceCulture);
            }
        }
        
        public static string EzpApprovalStateTT {
            get {
                return ResourceManager.GetString("EzpApprovalStateTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalsTT {
            get {
                return ResourceManager.GetString("EzpApprovalsTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalType {
            get {
                return ResourceManager.GetString("EzpApprovalType", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeAgreementApproval {
            get {
                return ResourceManager.GetString("EzpApprovalTypeAgreementApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeAgreementApprovalTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeAgreementApprovalTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeCampaignApproval {
            get {
                return ResourceManager.GetString("EzpApprovalTypeCampaignApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeGDPRApproval {
            get {
                return ResourceManager.GetString("EzpApprovalTypeGDPRApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeGDPRApprovalTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeGDPRApprovalTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeMarketingApproval {
            get {
                return ResourceManager.GetString("EzpApprovalTypeMarketingApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeMarketingApprovalTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeMarketingApprovalTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeNone {
            get {
                return ResourceManager.GetString("EzpApprovalTypeNone", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeRssApproval {
            get {
                return ResourceManager.GetString("EzpApprovalTypeRssApproval", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeRssApprovalTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeRssApprovalTT", resourceCulture);
            }
        }
        
        public static string EzpApprovalTypeTT {
            get {
                return ResourceManager.GetString("EzpApprovalTypeTT", resourceCulture);
            }
        }
        
        public static string EzpAreaEastSvk {
            get {
                return ResourceManager.GetString("EzpAreaEastSvk", resourceCulture);
            }
        }
        
        public static string EzpAreaMiddleSvk {
            get {
                return ResourceManager.GetString("EzpAreaMiddleSvk", resourceCulture);
            }
        }
        
        public static string EzpAreaWestSvk {
            get {
                return ResourceManager.GetString("EzpAreaWestSvk", resourceCulture);
            }
        }
        
        public static string EzpCampaign {
            get {
                return ResourceManager.GetString("EzpCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaignAddCampaign {
            get {
                return ResourceManager.GetString("EzpCampaignAddCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaignName {
            get {
                return ResourceManager.GetString("EzpCampaignName", resourceCulture);
            }
        }
        
        public static string EzpCampaignNameTT {
            get {
                return ResourceManager.GetString("EzpCampaignNameTT", resourceCulture);
            }
        }
        
        public static string EzpCampaignProhibitCampaign {
            get {
                return ResourceManager.GetString("EzpCampaignProhibitCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaigns {
            get {
                return ResourceManager.GetString("EzpCampaigns", resourceCulture);
            }
        }
        
        public static string EzpCampaignsGroups {
            get {
                return ResourceManager.GetString("EzpCampaignsGroups", resourceCulture);
            }
        }
        
        public static string EzpCampaignsGroupsTT {
            get {
                return ResourceManager.GetString("EzpCampaignsGroupsTT", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeBasicCampaign {
            get {
                return ResourceManager.GetString("EzpCampaignTypeBasicCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeBasicCampaignTT {
            get {
                return ResourceManager.GetString("EzpCampaignTypeBasicCampaignTT", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeCustomCampaign {
            get {
                return ResourceManager.GetString("EzpCampaignTypeCustomCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeCustomCampaignTT {
            get {
                return ResourceManager.GetString("EzpCampaignTypeCustomCampaignTT", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeNewsletterCampaign {
            get {
                return ResourceManager.GetString("EzpCampaignTypeNewsletterCampaign", resourceCulture);
            }
        }
        
        public static string EzpCampaignTypeNewsletterCampaignTT {
            get {
                return ResourceManager.GetString("EzpCampaignTypeNewsletterCampaignTT", resourceCulture);
            }
        }
        
        public static string EzpConfigureTemplates {
            get {
                return ResourceManager.GetString("EzpConfigureTemplates", resourceCulture);
            }
        }
        
        public static string EzpConfigureTemplatesDesc {
            get {
                return ResourceManager.GetString("EzpConfigureTemplatesDesc", resourceCulture);
            }
        }
        
        public static string EzpDataTypeBoolean {
            get {
                return ResourceManager.GetString("EzpDataTypeBoolean", resourceCulture);
            }
        }
        
        public static string EzpDataTypeBooleanTT {
            get {
                return ResourceManager.GetString("EzpDataTypeBooleanTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDate {
            get {
                return ResourceManager.GetString("EzpDataTypeDate", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDateTime {
            get {
                return ResourceManager.GetString("EzpDataTypeDateTime", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDateTimeTT {
            get {
                return ResourceManager.GetString("EzpDataTypeDateTimeTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDateTT {
            get {
                return ResourceManager.GetString("EzpDataTypeDateTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDecimal {
            get {
                return ResourceManager.GetString("EzpDataTypeDecimal", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDecimalTT {
            get {
                return ResourceManager.GetString("EzpDataTypeDecimalTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDalretixPage {
            get {
                return ResourceManager.GetString("EzpDataTypeDalretixPage", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDalretixPageTT {
            get {
                return ResourceManager.GetString("EzpDataTypeDalretixPageTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeDalretixUrl {
            get {
                return ResourceManager.GetString("EzpDataTypeDalretixUrl", resourceCulture);
            }
        }
    }
}
