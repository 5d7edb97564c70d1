namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {
        
        public static string EzpDataTypeDalretixUrlTT {
            get {
                return ResourceManager.GetString("EzpDataTypeDalretixUrlTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeHtmlText {
            get {
                return ResourceManager.GetString("EzpDataTypeHtmlText", resourceCulture);
            }
        }
        
        public static string EzpDataTypeHtmlTextTT {
            get {
                return ResourceManager.GetString("EzpDataTypeHtmlTextTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeInt32 {
            get {
                return ResourceManager.GetString("EzpDataTypeInt32", resourceCulture);
            }
        }
        
        public static string EzpDataTypeInt32TT {
            get {
                return ResourceManager.GetString("EzpDataTypeInt32TT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeList {
            get {
                return ResourceManager.GetString("EzpDataTypeList", resourceCulture);
            }
        }
        
        public static string EzpDataTypeListTT {
            get {
                return ResourceManager.GetString("EzpDataTypeListTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeNone {
            get {
                return ResourceManager.GetString("EzpDataTypeNone", resourceCulture);
            }
        }
        
        public static string EzpDataTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpDataTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeOpeningHours {
            get {
                return ResourceManager.GetString("EzpDataTypeOpeningHours", resourceCulture);
            }
        }
        
        public static string EzpDataTypeOpeningHoursTT {
            get {
                return ResourceManager.GetString("EzpDataTypeOpeningHoursTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeServerFileOrDir {
            get {
                return ResourceManager.GetString("EzpDataTypeServerFileOrDir", resourceCulture);
            }
        }
        
        public static string EzpDataTypeServerFileOrDirTT {
            get {
                return ResourceManager.GetString("EzpDataTypeServerFileOrDirTT", resourceCulture);
            }
        }
        
        public static string EzpDataTypeString {
            get {
                return ResourceManager.GetString("EzpDataTypeString", resourceCulture);
            }
        }
        
        public static string EzpDataTypeStringTT {
            get {
                return ResourceManager.GetString("EzpDataTypeStringTT", resourceCulture);
            }
        }
        
        public static string EzpDocument {
            get {
                return ResourceManager.GetString("EzpDocument", resourceCulture);
            }
        }
        
        public static string EzpDocumentAgreements {
            get {
                return ResourceManager.GetString("EzpDocumentAgreements", resourceCulture);
            }
        }
        
        public static string EzpDocumentAgreementsTT {
            get {
                return ResourceManager.GetString("EzpDocumentAgreementsTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentAlias {
            get {
                return ResourceManager.GetString("EzpDocumentAlias", resourceCulture);
            }
        }
        
        public static string EzpDocumentAliasTT {
            get {
                return ResourceManager.GetString("EzpDocumentAliasTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentDownloadCount {
            get {
                return ResourceManager.GetString("EzpDocumentDownloadCount", resourceCulture);
            }
        }
        
        public static string EzpDocumentDownloadCountTT {
            get {
                return ResourceManager.GetString("EzpDocumentDownloadCountTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentFileName {
            get {
                return ResourceManager.GetString("EzpDocumentFileName", resourceCulture);
            }
        }
        
        public static string EzpDocumentFileNameTT {
            get {
                return ResourceManager.GetString("EzpDocumentFileNameTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentGroups {
            get {
                return ResourceManager.GetString("EzpDocumentGroups", resourceCulture);
            }
        }
        
        public static string EzpDocumentGroupsTT {
            get {
                return ResourceManager.GetString("EzpDocumentGroupsTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentHtmlTitle {
            get {
                return ResourceManager.GetString("EzpDocumentHtmlTitle", resourceCulture);
            }
        }
        
        public static string EzpDocumentHtmlTitleTT {
            get {
                return ResourceManager.GetString("EzpDocumentHtmlTitleTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentLastDownload {
            get {
                return ResourceManager.GetString("EzpDocumentLastDownload", resourceCulture);
            }
        }
        
        public static string EzpDocumentLastDownloadTT {
            get {
                return ResourceManager.GetString("EzpDocumentLastDownloadTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentNew {
            get {
                return ResourceManager.GetString("EzpDocumentNew", resourceCulture);
            }
        }
        
        public static string EzpDocumentNewTT {
            get {
                return ResourceManager.GetString("EzpDocumentNewTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentNotFound {
            get {
                return ResourceManager.GetString("EzpDocumentNotFound", resourceCulture);
            }
        }
        
        public static string EzpDocumentPath {
            get {
                return ResourceManager.GetString("EzpDocumentPath", resourceCulture);
            }
        }
        
        public static string EzpDocumentPathTT {
            get {
                return ResourceManager.GetString("EzpDocumentPathTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentPublicName {
            get {
                return ResourceManager.GetString("EzpDocumentPublicName", resourceCulture);
            }
        }
        
        public static string EzpDocumentPublicNameTT {
            get {
                return ResourceManager.GetString("EzpDocumentPublicNameTT", resourceCulture);
            }
        }
        
        public static string EzpDocuments {
            get {
                return ResourceManager.GetString("EzpDocuments", resourceCulture);
            }
        }
        
        public static string EzpDocumentsAgreementFilterText {
            get {
                return ResourceManager.GetString("EzpDocumentsAgreementFilterText", resourceCulture);
            }
        }
        
        public static string EzpDocumentsAllAliasses {
            get {
                return ResourceManager.GetString("EzpDocumentsAllAliasses", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDefaultSettings {
            get {
                return ResourceManager.GetString("EzpDocumentsDefaultSettings", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDefaultSettingsTT {
            get {
                return ResourceManager.GetString("EzpDocumentsDefaultSettingsTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDirectGroupFilter {
            get {
                return ResourceManager.GetString("EzpDocumentsDirectGroupFilter", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDirectGroupFilterTT {
            get {
                return ResourceManager.GetString("EzpDocumentsDirectGroupFilterTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDownloadCount {
            get {
                return ResourceManager.GetString("EzpDocumentsDownloadCount", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDownloadCountShort {
            get {
                return ResourceManager.GetString("EzpDocumentsDownloadCountShort", resourceCulture);
            }
        }
        
        public static string EzpDocumentsDownloadCountTT {
            get {
                return ResourceManager.GetString("EzpDocumentsDownloadCountTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentsFileName {
            get {
                return ResourceManager.GetString("EzpDocumentsFileName", resourceCulture);
            }
        }
        
        public static string EzpDocumentsFileNameTT {
            get {
                return ResourceManager.GetString("EzpDocumentsFileNameTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentsFileViewAllow {
            get {
                return ResourceManager.GetString("EzpDocumentsFileViewAllow", resourceCulture);
            }
        }
        
        public static string EzpDocumentsFileViewAllowDesc {
            get {
                return ResourceManager.GetString("EzpDocumentsFileViewAllowDesc", resourceCulture);
            }
        }
        
        public static string EzpDocumentsLastDownload {
            get {
                return ResourceManager.GetString("EzpDocumentsLastDownload", resourceCulture);
            }
        }
        
        public static string EzpDocumentsLastDownloadTT {
            get {
                return ResourceManager.GetString("EzpDocumentsLastDownloadTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentTitleImage {
            get {
                return ResourceManager.GetString("EzpDocumentTitleImage", resourceCulture);
            }
        }
        
        public static string EzpDocumentTitleImageTT {
            get {
                return ResourceManager.GetString("EzpDocumentTitleImageTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentType {
            get {
                return ResourceManager.GetString("EzpDocumentType", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeFile {
            get {
                return ResourceManager.GetString("EzpDocumentTypeFile", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeFileTT {
            get {
                return ResourceManager.GetString("EzpDocumentTypeFileTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeLink {
            get {
                return ResourceManager.GetString("EzpDocumentTypeLink", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeLinkTT {
            get {
                return ResourceManager.GetString("EzpDocumentTypeLinkTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeNone {
            get {
                return ResourceManager.GetString("EzpDocumentTypeNone", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpDocumentTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentTypeTT {
            get {
                return ResourceManager.GetString("EzpDocumentTypeTT", resourceCulture);
            }
        }
        
        public static string EzpDocumentUpdatePersonId {
            get {
                return ResourceManager.GetString("EzpDocumentUpdatePersonId", resourceCulture);
            }
        }
        
        public static string EzpDocumentUpdatePersonIdTT {
            get {
                return ResourceManager.GetString("EzpDocumentUpdatePersonIdTT", resourceCulture);
            }
        }
        
        public static string EzpEditPageTemplate {
            get {
                return ResourceManager.GetString("EzpEditPageTemplate", resourceCulture);
            }
        }
        
        public static string EzpEditPageTemplateDesc {
            get {
                return ResourceManager.GetString("EzpEditPageTemplateDesc", resourceCulture);
            }
        }
        
        public static string EzpFileConnectorDocsWithMoreAlliases {
            get {
                return ResourceManager.GetString("EzpFileConnectorDocsWithMoreAlliases", resourceCulture);
            }
        }
        
        public static string EzpFileConnectorDocsWithMoreAlliasesTT {
            get {
                return ResourceManager.GetString("EzpFileConnectorDocsWithMoreAlliasesTT", resourceCulture);
            }
        }
        
        public static string EzpGlobalNavigationPanel {
            get {
                return ResourceManager.GetString("EzpGlobalNavigationPanel", resourceCulture);
            }
        }
        
        public static string EzpGlobalNavigationPanelDesc {
            get {
                return ResourceManager.GetString("EzpGlobalNavigationPanelDesc", resourceCulture);
            }
        }
        
        public static string EzpGroupGenerateGroupQrCodeFailed {
            get {
                return ResourceManager.GetString("EzpGroupGenerateGroupQrCodeFailed", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCampaignGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeCampaignGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCampaignGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeCampaignGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCompanyGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeCompanyGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCompanyGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeCompanyGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCompanyPropsGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeCompanyPropsGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeCompanyPropsGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeCompanyPropsGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeDocumentGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeDocumentGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeDocumentGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeDocumentGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeDocumentPropsGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeDocumentPropsGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeDocumentPropsGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeDocumentPropsGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeGroupPropsGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypeGroupPropsGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypeGroupPropsGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypeGroupPropsGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePageGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypePageGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePageGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypePageGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePagePropGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypePagePropGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePagePropGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypePagePropGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePersonGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypePersonGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePersonGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypePersonGroupTT", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePersonPropsGroup {
            get {
                return ResourceManager.GetString("EzpGroupTypePersonPropsGroup", resourceCulture);
            }
        }
        
        public static string EzpGroupTypePersonPropsGroupTT {
            get {
                return ResourceManager.GetString("EzpGroupTypePersonPropsGroupTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAdministratorPageEditCss {
            get {
                return ResourceManager.GetString("EzpInstallConfigAdministratorPageEditCss", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAdministratorPageEditCssTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigAdministratorPageEditCssTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAllowedIp {
            get {
                return ResourceManager.GetString("EzpInstallConfigAllowedIp", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAllowedIpTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigAllowedIpTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAllowSSL {
            get {
                return ResourceManager.GetString("EzpInstallConfigAllowSSL", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigAllowSSLTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigAllowSSLTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoServiceUrl {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoServiceUrl", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoServiceUrlTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoServiceUrlTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsCode {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsCode", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsCodeTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsCodeTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsDoubleClick {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsDoubleClick", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsDoubleClickTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsDoubleClickTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsUniversalCode {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsUniversalCode", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleAnaliticsUniversalCodeTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleAnaliticsUniversalCodeTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleVerificationCode {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleVerificationCode", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerGoogleVerificationCodeTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerGoogleVerificationCodeTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerUserControlsPath {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerUserControlsPath", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCustomerUserControlsPathTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCustomerUserControlsPathTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultConfig {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultConfig", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultMetaDescription {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultMetaDescription", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultMetaDescriptionTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultMetaDescriptionTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultMetaKeywords {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultMetaKeywords", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultMetaKeywordsTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultMetaKeywordsTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultPageTitle {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultPageTitle", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultPageTitleFormat {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultPageTitleFormat", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultPageTitleFormatTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultPageTitleFormatTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDefaultPageTitleTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDefaultPageTitleTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEasyShopCustomerThemeName {
            get {
                return ResourceManager.GetString("EzpInstallConfigEasyShopCustomerThemeName", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEasyShopCustomerThemeNameTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigEasyShopCustomerThemeNameTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcount {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcount", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcountLogin {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcountLogin", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcountLoginTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcountLoginTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcountPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcountPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcountPass2 {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcountPass2", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorAcountTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorAcountTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditorEmailExist {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditorEmailExist", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditrNewPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditrNewPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEditrNewPassTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigEditrNewPassTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEmptyImageFileUrl {
            get {
                return ResourceManager.GetString("EzpInstallConfigEmptyImageFileUrl", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigEmptyImageFileUrlTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigEmptyImageFileUrlTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDalretixCustomerUserControlsPath {
            get {
                return ResourceManager.GetString("EzpInstallConfigDalretixCustomerUserControlsPath", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDalretixCustomerUserControlsPathTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDalretixCustomerUserControlsPathTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDalretixThemeStyles {
            get {
                return ResourceManager.GetString("EzpInstallConfigDalretixThemeStyles", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigDalretixThemeStylesTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigDalretixThemeStylesTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigMenuDesctiptionLengthErr {
            get {
                return ResourceManager.GetString("EzpInstallConfigMenuDesctiptionLengthErr", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigNotMatchEditorPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigNotMatchEditorPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigNotMatchSuperAdminPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigNotMatchSuperAdminPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigOtherConfig {
            get {
                return ResourceManager.GetString("EzpInstallConfigOtherConfig", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigOtherConfigTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigOtherConfigTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigPageSettings {
            get {
                return ResourceManager.GetString("EzpInstallConfigPageSettings", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigPageSettingsTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigPageSettingsTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSaveInstallConfig {
            get {
                return ResourceManager.GetString("EzpInstallConfigSaveInstallConfig", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSaveInstallConfigTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigSaveInstallConfigTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSaveSuccess {
            get {
                return ResourceManager.GetString("EzpInstallConfigSaveSuccess", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminAcountLogin {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminAcountLogin", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminAcountLoginTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminAcountLoginTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminNewPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminNewPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminNewPassTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminNewPassTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminPass {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminPass", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminPass1 {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminPass1", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminPass2 {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminPass2", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminPassErr {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminPassErr", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigSuperAdminPassTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigSuperAdminPassTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigThemeSettings {
            get {
                return ResourceManager.GetString("EzpInstallConfigThemeSettings", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigThemeSettingsTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigThemeSettingsTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigWaterMarkUrl {
            get {
                return ResourceManager.GetString("EzpInstallConfigWaterMarkUrl", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigWaterMarkUrlTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigWaterMarkUrlTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigWebSiteEmail {
            get {
                return ResourceManager.GetString("EzpInstallConfigWebSiteEmail", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigWebSiteEmailTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigWebSiteEmailTT", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeIpV4 {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeIpV4", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeIpV4TT {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeIpV4TT", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeIpV6 {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeIpV6", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeIpV6TT {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeIpV6TT", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeNone {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeNone", resourceCulture);
            }
        }
        
        public static string EzpIpRangesTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpIpRangesTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpJobTypeDeleteOldTickets {
            get {
                return ResourceManager.GetString("EzpJobTypeDeleteOldTickets", resourceCulture);
            }
        }
        
        public static string EzpLangTypeAmericanEnglish {
            get {
                return ResourceManager.GetString("EzpLangTypeAmericanEnglish", resourceCulture);
            }
        }
        
        public static string EzpLangTypeCzech {
            get {
                return ResourceManager.GetString("EzpLangTypeCzech", resourceCulture);
            }
        }
        
        public static string EzpLangTypeEnglish {
            get {
                return ResourceManager.GetString("EzpLangTypeEnglish", resourceCulture);
            }
        }
        
        public static string EzpLangTypeGerman {
            get {
                return ResourceManager.GetString("EzpLangTypeGerman", resourceCulture);
            }
        }
        
        public static string EzpLangTypeHungarian {
            get {
                return ResourceManager.GetString("EzpLangTypeHungarian", resourceCulture);
            }
        }
        
        public static string EzpLangTypeInternalSystem {
            get {
                return ResourceManager.GetString("EzpLangTypeInternalSystem", resourceCulture);
            }
        }
        
        public static string EzpLangTypeItalian {
            get {
                return ResourceManager.GetString("EzpLangTypeItalian", resourceCulture);
            }
        }
        
        public static string EzpLangTypePolish {
            get {
                return ResourceManager.GetString("EzpLangTypePolish", resourceCulture);
            }
        }
        
        public static string EzpLangTypeSlovak {
            get {
                return ResourceManager.GetString("EzpLangTypeSlovak", resourceCulture);
            }
        }
        
        public static string EzpLangTypeSpain {
            get {
                return ResourceManager.GetString("EzpLangTypeSpain", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAjaxRespose {
            get {
                return ResourceManager.GetString("EzpLogTypeAjaxRespose", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAjaxResposeTT {
            get {
                return ResourceManager.GetString("EzpLogTypeAjaxResposeTT", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAppStart {
            get {
                return ResourceManager.GetString("EzpLogTypeAppStart", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAppStartTT {
            get {
                return ResourceManager.GetString("EzpLogTypeAppStartTT", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAppStop {
            get {
                return ResourceManager.GetString("EzpLogTypeAppStop", resourceCulture);
            }
        }
        
        public static string EzpLogTypeAppStopTT {
            get {
                return ResourceManager.GetString("EzpLogTypeAppStopTT", resourceCulture);
            }
        }
        
        public static string EzpLogTypeCampaign {
            get {
                return ResourceManager.GetString("EzpLogTypeCampaign", resourceCulture);
            }
        }
    }
}
