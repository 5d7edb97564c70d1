namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {
        
        public static string BasicPagesViewerNotFound {
            get {
                return ResourceManager.GetString("BasicPagesViewerNotFound", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerNotFoundDesc {
            get {
                return ResourceManager.GetString("BasicPagesViewerNotFoundDesc", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerOnlyFrontPage {
            get {
                return ResourceManager.GetString("BasicPagesViewerOnlyFrontPage", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerOnlyTitle {
            get {
                return ResourceManager.GetString("BasicPagesViewerOnlyTitle", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeDateCreated {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeDateCreated", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeDateCreatedTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeDateCreatedTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeKeyWordsMatched {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeKeyWordsMatched", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeKeyWordsMatchedTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeKeyWordsMatchedTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeLastUpdated {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeLastUpdated", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeLastUpdatedTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeLastUpdatedTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeName {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeName", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeNameTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeNameTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeNone {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeNone", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeNoneTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeNoneTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeOrderNo {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeOrderNo", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeOrderNoAsc {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeOrderNoAsc", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeOrderNoAscTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeOrderNoAscTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeOrderNoTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeOrderNoTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModePhysicalyCreated {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModePhysicalyCreated", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModePhysicalyCreatedTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModePhysicalyCreatedTT", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeRandomAsc {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeRandomAsc", resourceCulture);
            }
        }
        
        public static string BasicPagesViewerSortModeRandomAscTT {
            get {
                return ResourceManager.GetString("BasicPagesViewerSortModeRandomAscTT", resourceCulture);
            }
        }
        
        public static string BasicPageViewerModuleDesc {
            get {
                return ResourceManager.GetString("BasicPageViewerModuleDesc", resourceCulture);
            }
        }
        
        public static string BasicPageViewerModuleName {
            get {
                return ResourceManager.GetString("BasicPageViewerModuleName", resourceCulture);
            }
        }
        
        public static string BasicPageViewerReadMode {
            get {
                return ResourceManager.GetString("BasicPageViewerReadMode", resourceCulture);
            }
        }
        
        public static string BasicViewerModuleDescription {
            get {
                return ResourceManager.GetString("BasicViewerModuleDescription", resourceCulture);
            }
        }
        
        public static string BasicViewerModuleName {
            get {
                return ResourceManager.GetString("BasicViewerModuleName", resourceCulture);
            }
        }
        
        public static string BasicWebPartModuleDesc {
            get {
                return ResourceManager.GetString("BasicWebPartModuleDesc", resourceCulture);
            }
        }
        
        public static string BasicWebPartModuleName {
            get {
                return ResourceManager.GetString("BasicWebPartModuleName", resourceCulture);
            }
        }
        
        public static string BasigMarketingApproval {
            get {
                return ResourceManager.GetString("BasigMarketingApproval", resourceCulture);
            }
        }
        
        public static string BoolFalse {
            get {
                return ResourceManager.GetString("BoolFalse", resourceCulture);
            }
        }
        
        public static string BoolTrue {
            get {
                return ResourceManager.GetString("BoolTrue", resourceCulture);
            }
        }
        
        public static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }
        
        public static string CallInstallConfigAllowedIp {
            get {
                return ResourceManager.GetString("CallInstallConfigAllowedIp", resourceCulture);
            }
        }
        
        public static string CallInstallConfigAllowedIpTT {
            get {
                return ResourceManager.GetString("CallInstallConfigAllowedIpTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigAppUrlRoot {
            get {
                return ResourceManager.GetString("CallInstallConfigAppUrlRoot", resourceCulture);
            }
        }
        
        public static string CallInstallConfigAppUrlRootTT {
            get {
                return ResourceManager.GetString("CallInstallConfigAppUrlRootTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigCallistoUrlAddress {
            get {
                return ResourceManager.GetString("CallInstallConfigCallistoUrlAddress", resourceCulture);
            }
        }
        
        public static string CallInstallConfigCallistoUrlAddressTT {
            get {
                return ResourceManager.GetString("CallInstallConfigCallistoUrlAddressTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyPrivateKey {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyPrivateKey", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyPrivateKeyTT {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyPrivateKeyTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyUrlAddress {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyUrlAddress", resourceCulture);
            }
        }
        
        public static string CallInstallConfigFregyUrlAddressTT {
            get {
                return ResourceManager.GetString("CallInstallConfigFregyUrlAddressTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalCallistoDirectoryRoot {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalCallistoDirectoryRoot", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalCallistoDirectoryRootTT {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalCallistoDirectoryRootTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalDocumentsPath {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalDocumentsPath", resourceCulture);
            }
        }
        
        public static string CallInstallConfigPhysicalDocumentsPathTT {
            get {
                return ResourceManager.GetString("CallInstallConfigPhysicalDocumentsPathTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSourceClientFregyPrivateKey {
            get {
                return ResourceManager.GetString("CallInstallConfigSourceClientFregyPrivateKey", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSourceClientFregyPrivateKeyTT {
            get {
                return ResourceManager.GetString("CallInstallConfigSourceClientFregyPrivateKeyTT", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSyncConfig {
            get {
                return ResourceManager.GetString("CallInstallConfigSyncConfig", resourceCulture);
            }
        }
        
        public static string CallInstallConfigSyncConfigTT {
            get {
                return ResourceManager.GetString("CallInstallConfigSyncConfigTT", resourceCulture);
            }
        }
        
        public static string CampaignEdit {
            get {
                return ResourceManager.GetString("CampaignEdit", resourceCulture);
            }
        }
        
        public static string CampaignEditActive {
            get {
                return ResourceManager.GetString("CampaignEditActive", resourceCulture);
            }
        }
        
        public static string CampaignEditActiveTT {
            get {
                return ResourceManager.GetString("CampaignEditActiveTT", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignAgreement {
            get {
                return ResourceManager.GetString("CampaignEditCampaignAgreement", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignAgreementTT {
            get {
                return ResourceManager.GetString("CampaignEditCampaignAgreementTT", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignType {
            get {
                return ResourceManager.GetString("CampaignEditCampaignType", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignTypeTT {
            get {
                return ResourceManager.GetString("CampaignEditCampaignTypeTT", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignWithoutAgreement {
            get {
                return ResourceManager.GetString("CampaignEditCampaignWithoutAgreement", resourceCulture);
            }
        }
        
        public static string CampaignEditCampaignWithoutAgreementTT {
            get {
                return ResourceManager.GetString("CampaignEditCampaignWithoutAgreementTT", resourceCulture);
            }
        }
        
        public static string CampaignEditCopy {
            get {
                return ResourceManager.GetString("CampaignEditCopy", resourceCulture);
            }
        }
        
        public static string CampaignEditCopyTT {
            get {
                return ResourceManager.GetString("CampaignEditCopyTT", resourceCulture);
            }
        }
        
        public static string CampaignEditCreateCopy {
            get {
                return ResourceManager.GetString("CampaignEditCreateCopy", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailFooter {
            get {
                return ResourceManager.GetString("CampaignEditEmailFooter", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailFooterTT {
            get {
                return ResourceManager.GetString("CampaignEditEmailFooterTT", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailHeader {
            get {
                return ResourceManager.GetString("CampaignEditEmailHeader", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailHeaderTT {
            get {
                return ResourceManager.GetString("CampaignEditEmailHeaderTT", resourceCulture);
            }
        }
        
        public static string CampaignEditEmails {
            get {
                return ResourceManager.GetString("CampaignEditEmails", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailsTT {
            get {
                return ResourceManager.GetString("CampaignEditEmailsTT", resourceCulture);
            }
        }
        
        public static string CampaignEditEmailViewTT {
            get {
                return ResourceManager.GetString("CampaignEditEmailViewTT", resourceCulture);
            }
        }
        
        public static string CampaignEditEndDate {
            get {
                return ResourceManager.GetString("CampaignEditEndDate", resourceCulture);
            }
        }
        
        public static string CampaignEditEndDateTT {
            get {
                return ResourceManager.GetString("CampaignEditEndDateTT", resourceCulture);
            }
        }
        
        public static string CampaignEditIdent {
            get {
                return ResourceManager.GetString("CampaignEditIdent", resourceCulture);
            }
        }
        
        public static string CampaignEditIdentTT {
            get {
                return ResourceManager.GetString("CampaignEditIdentTT", resourceCulture);
            }
        }
        
        public static string CampaignEditMeduim {
            get {
                return ResourceManager.GetString("CampaignEditMeduim", resourceCulture);
            }
        }
        
        public static string CampaignEditMeduimTT {
            get {
                return ResourceManager.GetString("CampaignEditMeduimTT", resourceCulture);
            }
        }
        
        public static string CampaignEditName {
            get {
                return ResourceManager.GetString("CampaignEditName", resourceCulture);
            }
        }
        
        public static string CampaignEditNameTT {
            get {
                return ResourceManager.GetString("CampaignEditNameTT", resourceCulture);
            }
        }
        
        public static string CampaignEditPersonsEmailsTab {
            get {
                return ResourceManager.GetString("CampaignEditPersonsEmailsTab", resourceCulture);
            }
        }
        
        public static string CampaignEditPublicDescription {
            get {
                return ResourceManager.GetString("CampaignEditPublicDescription", resourceCulture);
            }
        }
        
        public static string CampaignEditPublicDescriptionTT {
            get {
                return ResourceManager.GetString("CampaignEditPublicDescriptionTT", resourceCulture);
            }
        }
        
        public static string CampaignEditPublicName {
            get {
                return ResourceManager.GetString("CampaignEditPublicName", resourceCulture);
            }
        }
        
        public static string CampaignEditPublicNameTT {
            get {
                return ResourceManager.GetString("CampaignEditPublicNameTT", resourceCulture);
            }
        }
        
        public static string CampaignEditSender {
            get {
                return ResourceManager.GetString("CampaignEditSender", resourceCulture);
            }
        }
        
        public static string CampaignEditSenderTT {
            get {
                return ResourceManager.GetString("CampaignEditSenderTT", resourceCulture);
            }
        }
        
        public static string CampaignEditSource {
            get {
                return ResourceManager.GetString("CampaignEditSource", resourceCulture);
            }
        }
        
        public static string CampaignEditSourceTT {
            get {
                return ResourceManager.GetString("CampaignEditSourceTT", resourceCulture);
            }
        }
        
        public static string CampaignEditStartDate {
            get {
                return ResourceManager.GetString("CampaignEditStartDate", resourceCulture);
            }
        }
        
        public static string CampaignEditStartDateTT {
            get {
                return ResourceManager.GetString("CampaignEditStartDateTT", resourceCulture);
            }
        }
        
        public static string CampaignEditSubscriber {
            get {
                return ResourceManager.GetString("CampaignEditSubscriber", resourceCulture);
            }
        }
        
        public static string CampaignEditSubscriberTT {
            get {
                return ResourceManager.GetString("CampaignEditSubscriberTT", resourceCulture);
            }
        }
        
        public static string CampaignEditTT {
            get {
                return ResourceManager.GetString("CampaignEditTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditAddEmail {
            get {
                return ResourceManager.GetString("CampaignEmailEditAddEmail", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditBody {
            get {
                return ResourceManager.GetString("CampaignEmailEditBody", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditBodyTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditBodyTT", resourceCulture);
            }
        }
        
        public static string CampaignEMailEditDatePlaceholder {
            get {
                return ResourceManager.GetString("CampaignEMailEditDatePlaceholder", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditItemNoTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditItemNoTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSendDateTimeTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditSendDateTimeTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSendTime {
            get {
                return ResourceManager.GetString("CampaignEmailEditSendTime", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSendTimeDaysTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditSendTimeDaysTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSendTimeTimeTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditSendTimeTimeTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSendTimeTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditSendTimeTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSubject {
            get {
                return ResourceManager.GetString("CampaignEmailEditSubject", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditSubjectTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditSubjectTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateAnyEmailTo {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateAnyEmailTo", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateInputEmailTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateInputEmailTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateSendDateTT {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateSendDateTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateSendEmailToEmails {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateSendEmailToEmails", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateSendTestEmail {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateSendTestEmail", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateSuccessSentToSelectedEmails {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateSuccessSentToSelectedEmails", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlCampaign {
            get {
                return ResourceManager.GetString("CampaignEmailsControlCampaign", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlCampaignTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlCampaignTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlCampaigns {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlCampaigns", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlCampaignsTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlCampaignsTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlEmails {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlEmails", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlEmailState {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlEmailState", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlEmailStateTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlEmailStateTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlDdlEmailsTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlDdlEmailsTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailNotFound {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailNotFound", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStateErrorSending {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStateErrorSending", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStateErrorSendingTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStateErrorSendingTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStatePrepareForSent {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStatePrepareForSent", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStatePrepareForSentTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStatePrepareForSentTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStateSent {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStateSent", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailsStateSentTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailsStateSentTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailState {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailState", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailStateTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailStateTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailSubject {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailSubject", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlEmailSubjectTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlEmailSubjectTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlInteraction {
            get {
                return ResourceManager.GetString("CampaignEmailsControlInteraction", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlInteractionTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlInteractionTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlSendDate {
            get {
                return ResourceManager.GetString("CampaignEmailsControlSendDate", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlSendDateTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlSendDateTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlSendingDate {
            get {
                return ResourceManager.GetString("CampaignEmailsControlSendingDate", resourceCulture);
            }
        }
        
        public static string CampaignEmailsControlSendingDateTT {
            get {
                return ResourceManager.GetString("CampaignEmailsControlSendingDateTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailSendTestEmailToCurrenUser {
            get {
                return ResourceManager.GetString("CampaignEmailSendTestEmailToCurrenUser", resourceCulture);
            }
        }
        
        public static string CampaignEmailSendTestEmailToCurrenUserFailed {
            get {
                return ResourceManager.GetString("CampaignEmailSendTestEmailToCurrenUserFailed", resourceCulture);
            }
        }
        
        public static string CampaignEmailViewer {
            get {
                return ResourceManager.GetString("CampaignEmailViewer", resourceCulture);
            }
        }
        
        public static string CampaignEmailViewerTT {
            get {
                return ResourceManager.GetString("CampaignEmailViewerTT", resourceCulture);
            }
        }
        
        public static string CampaignEndDate {
            get {
                return ResourceManager.GetString("CampaignEndDate", resourceCulture);
            }
        }
        
        public static string CampaignEndDateTT {
            get {
                return ResourceManager.GetString("CampaignEndDateTT", resourceCulture);
            }
        }
        
        public static string CampaignIdent {
            get {
                return ResourceManager.GetString("CampaignIdent", resourceCulture);
            }
        }
        
        public static string CampaignIdentTT {
            get {
                return ResourceManager.GetString("CampaignIdentTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonControlRemoveCampaign {
            get {
                return ResourceManager.GetString("CampaignPersonControlRemoveCampaign", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlActiveOnly {
            get {
                return ResourceManager.GetString("CampaignPersonsControlActiveOnly", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlActiveOnlyTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlActiveOnlyTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlAllItems {
            get {
                return ResourceManager.GetString("CampaignPersonsControlAllItems", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlAllItemsTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlAllItemsTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlDdlInteractionTypeTitle {
            get {
                return ResourceManager.GetString("CampaignPersonsControlDdlInteractionTypeTitle", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlDisablePersonCampaign {
            get {
                return ResourceManager.GetString("CampaignPersonsControlDisablePersonCampaign", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlDisablePersonCampaignTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlDisablePersonCampaignTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlEmalsStateListTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlEmalsStateListTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionAny {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionAny", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionAnyTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionAnyTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionDdlNoSet {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionDdlNoSet", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionFull {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionFull", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionFullTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionFullTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionRead {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionRead", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionReadTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionReadTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionSome {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionSome", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlInteractionSomeTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlInteractionSomeTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlNotProhibitedOnly {
            get {
                return ResourceManager.GetString("CampaignPersonsControlNotProhibitedOnly", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlNotProhibitedOnlyTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlNotProhibitedOnlyTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlPersonCampaignStats {
            get {
                return ResourceManager.GetString("CampaignPersonsControlPersonCampaignStats", resourceCulture);
            }
        }
        
        public static string CampaignPersonsControlPersonCampaignStatsTT {
            get {
                return ResourceManager.GetString("CampaignPersonsControlPersonCampaignStatsTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionAnyAndReadInteraction {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionAnyAndReadInteraction", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionAnyAndReadInteractionTT {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionAnyAndReadInteractionTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionAnyInteraction {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionAnyInteraction", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionAnyInteractionTT {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionAnyInteractionTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionFullInteraction {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionFullInteraction", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionFullInteractionTT {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionFullInteractionTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionInteraction {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionInteraction", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionInteractionTT {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionInteractionTT", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionNone {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionNone", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionSomeInteraction {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionSomeInteraction", resourceCulture);
            }
        }
        
        public static string CampaignPersonsEmailInteractionSomeInteractionTT {
            get {
                return ResourceManager.GetString("CampaignPersonsEmailInteractionSomeInteractionTT", resourceCulture);
            }
        }
        
        public static string Campaigns {
            get {
                return ResourceManager.GetString("Campaigns", resourceCulture);
            }
        }
        
        public static string CampaignsControlAnyCampaignSelectedForResend {
            get {
                return ResourceManager.GetString("CampaignsControlAnyCampaignSelectedForResend", resourceCulture);
            }
        }
        
        public static string CampaignsControlPersonCampaignStats {
            get {
                return ResourceManager.GetString("CampaignsControlPersonCampaignStats", resourceCulture);
            }
        }
        
        public static string CampaignsControlPersonCampaignStatsTT {
            get {
                return ResourceManager.GetString("CampaignsControlPersonCampaignStatsTT", resourceCulture);
            }
        }
        
        public static string CampaignsControlProhibitSendingEmailsForCampaign {
            get {
                return ResourceManager.GetString("CampaignsControlProhibitSendingEmailsForCampaign", resourceCulture);
            }
        }
        
        public static string CampaignsControlResendEmailConfirmQ {
            get {
                return ResourceManager.GetString("CampaignsControlResendEmailConfirmQ", resourceCulture);
            }
        }
        
        public static string CampaignsControlResendEmailTT {
            get {
                return ResourceManager.GetString("CampaignsControlResendEmailTT", resourceCulture);
            }
        }
        
        public static string CampaignsEndDateFilter {
            get {
                return ResourceManager.GetString("CampaignsEndDateFilter", resourceCulture);
            }
        }
        
        public static string CampaignsEndDateFilterTT {
            get {
                return ResourceManager.GetString("CampaignsEndDateFilterTT", resourceCulture);
            }
        }
        
        public static string CampaignSendingEmailNoSubject {
            get {
                return ResourceManager.GetString("CampaignSendingEmailNoSubject", resourceCulture);
            }
        }
    }
}
