namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {

        public static string EzpPropTypePersonTT {
            get {
                return ResourceManager.GetString("EzpPropTypePersonTT", resourceCulture);
            }
        }
        
        public static string EzpPropTypeRatingItemProp {
            get {
                return ResourceManager.GetString("EzpPropTypeRatingItemProp", resourceCulture);
            }
        }
        
        public static string EzpPropTypeRatingItemPropTT {
            get {
                return ResourceManager.GetString("EzpPropTypeRatingItemPropTT", resourceCulture);
            }
        }
        
        public static string EzpPropTypeUniqueID {
            get {
                return ResourceManager.GetString("EzpPropTypeUniqueID", resourceCulture);
            }
        }
        
        public static string EzpPropTypeUniqueIDTT {
            get {
                return ResourceManager.GetString("EzpPropTypeUniqueIDTT", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypeNone {
            get {
                return ResourceManager.GetString("EzpSchemaTypeNone", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpSchemaTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypePersonSchema {
            get {
                return ResourceManager.GetString("EzpSchemaTypePersonSchema", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypePersonSchemaTT {
            get {
                return ResourceManager.GetString("EzpSchemaTypePersonSchemaTT", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypePropsSchema {
            get {
                return ResourceManager.GetString("EzpSchemaTypePropsSchema", resourceCulture);
            }
        }
        
        public static string EzpSchemaTypePropsSchemaTT {
            get {
                return ResourceManager.GetString("EzpSchemaTypePropsSchemaTT", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeAdministration {
            get {
                return ResourceManager.GetString("EzpSectionTypeAdministration", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeAdministrationTT {
            get {
                return ResourceManager.GetString("EzpSectionTypeAdministrationTT", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeBanners {
            get {
                return ResourceManager.GetString("EzpSectionTypeBanners", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeBannersTT {
            get {
                return ResourceManager.GetString("EzpSectionTypeBannersTT", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeBasic {
            get {
                return ResourceManager.GetString("EzpSectionTypeBasic", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeBasicTT {
            get {
                return ResourceManager.GetString("EzpSectionTypeBasicTT", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeNone {
            get {
                return ResourceManager.GetString("EzpSectionTypeNone", resourceCulture);
            }
        }
        
        public static string EzpSectionTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpSectionTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateInteraction {
            get {
                return ResourceManager.GetString("EzpSendEmailStateInteraction", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateInteractionTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateInteractionTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateNone {
            get {
                return ResourceManager.GetString("EzpSendEmailStateNone", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateNoneTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateNoneTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateNotSent {
            get {
                return ResourceManager.GetString("EzpSendEmailStateNotSent", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateNotSentTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateNotSentTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateRead {
            get {
                return ResourceManager.GetString("EzpSendEmailStateRead", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateReadTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateReadTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSendingError {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSendingError", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSendingErrorTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSendingErrorTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSendingProceed {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSendingProceed", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSendingProceedTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSendingProceedTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSent {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSent", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSentTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSentTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSuccessfulInteraction {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSuccessfulInteraction", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateSuccessfulInteractionTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateSuccessfulInteractionTT", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateUnsubscribeInteraction {
            get {
                return ResourceManager.GetString("EzpSendEmailStateUnsubscribeInteraction", resourceCulture);
            }
        }
        
        public static string EzpSendEmailStateUnsubscribeInteractionTT {
            get {
                return ResourceManager.GetString("EzpSendEmailStateUnsubscribeInteractionTT", resourceCulture);
            }
        }
        
        public static string EzpSitemapDocumentType {
            get {
                return ResourceManager.GetString("EzpSitemapDocumentType", resourceCulture);
            }
        }
        
        public static string EzpSitemapDocumentTypeTT {
            get {
                return ResourceManager.GetString("EzpSitemapDocumentTypeTT", resourceCulture);
            }
        }
        
        public static string EzpSitemapMenuType {
            get {
                return ResourceManager.GetString("EzpSitemapMenuType", resourceCulture);
            }
        }
        
        public static string EzpSitemapMenuTypeTT {
            get {
                return ResourceManager.GetString("EzpSitemapMenuTypeTT", resourceCulture);
            }
        }
        
        public static string EzpSitemapPageGroupType {
            get {
                return ResourceManager.GetString("EzpSitemapPageGroupType", resourceCulture);
            }
        }
        
        public static string EzpSitemapPageGroupTypeTT {
            get {
                return ResourceManager.GetString("EzpSitemapPageGroupTypeTT", resourceCulture);
            }
        }
        
        public static string EzpSitemapPageType {
            get {
                return ResourceManager.GetString("EzpSitemapPageType", resourceCulture);
            }
        }
        
        public static string EzpSitemapPageTypeTT {
            get {
                return ResourceManager.GetString("EzpSitemapPageTypeTT", resourceCulture);
            }
        }
        
        public static string EzpStatisticAllowDelete {
            get {
                return ResourceManager.GetString("EzpStatisticAllowDelete", resourceCulture);
            }
        }
        
        public static string EzpStatisticAllowDeleteDesc {
            get {
                return ResourceManager.GetString("EzpStatisticAllowDeleteDesc", resourceCulture);
            }
        }
        
        public static string EzpStatisticDownloadFile {
            get {
                return ResourceManager.GetString("EzpStatisticDownloadFile", resourceCulture);
            }
        }
        
        public static string EzpStatistics {
            get {
                return ResourceManager.GetString("EzpStatistics", resourceCulture);
            }
        }
        
        public static string EzpStatisticTypeDownloadFile {
            get {
                return ResourceManager.GetString("EzpStatisticTypeDownloadFile", resourceCulture);
            }
        }
        
        public static string EzpStatisticTypeDownloadFileTT {
            get {
                return ResourceManager.GetString("EzpStatisticTypeDownloadFileTT", resourceCulture);
            }
        }
        
        public static string EzpStatisticTypeNone {
            get {
                return ResourceManager.GetString("EzpStatisticTypeNone", resourceCulture);
            }
        }
        
        public static string EzpStatisticTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpStatisticTypeNoneTT", resourceCulture);
            }
        }
        
        public static string EzpTicketCDeviceIdent {
            get {
                return ResourceManager.GetString("EzpTicketCDeviceIdent", resourceCulture);
            }
        }
        
        public static string EzpTicketCDeviceIdentTT {
            get {
                return ResourceManager.GetString("EzpTicketCDeviceIdentTT", resourceCulture);
            }
        }
        
        public static string EzpTicketPersonCookieLogin {
            get {
                return ResourceManager.GetString("EzpTicketPersonCookieLogin", resourceCulture);
            }
        }
        
        public static string EzpTicketPersonCookieLoginTT {
            get {
                return ResourceManager.GetString("EzpTicketPersonCookieLoginTT", resourceCulture);
            }
        }
        
        public static string EzpTicketPersonLogin {
            get {
                return ResourceManager.GetString("EzpTicketPersonLogin", resourceCulture);
            }
        }
        
        public static string EzpTicketPersonLoginTT {
            get {
                return ResourceManager.GetString("EzpTicketPersonLoginTT", resourceCulture);
            }
        }
        
        public static string EzpTicketTypeEmailChange {
            get {
                return ResourceManager.GetString("EzpTicketTypeEmailChange", resourceCulture);
            }
        }
        
        public static string EzpTicketTypeEmailChangeTT {
            get {
                return ResourceManager.GetString("EzpTicketTypeEmailChangeTT", resourceCulture);
            }
        }
        
        public static string EzpTicketTypeEmailValidator {
            get {
                return ResourceManager.GetString("EzpTicketTypeEmailValidator", resourceCulture);
            }
        }
        
        public static string EzpTicketTypeEmailValidatorTT {
            get {
                return ResourceManager.GetString("EzpTicketTypeEmailValidatorTT", resourceCulture);
            }
        }
        
        public static string EzpTicketTypePasswordForgot {
            get {
                return ResourceManager.GetString("EzpTicketTypePasswordForgot", resourceCulture);
            }
        }
        
        public static string EzpTicketTypePasswordForgotTT {
            get {
                return ResourceManager.GetString("EzpTicketTypePasswordForgotTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateError {
            get {
                return ResourceManager.GetString("EzpWorkflowStateError", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateErrorTT {
            get {
                return ResourceManager.GetString("EzpWorkflowStateErrorTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateInProgress {
            get {
                return ResourceManager.GetString("EzpWorkflowStateInProgress", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateInProgressTT {
            get {
                return ResourceManager.GetString("EzpWorkflowStateInProgressTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateNone {
            get {
                return ResourceManager.GetString("EzpWorkflowStateNone", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateNoneTT {
            get {
                return ResourceManager.GetString("EzpWorkflowStateNoneTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateOk {
            get {
                return ResourceManager.GetString("EzpWorkflowStateOk", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateOkTT {
            get {
                return ResourceManager.GetString("EzpWorkflowStateOkTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateWarning {
            get {
                return ResourceManager.GetString("EzpWorkflowStateWarning", resourceCulture);
            }
        }
        
        public static string EzpWorkflowStateWarningTT {
            get {
                return ResourceManager.GetString("EzpWorkflowStateWarningTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowTypeAutorun {
            get {
                return ResourceManager.GetString("EzpWorkflowTypeAutorun", resourceCulture);
            }
        }
        
        public static string EzpWorkflowTypeAutorunTT {
            get {
                return ResourceManager.GetString("EzpWorkflowTypeAutorunTT", resourceCulture);
            }
        }
        
        public static string EzpWorkflowTypeNone {
            get {
                return ResourceManager.GetString("EzpWorkflowTypeNone", resourceCulture);
            }
        }
        
        public static string EzpWorkflowTypeNoneTT {
            get {
                return ResourceManager.GetString("EzpWorkflowTypeNoneTT", resourceCulture);
            }
        }
        
        public static string Facebook {
            get {
                return ResourceManager.GetString("Facebook", resourceCulture);
            }
        }
        
        public static string FacebookLogin {
            get {
                return ResourceManager.GetString("FacebookLogin", resourceCulture);
            }
        }
        
        public static string FacebookLoginBtnRemoveAccTT {
            get {
                return ResourceManager.GetString("FacebookLoginBtnRemoveAccTT", resourceCulture);
            }
        }
        
        public static string FacebookLoginBtnTitle {
            get {
                return ResourceManager.GetString("FacebookLoginBtnTitle", resourceCulture);
            }
        }
        
        public static string FacebookLoginRemoveAccSuccess {
            get {
                return ResourceManager.GetString("FacebookLoginRemoveAccSuccess", resourceCulture);
            }
        }
        
        public static string FacebookLoginTT {
            get {
                return ResourceManager.GetString("FacebookLoginTT", resourceCulture);
            }
        }
        
        public static string FacebookRequestError {
            get {
                return ResourceManager.GetString("FacebookRequestError", resourceCulture);
            }
        }
        
        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        public static string FCNAgreements {
            get {
                return ResourceManager.GetString("FCNAgreements", resourceCulture);
            }
        }
        
        public static string FCNAlias {
            get {
                return ResourceManager.GetString("FCNAlias", resourceCulture);
            }
        }
        
        public static string FCNAllowFor {
            get {
                return ResourceManager.GetString("FCNAllowFor", resourceCulture);
            }
        }
        
        public static string FCNAllowPublic {
            get {
                return ResourceManager.GetString("FCNAllowPublic", resourceCulture);
            }
        }
        
        public static string FCNBack {
            get {
                return ResourceManager.GetString("FCNBack", resourceCulture);
            }
        }
        
        public static string FCNDeleteDocument {
            get {
                return ResourceManager.GetString("FCNDeleteDocument", resourceCulture);
            }
        }
        
        public static string FCNDeleteFileFromDisc {
            get {
                return ResourceManager.GetString("FCNDeleteFileFromDisc", resourceCulture);
            }
        }
        
        public static string FCNDocumentGroups {
            get {
                return ResourceManager.GetString("FCNDocumentGroups", resourceCulture);
            }
        }
        
        public static string FCNDownloadFileCounter {
            get {
                return ResourceManager.GetString("FCNDownloadFileCounter", resourceCulture);
            }
        }
        
        public static string FCNFileNoExist {
            get {
                return ResourceManager.GetString("FCNFileNoExist", resourceCulture);
            }
        }
        
        public static string FCNFloatAlias {
            get {
                return ResourceManager.GetString("FCNFloatAlias", resourceCulture);
            }
        }
        
        public static string FCNFullPathToDownload {
            get {
                return ResourceManager.GetString("FCNFullPathToDownload", resourceCulture);
            }
        }
        
        public static string FCNLastDownloadDate {
            get {
                return ResourceManager.GetString("FCNLastDownloadDate", resourceCulture);
            }
        }
        
        public static string FCNNameForDownlaod {
            get {
                return ResourceManager.GetString("FCNNameForDownlaod", resourceCulture);
            }
        }
        
        public static string FCNPublicFromDate {
            get {
                return ResourceManager.GetString("FCNPublicFromDate", resourceCulture);
            }
        }
        
        public static string FCNPublicStatusPublic {
            get {
                return ResourceManager.GetString("FCNPublicStatusPublic", resourceCulture);
            }
        }
        
        public static string FCNPublicStatusUnPublic {
            get {
                return ResourceManager.GetString("FCNPublicStatusUnPublic", resourceCulture);
            }
        }
        
        public static string FCNPublicToDate {
            get {
                return ResourceManager.GetString("FCNPublicToDate", resourceCulture);
            }
        }
        
        public static string FCNSelectDownloadAlias {
            get {
                return ResourceManager.GetString("FCNSelectDownloadAlias", resourceCulture);
            }
        }
        
        public static string FCNSelectDownloadAliasPermanent {
            get {
                return ResourceManager.GetString("FCNSelectDownloadAliasPermanent", resourceCulture);
            }
        }
        
        public static string FCNSelectDownloadAliasText {
            get {
                return ResourceManager.GetString("FCNSelectDownloadAliasText", resourceCulture);
            }
        }
        
        public static string FCNTimes {
            get {
                return ResourceManager.GetString("FCNTimes", resourceCulture);
            }
        }
        
        public static string FileConectorActualyUploadedFile {
            get {
                return ResourceManager.GetString("FileConectorActualyUploadedFile", resourceCulture);
            }
        }
        
        public static string FileConectorActualyUploadedFileTitle {
            get {
                return ResourceManager.GetString("FileConectorActualyUploadedFileTitle", resourceCulture);
            }
        }
        
        public static string FileConectorHomeFolder {
            get {
                return ResourceManager.GetString("FileConectorHomeFolder", resourceCulture);
            }
        }
        
        public static string FileConnecterFileUploaded {
            get {
                return ResourceManager.GetString("FileConnecterFileUploaded", resourceCulture);
            }
        }
        
        public static string FileConnecterRenameFileUploaded {
            get {
                return ResourceManager.GetString("FileConnecterRenameFileUploaded", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolder {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolder", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderDestination {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderDestination", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderDestinationTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderDestinationTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderGetState {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderGetState", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderGetStateTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderGetStateTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteAll {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteAll", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteAllTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteAllTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteOlder {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteOlder", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteOlderTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteOlderTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteSkip {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteSkip", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderOverwriteSkipTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderOverwriteSkipTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderRun {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderRun", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderRunTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderRunTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderSource {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderSource", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderSourceTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderSourceTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderTitleLength {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderTitleLength", resourceCulture);
            }
        }
        
        public static string FileConnectorCopyFolderTT {
            get {
                return ResourceManager.GetString("FileConnectorCopyFolderTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCreateFolder {
            get {
                return ResourceManager.GetString("FileConnectorCreateFolder", resourceCulture);
            }
        }
        
        public static string FileConnectorCreateFolderSuccess {
            get {
                return ResourceManager.GetString("FileConnectorCreateFolderSuccess", resourceCulture);
            }
        }
        
        public static string FileConnectorCreateFolderTLB {
            get {
                return ResourceManager.GetString("FileConnectorCreateFolderTLB", resourceCulture);
            }
        }
        
        public static string FileConnectorCreateFolderTT {
            get {
                return ResourceManager.GetString("FileConnectorCreateFolderTT", resourceCulture);
            }
        }
        
        public static string FileConnectorCreateFolderWarning01 {
            get {
                return ResourceManager.GetString("FileConnectorCreateFolderWarning01", resourceCulture);
            }
        }
        
        public static string FileConnectorDeleteDocumentQuestion {
            get {
                return ResourceManager.GetString("FileConnectorDeleteDocumentQuestion", resourceCulture);
            }
        }
        
        public static string FileConnectorDeleteFileQuestion {
            get {
                return ResourceManager.GetString("FileConnectorDeleteFileQuestion", resourceCulture);
            }
        }
        
        public static string FileConnectorDeleteFolderQuestion {
            get {
                return ResourceManager.GetString("FileConnectorDeleteFolderQuestion", resourceCulture);
            }
        }
        
        public static string FileConnectorDeleteItemToolTip {
            get {
                return ResourceManager.GetString("FileConnectorDeleteItemToolTip", resourceCulture);
            }
        }
        
        public static string FileConnectorDocGroupsTitle {
            get {
                return ResourceManager.GetString("FileConnectorDocGroupsTitle", resourceCulture);
            }
        }
        
        public static string FileConnectorDocumentDownloadLinkTT {
            get {
                return ResourceManager.GetString("FileConnectorDocumentDownloadLinkTT", resourceCulture);
            }
        }
        
        public static string FileConnectorDocumentFileIsMissedTT {
            get {
                return ResourceManager.GetString("FileConnectorDocumentFileIsMissedTT", resourceCulture);
            }
        }
        
        public static string FileConnectorFileUpload {
            get {
                return ResourceManager.GetString("FileConnectorFileUpload", resourceCulture);
            }
        }
        
        public static string FileConnectorFileUploadPathTT {
            get {
                return ResourceManager.GetString("FileConnectorFileUploadPathTT", resourceCulture);
            }
        }
        
        public static string FileConnectorFileUploadTitleLength {
            get {
                return ResourceManager.GetString("FileConnectorFileUploadTitleLength", resourceCulture);
            }
        }
        
        public static string FileConnectorFileUploadTT {
            get {
                return ResourceManager.GetString("FileConnectorFileUploadTT", resourceCulture);
            }
        }
        
        public static string FileConnectorFolderExist {
            get {
                return ResourceManager.GetString("FileConnectorFolderExist", resourceCulture);
            }
        }
        
        public static string FileConnectorHiddenFolderExist {
            get {
                return ResourceManager.GetString("FileConnectorHiddenFolderExist", resourceCulture);
            }
        }
        
        public static string FileConnectorMakeThumb {
            get {
                return ResourceManager.GetString("FileConnectorMakeThumb", resourceCulture);
            }
        }
        
        public static string FileConnectorMakeThumbSuccess {
            get {
                return ResourceManager.GetString("FileConnectorMakeThumbSuccess", resourceCulture);
            }
        }
        
        public static string FileConnectorMakeThumbTT {
            get {
                return ResourceManager.GetString("FileConnectorMakeThumbTT", resourceCulture);
            }
        }
        
        public static string FileConnectorModuleDesc {
            get {
                return ResourceManager.GetString("FileConnectorModuleDesc", resourceCulture);
            }
        }
        
        public static string FileConnectorModuleName {
            get {
                return ResourceManager.GetString("FileConnectorModuleName", resourceCulture);
            }
        }
        
        public static string FileConnectorNewFolder {
            get {
                return ResourceManager.GetString("FileConnectorNewFolder", resourceCulture);
            }
        }
        
        public static string FileConnectorNewFolderNameTT {
            get {
                return ResourceManager.GetString("FileConnectorNewFolderNameTT", resourceCulture);
            }
        }
        
        public static string FileConnectorNewFolderTitleLength {
            get {
                return ResourceManager.GetString("FileConnectorNewFolderTitleLength", resourceCulture);
            }
        }
        
        public static string FileConnectorNewFolderTT {
            get {
                return ResourceManager.GetString("FileConnectorNewFolderTT", resourceCulture);
            }
        }
        
        public static string FileConnectorNoFilesInFolder {
            get {
                return ResourceManager.GetString("FileConnectorNoFilesInFolder", resourceCulture);
            }
        }
        
        public static string FileConnectorOpenFolderTT {
            get {
                return ResourceManager.GetString("FileConnectorOpenFolderTT", resourceCulture);
            }
        }
        
        public static string FileConnectorRefresh {
            get {
                return ResourceManager.GetString("FileConnectorRefresh", resourceCulture);
            }
        }
        
        public static string FileConnectorRefreshTT {
            get {
                return ResourceManager.GetString("FileConnectorRefreshTT", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItem {
            get {
                return ResourceManager.GetString("FileConnectorRenameItem", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemNameTT {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemNameTT", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemSuccess {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemSuccess", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemTitle {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemTitle", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemTitleLength {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemTitleLength", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemTitleTT {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemTitleTT", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemTT {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemTT", resourceCulture);
            }
        }
        
        public static string FileConnectorRenameItemWarning01 {
            get {
                return ResourceManager.GetString("FileConnectorRenameItemWarning01", resourceCulture);
            }
        }
        
        public static string FileConnectorSelectDocumentGroupWarning {
            get {
                return ResourceManager.GetString("FileConnectorSelectDocumentGroupWarning", resourceCulture);
            }
        }
        
        public static string FileConnectorSelectItemTT {
            get {
                return ResourceManager.GetString("FileConnectorSelectItemTT", resourceCulture);
            }
        }
        
        public static string FileConnectorSelectOnlyFoldersInfo {
            get {
                return ResourceManager.GetString("FileConnectorSelectOnlyFoldersInfo", resourceCulture);
            }
        }
        
        public static string FileConnectorSelectOnlyFoldersWarning {
            get {
                return ResourceManager.GetString("FileConnectorSelectOnlyFoldersWarning", resourceCulture);
            }
        }
        
        public static string FileConnectorShowAllHidenFolders {
            get {
                return ResourceManager.GetString("FileConnectorShowAllHidenFolders", resourceCulture);
            }
        }
        
        public static string FileConnectorShowAllHidenFoldersTT {
            get {
                return ResourceManager.GetString("FileConnectorShowAllHidenFoldersTT", resourceCulture);
            }
        }
        
        public static string FileConnectorUploadDeniedBecauseExtension {
            get {
                return ResourceManager.GetString("FileConnectorUploadDeniedBecauseExtension", resourceCulture);
            }
        }
        
        public static string FileConnectorUploadDeniedBecauseNoFile {
            get {
                return ResourceManager.GetString("FileConnectorUploadDeniedBecauseNoFile", resourceCulture);
            }
        }
        
        public static string FileConnectorUploadDeniedBecauseSize {
            get {
                return ResourceManager.GetString("FileConnectorUploadDeniedBecauseSize", resourceCulture);
            }
        }
        
        public static string FileConnectorUploadError {
            get {
                return ResourceManager.GetString("FileConnectorUploadError", resourceCulture);
            }
        }
        
        public static string FileManagerTitle {
            get {
                return ResourceManager.GetString("FileManagerTitle", resourceCulture);
            }
        }
        
        public static string FileSelect {
            get {
                return ResourceManager.GetString("FileSelect", resourceCulture);
            }
        }
        
        public static string FileSize {
            get {
                return ResourceManager.GetString("FileSize", resourceCulture);
            }
        }
        
        public static string FileUpload {
            get {
                return ResourceManager.GetString("FileUpload", resourceCulture);
            }
        }
        
        public static string FileUploadTLB {
            get {
                return ResourceManager.GetString("FileUploadTLB", resourceCulture);
            }
        }
        
        public static string FileUploadTT {
            get {
                return ResourceManager.GetString("FileUploadTT", resourceCulture);
            }
        }
        
        public static string FileUrl {
            get {
                return ResourceManager.GetString("FileUrl", resourceCulture);
            }
        }
        
        public static string FileViewModuleDesc {
            get {
                return ResourceManager.GetString("FileViewModuleDesc", resourceCulture);
            }
        }
        
        public static string FileViewModuleName {
            get {
                return ResourceManager.GetString("FileViewModuleName", resourceCulture);
            }
        }
        
        public static string FilterOffToolTip {
            get {
                return ResourceManager.GetString("FilterOffToolTip", resourceCulture);
            }
        }
        
        public static string FilterOnToolTip {
            get {
                return ResourceManager.GetString("FilterOnToolTip", resourceCulture);
            }
        }
        
        public static string FindTextBoxToolTip {
            get {
                return ResourceManager.GetString("FindTextBoxToolTip", resourceCulture);
            }
        }
        
        public static string FirstItemNo {
            get {
                return ResourceManager.GetString("FirstItemNo", resourceCulture);
            }
        }
        
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        public static string FirstPageToolTip {
            get {
                return ResourceManager.GetString("FirstPageToolTip", resourceCulture);
            }
        }
        
        public static string FloatAliasPropName {
            get {
                return ResourceManager.GetString("FloatAliasPropName", resourceCulture);
            }
        }
        
        public static string FloatAliasPropTT {
            get {
                return ResourceManager.GetString("FloatAliasPropTT", resourceCulture);
            }
        }
        
        public static string Floor {
            get {
                return ResourceManager.GetString("Floor", resourceCulture);
            }
        }
        
        public static string ForgetPasswordManyPersonWithEmailAndPassword {
            get {
                return ResourceManager.GetString("ForgetPasswordManyPersonWithEmailAndPassword", resourceCulture);
            }
        }
        
        public static string ForgotPasswordDetail {
            get {
                return ResourceManager.GetString("ForgotPasswordDetail", resourceCulture);
            }
        }
        
        public static string ForgotPasswordModuleDesc {
            get {
                return ResourceManager.GetString("ForgotPasswordModuleDesc", resourceCulture);
            }
        }
    }
}
