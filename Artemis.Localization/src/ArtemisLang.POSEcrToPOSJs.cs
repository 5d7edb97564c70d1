#pragma warning disable 1591

namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {
        
        /// <summary>
        /// Every property in this class follows one pattern: the literal key equals the property
        /// name character for character. Renaming a property without renaming its resource entry,
        /// or the other way round, leaves the getter asking for a key that doesn't exist.
        /// </summary>
        public static string POSEcrPapersOnlyPostponeDeviceTT {
            get {
                // GetString returns null rather than throwing when the key is absent from the
                // chosen culture and from every fallback culture. Callers therefore receive null
                // for an unknown name and should not assume a non-null result.
                return ResourceManager.GetString("POSEcrPapersOnlyPostponeDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a plain string literal, not nameof(...), so the compiler does not check that
        /// it matches the property name. A typo in the literal compiles cleanly and only shows up
        /// at run time as a null result.
        /// </summary>
        public static string POSEcrPapersOnlyPostponeTT {
            get {
                return ResourceManager.GetString("POSEcrPapersOnlyPostponeTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup walks the culture chain. With resourceCulture set to cs-CZ, GetString checks the
        /// cs-CZ set, then cs, then the neutral resources, and returns the first match. A key
        /// present only in the neutral set still yields text, just untranslated.
        /// </summary>
        public static string POSEcrPapersSearchNo {
            get {
                return ResourceManager.GetString("POSEcrPapersSearchNo", resourceCulture);
            }
        }
        
        public static string POSEcrPapersSearchPaperNoHolder {
            get {
                return ResourceManager.GetString("POSEcrPapersSearchPaperNoHolder", resourceCulture);
            }
        }
        
        public static string POSEcrPapersSearchPaperNoTT {
            get {
                return ResourceManager.GetString("POSEcrPapersSearchPaperNoTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter holds no cache. A caller that reads it once and keeps the string won't see a
        /// later change of resourceCulture, but reading the property again after the change returns
        /// text for the new culture.
        /// </summary>
        public static string POSEcrPapersTT {
            get {
                return ResourceManager.GetString("POSEcrPapersTT", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesAllDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesAllDone", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesChangeConfigDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesChangeConfigDone", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesGoodsDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesGoodsDone", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesGoodsGroupsDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesGoodsGroupsDone", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesPropsDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesPropsDone", resourceCulture);
            }
        }
        
        public static string POSExportDataServicesRoomsDone {
            get {
                return ResourceManager.GetString("POSExportDataServicesRoomsDone", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettings {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString requires the stored entry to be a string. If the resource under this name held
        /// another type, the call would throw InvalidOperationException instead of converting it.
        /// </summary>
        public static string POSExtendGoodsSettingsGoodsDefaultDph {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsGoodsDefaultDph", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsGoodsDefaultDphTT {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsGoodsDefaultDphTT", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsGoodsReqUniqCode {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsGoodsReqUniqCode", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsGoodsReqUniqCodeTT {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsGoodsReqUniqCodeTT", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsHalfPricePercentage {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsHalfPricePercentage", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsHalfPricePercentageTT {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsHalfPricePercentageTT", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsPluCounter {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsPluCounter", resourceCulture);
            }
        }
        
        public static string POSExtendGoodsSettingsPluCounterTT {
            get {
                return ResourceManager.GetString("POSExtendGoodsSettingsPluCounterTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the calling thread's CurrentUICulture. The
        /// same property can then return different text on threads with different UI cultures.
        /// </summary>
        public static string POSFillAllRequiredDataToCreatePerson {
            get {
                return ResourceManager.GetString("POSFillAllRequiredDataToCreatePerson", resourceCulture);
            }
        }
        
        public static string POSFinPaperCannotCreateStornoFromPaper {
            get {
                return ResourceManager.GetString("POSFinPaperCannotCreateStornoFromPaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperCannotDeleteFinPaper {
            get {
                return ResourceManager.GetString("POSFinPaperCannotDeleteFinPaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperCannotSendPaperAsElPaper {
            get {
                return ResourceManager.GetString("POSFinPaperCannotSendPaperAsElPaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperCreateStornoFailed {
            get {
                return ResourceManager.GetString("POSFinPaperCreateStornoFailed", resourceCulture);
            }
        }
        
        public static string POSFinPaperDeleteFailed {
            get {
                return ResourceManager.GetString("POSFinPaperDeleteFailed", resourceCulture);
            }
        }
        
        public static string POSFinPaperFailedSendAsElDocument {
            get {
                return ResourceManager.GetString("POSFinPaperFailedSendAsElDocument", resourceCulture);
            }
        }
        
        public static string POSFinPaperFailedSendOnDevice {
            get {
                return ResourceManager.GetString("POSFinPaperFailedSendOnDevice", resourceCulture);
            }
        }
        
        public static string POSFinPaperFailedSendPostponePaperOnDevice {
            get {
                return ResourceManager.GetString("POSFinPaperFailedSendPostponePaperOnDevice", resourceCulture);
            }
        }
        
        public static string POSFinPaperHasAnyRecordsToRefund {
            get {
                return ResourceManager.GetString("POSFinPaperHasAnyRecordsToRefund", resourceCulture);
            }
        }
        
        public static string POSFinPaperIsNotDuplicatablePaper {
            get {
                return ResourceManager.GetString("POSFinPaperIsNotDuplicatablePaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperIsNotRefundablePaper {
            get {
                return ResourceManager.GetString("POSFinPaperIsNotRefundablePaper", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the property's mixed casing exactly. ResourceManager matches names
        /// case-sensitively unless its IgnoreCase flag is set, so an entry differing only in letter
        /// case would not be found and the getter would return null.
        /// </summary>
        public static string POSFInPaperNotFound {
            get {
                return ResourceManager.GetString("POSFInPaperNotFound", resourceCulture);
            }
        }
        
        public static string POSFinPaperNotPermissionToDeletePaper {
            get {
                return ResourceManager.GetString("POSFinPaperNotPermissionToDeletePaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperNotPermissionToDuplicatePaper {
            get {
                return ResourceManager.GetString("POSFinPaperNotPermissionToDuplicatePaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperNotPermissionToRefundPaper {
            get {
                return ResourceManager.GetString("POSFinPaperNotPermissionToRefundPaper", resourceCulture);
            }
        }
        
        public static string POSFinPaperNotPermissionToStornoPaperPaper {
            get {
                return ResourceManager.GetString("POSFinPaperNotPermissionToStornoPaperPaper", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next one, with the EmptyDevice suffix, are separate keys. The
        /// getter never chooses between them, so deciding which message fits a situation is up to
        /// the caller.
        /// </summary>
        public static string POSFinPaperPaperCannotBeSentOnAnotherDevice {
            get {
                return ResourceManager.GetString("POSFinPaperPaperCannotBeSentOnAnotherDevice", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperCannotBeSentOnAnotherDeviceEmptyDevice {
            get {
                return ResourceManager.GetString("POSFinPaperPaperCannotBeSentOnAnotherDeviceEmptyDevice", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperHasJoinedPayments {
            get {
                return ResourceManager.GetString("POSFinPaperPaperHasJoinedPayments", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperIsLockedReason {
            get {
                return ResourceManager.GetString("POSFinPaperPaperIsLockedReason", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperIsNotLastPaperInCounterReason {
            get {
                return ResourceManager.GetString("POSFinPaperPaperIsNotLastPaperInCounterReason", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperWasNotSendOnDeviceAlready {
            get {
                return ResourceManager.GetString("POSFinPaperPaperWasNotSendOnDeviceAlready", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperWasSend {
            get {
                return ResourceManager.GetString("POSFinPaperPaperWasSend", resourceCulture);
            }
        }
        
        public static string POSFinPaperPaperWasSendToEET {
            get {
                return ResourceManager.GetString("POSFinPaperPaperWasSendToEET", resourceCulture);
            }
        }
        
        public static string POSFinPaperSendOnDeviceDenied {
            get {
                return ResourceManager.GetString("POSFinPaperSendOnDeviceDenied", resourceCulture);
            }
        }
        
        public static string POSFinPaperSendToEETDenied {
            get {
                return ResourceManager.GetString("POSFinPaperSendToEETDenied", resourceCulture);
            }
        }
        
        public static string POSFinPaperStoreProcessDenied {
            get {
                return ResourceManager.GetString("POSFinPaperStoreProcessDenied", resourceCulture);
            }
        }
        
        public static string POSFinPaperStornoWasSuccessCreated {
            get {
                return ResourceManager.GetString("POSFinPaperStornoWasSuccessCreated", resourceCulture);
            }
        }
        
        public static string POSFinPaperStornoWasSuccessDeleted {
            get {
                return ResourceManager.GetString("POSFinPaperStornoWasSuccessDeleted", resourceCulture);
            }
        }
        
        public static string POSFinPaperSuccSendAsElDocument {
            get {
                return ResourceManager.GetString("POSFinPaperSuccSendAsElDocument", resourceCulture);
            }
        }
        
        public static string POSFinPaperSuccSendOnDevice {
            get {
                return ResourceManager.GetString("POSFinPaperSuccSendOnDevice", resourceCulture);
            }
        }
        
        public static string POSFinPaperSuccSendToEET {
            get {
                return ResourceManager.GetString("POSFinPaperSuccSendToEET", resourceCulture);
            }
        }
        
        public static string POSFinPaperSuccStoreProcess {
            get {
                return ResourceManager.GetString("POSFinPaperSuccStoreProcess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries sharing a prefix, such as the Acr and TT pairs that follow, are looked up
        /// independently. One being missing or untranslated has no effect on what its sibling
        /// returns.
        /// </summary>
        public static string POSFinPaperViewerExternalPaperAcr {
            get {
                return ResourceManager.GetString("POSFinPaperViewerExternalPaperAcr", resourceCulture);
            }
        }
        
        public static string POSFinPaperViewerExternalPaperTT {
            get {
                return ResourceManager.GetString("POSFinPaperViewerExternalPaperTT", resourceCulture);
            }
        }
        
        public static string POSFinPaperViewerPosponeAcr {
            get {
                return ResourceManager.GetString("POSFinPaperViewerPosponeAcr", resourceCulture);
            }
        }
        
        public static string POSFinPaperViewerPosponeAcrTT {
            get {
                return ResourceManager.GetString("POSFinPaperViewerPosponeAcrTT", resourceCulture);
            }
        }
        
        public static string POSFinPaperViewerPosponeErrorAcr {
            get {
                return ResourceManager.GetString("POSFinPaperViewerPosponeErrorAcr", resourceCulture);
            }
        }
        
        public static string POSFinPaperViewerPosponeErrorTT {
            get {
                return ResourceManager.GetString("POSFinPaperViewerPosponeErrorTT", resourceCulture);
            }
        }
        
        public static string POSForgotPassword {
            get {
                return ResourceManager.GetString("POSForgotPassword", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsCustomIcons {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsCustomIcons", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsDesc {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsDesc", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsDescCustomBg {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsDescCustomBg", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsDescCustomBgSh {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsDescCustomBgSh", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsDescCustomHeadBg {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsDescCustomHeadBg", resourceCulture);
            }
        }
        
        public static string POSFrontColorSettingsTitle {
            get {
                return ResourceManager.GetString("POSFrontColorSettingsTitle", resourceCulture);
            }
        }
        
        public static string POSFrontendCompanyContact {
            get {
                return ResourceManager.GetString("POSFrontendCompanyContact", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Eng suffix names a distinct key looked up under the same resourceCulture as its
        /// plain sibling. The getter does not switch culture, so the language of the returned text
        /// depends only on what the resource files store under that key.
        /// </summary>
        public static string POSFrontEndConfirmCustomerOrderEngQ {
            get {
                return ResourceManager.GetString("POSFrontEndConfirmCustomerOrderEngQ", resourceCulture);
            }
        }
        
        public static string POSFrontEndConfirmCustomerOrderQ {
            get {
                return ResourceManager.GetString("POSFrontEndConfirmCustomerOrderQ", resourceCulture);
            }
        }
        
        public static string POSFrontendLayoutShowSideMenuTT {
            get {
                return ResourceManager.GetString("POSFrontendLayoutShowSideMenuTT", resourceCulture);
            }
        }
        
        public static string POSFrontEndLoginToConfirmOrder {
            get {
                return ResourceManager.GetString("POSFrontEndLoginToConfirmOrder", resourceCulture);
            }
        }
        
        public static string POSFrontEndLoginToConfirmOrderEng {
            get {
                return ResourceManager.GetString("POSFrontEndLoginToConfirmOrderEng", resourceCulture);
            }
        }
        
        public static string POSFrontEndLoginToSubscribeDailyMenu {
            get {
                return ResourceManager.GetString("POSFrontEndLoginToSubscribeDailyMenu", resourceCulture);
            }
        }
        
        public static string POSFrontEndLoginToSubscribeDailyMenuEng {
            get {
                return ResourceManager.GetString("POSFrontEndLoginToSubscribeDailyMenuEng", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToAddTipValue {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToAddTipValue", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToAddTipValueEng {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToAddTipValueEng", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToPayByCredit {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToPayByCredit", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToPayByCreditEng {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToPayByCreditEng", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToPayOrder {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToPayOrder", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToPayOrderEng {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToPayOrderEng", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToSplitPaper {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToSplitPaper", resourceCulture);
            }
        }
        
        public static string POSFrontEndSelectPaperToSplitPaperEng {
            get {
                return ResourceManager.GetString("POSFrontEndSelectPaperToSplitPaperEng", resourceCulture);
            }
        }
        
        public static string POSFrontMenuModuleTypeDefault {
            get {
                return ResourceManager.GetString("POSFrontMenuModuleTypeDefault", resourceCulture);
            }
        }
        
        public static string POSFrontMenuModuleTypeDefaultTT {
            get {
                return ResourceManager.GetString("POSFrontMenuModuleTypeDefaultTT", resourceCulture);
            }
        }
        
        public static string POSFrontMenuModuleTypePublicDelivery {
            get {
                return ResourceManager.GetString("POSFrontMenuModuleTypePublicDelivery", resourceCulture);
            }
        }
        
        public static string POSFrontMenuModuleTypePublicDeliveryTT {
            get {
                return ResourceManager.GetString("POSFrontMenuModuleTypePublicDeliveryTT", resourceCulture);
            }
        }
        
        public static string POSGDPRAgreementDefaultText {
            get {
                return ResourceManager.GetString("POSGDPRAgreementDefaultText", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the Eng variants, the CZ suffix picks a different entry, not a different culture
        /// for the lookup. Under any resourceCulture, this key resolves through the normal fallback
        /// chain like every other property.
        /// </summary>
        public static string POSGDPRAgreementDefaultTextCZ {
            get {
                return ResourceManager.GetString("POSGDPRAgreementDefaultTextCZ", resourceCulture);
            }
        }
        
        public static string POSGDPRAgreementDefaultTitle {
            get {
                return ResourceManager.GetString("POSGDPRAgreementDefaultTitle", resourceCulture);
            }
        }
        
        public static string POSGDPRAgreementDefaultTitleCZ {
            get {
                return ResourceManager.GetString("POSGDPRAgreementDefaultTitleCZ", resourceCulture);
            }
        }
        
        public static string POSGDPRAgreementDefaultTitleShort {
            get {
                return ResourceManager.GetString("POSGDPRAgreementDefaultTitleShort", resourceCulture);
            }
        }
        
        public static string POSGoodsBrowserOursBest {
            get {
                return ResourceManager.GetString("POSGoodsBrowserOursBest", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resources at all can be located for resourceCulture or for the neutral culture,
        /// GetString throws MissingManifestResourceException instead of returning null. A missing
        /// resource set therefore surfaces as an exception on the first property read, not as empty
        /// text.
        /// </summary>
        public static string POSGoodsCatalogBadRequestEmptySearch {
            get {
                return ResourceManager.GetString("POSGoodsCatalogBadRequestEmptySearch", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogBadRequestUnknownResultType {
            get {
                return ResourceManager.GetString("POSGoodsCatalogBadRequestUnknownResultType", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientEmptyResponse {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientEmptyResponse", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientEmptySearchString {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientEmptySearchString", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientEmptySearchStringDefaultText {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientEmptySearchStringDefaultText", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientFilterGoodsTypes {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientFilterGoodsTypes", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientImportGoods {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientImportGoods", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientImportGoodsNotFound {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientImportGoodsNotFound", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientImportGoodsPropVals {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientImportGoodsPropVals", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogClientNotEnabled {
            get {
                return ResourceManager.GetString("POSGoodsCatalogClientNotEnabled", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogForbiddenAcces {
            get {
                return ResourceManager.GetString("POSGoodsCatalogForbiddenAcces", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogItemEmptyIdent {
            get {
                return ResourceManager.GetString("POSGoodsCatalogItemEmptyIdent", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogServerAllowedOnlyPostMethod {
            get {
                return ResourceManager.GetString("POSGoodsCatalogServerAllowedOnlyPostMethod", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogServerDownloadGoodsItem {
            get {
                return ResourceManager.GetString("POSGoodsCatalogServerDownloadGoodsItem", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogServerNotAllowedMethodType {
            get {
                return ResourceManager.GetString("POSGoodsCatalogServerNotAllowedMethodType", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogServerNotAllowedObjectType {
            get {
                return ResourceManager.GetString("POSGoodsCatalogServerNotAllowedObjectType", resourceCulture);
            }
        }
        
        public static string POSGoodsCatalogServerSomethingWentWrong {
            get {
                return ResourceManager.GetString("POSGoodsCatalogServerSomethingWentWrong", resourceCulture);
            }
        }
        
        public static string POSGoodsDetailPLU {
            get {
                return ResourceManager.GetString("POSGoodsDetailPLU", resourceCulture);
            }
        }
        
        public static string POSGoodsDetailQPLU {
            get {
                return ResourceManager.GetString("POSGoodsDetailQPLU", resourceCulture);
            }
        }
        
        public static string POSGoodsGroupBrowserItemNotPublicAvaible {
            get {
                return ResourceManager.GetString("POSGoodsGroupBrowserItemNotPublicAvaible", resourceCulture);
            }
        }
        
        public static string POSGoodsGroupBrowserItemNotPublicAvaibleTT {
            get {
                return ResourceManager.GetString("POSGoodsGroupBrowserItemNotPublicAvaibleTT", resourceCulture);
            }
        }
        
        public static string POSGoodsGroupOrderEdit {
            get {
                return ResourceManager.GetString("POSGoodsGroupOrderEdit", resourceCulture);
            }
        }
        
        public static string POSGoodsGroupOrderEditTT {
            get {
                return ResourceManager.GetString("POSGoodsGroupOrderEditTT", resourceCulture);
            }
        }
        
        public static string POSGoodsInfoGoodsCategories {
            get {
                return ResourceManager.GetString("POSGoodsInfoGoodsCategories", resourceCulture);
            }
        }
        
        public static string POSGoodsInfoNextColors {
            get {
                return ResourceManager.GetString("POSGoodsInfoNextColors", resourceCulture);
            }
        }
        
        public static string POSGoodsInfoNotAtStore {
            get {
                return ResourceManager.GetString("POSGoodsInfoNotAtStore", resourceCulture);
            }
        }
        
        public static string POSGoodsInfoReplaceImage {
            get {
                return ResourceManager.GetString("POSGoodsInfoReplaceImage", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordBackToPrepare {
            get {
                return ResourceManager.GetString("POSGoodsRecordBackToPrepare", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordDecreaseQuantity {
            get {
                return ResourceManager.GetString("POSGoodsRecordDecreaseQuantity", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordIncreaseQuantity {
            get {
                return ResourceManager.GetString("POSGoodsRecordIncreaseQuantity", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordRemoveQuantity {
            get {
                return ResourceManager.GetString("POSGoodsRecordRemoveQuantity", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordSelectAsFinished {
            get {
                return ResourceManager.GetString("POSGoodsRecordSelectAsFinished", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordShowActions {
            get {
                return ResourceManager.GetString("POSGoodsRecordShowActions", resourceCulture);
            }
        }
        
        public static string POSGoodsRecordShowNote {
            get {
                return ResourceManager.GetString("POSGoodsRecordShowNote", resourceCulture);
            }
        }
        
        public static string POSGoodsTableCategoryAnyGoodsToShow {
            get {
                return ResourceManager.GetString("POSGoodsTableCategoryAnyGoodsToShow", resourceCulture);
            }
        }
        
        public static string POSGoodsTableCategoryGroupIsClosedNow {
            get {
                return ResourceManager.GetString("POSGoodsTableCategoryGroupIsClosedNow", resourceCulture);
            }
        }
        
        public static string POSGoodsTableCategoryImportGoodsCategories {
            get {
                return ResourceManager.GetString("POSGoodsTableCategoryImportGoodsCategories", resourceCulture);
            }
        }
        
        public static string POSGoodsTableCategoryImportGoodsCategoriesInformation {
            get {
                return ResourceManager.GetString("POSGoodsTableCategoryImportGoodsCategoriesInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with Pos rather than POS and is used exactly as written. Because
        /// matching is case-sensitive by default, the entry must use the same casing.
        /// </summary>
        public static string PosGroupFromAppName {
            get {
                return ResourceManager.GetString("PosGroupFromAppName", resourceCulture);
            }
        }
        
        public static string POSHelpDialogTutorialTitle {
            get {
                return ResourceManager.GetString("POSHelpDialogTutorialTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns whatever text the entry holds, with no validation, trimming or
        /// formatting. Any placeholders or markup in the stored value reach the caller unchanged.
        /// </summary>
        public static string POSHelpLink {
            get {
                return ResourceManager.GetString("POSHelpLink", resourceCulture);
            }
        }
        
        public static string POSHelpLinkBlog {
            get {
                return ResourceManager.GetString("POSHelpLinkBlog", resourceCulture);
            }
        }
        
        public static string POSHelpLinkBlogTT {
            get {
                return ResourceManager.GetString("POSHelpLinkBlogTT", resourceCulture);
            }
        }
        
        public static string POSHelpLinkManuals {
            get {
                return ResourceManager.GetString("POSHelpLinkManuals", resourceCulture);
            }
        }
        
        public static string POSHelpLinkManualsTT {
            get {
                return ResourceManager.GetString("POSHelpLinkManualsTT", resourceCulture);
            }
        }
        
        public static string POSHelpLinkSupportContact {
            get {
                return ResourceManager.GetString("POSHelpLinkSupportContact", resourceCulture);
            }
        }
        
        public static string POSHelpLinkSupportContactChat {
            get {
                return ResourceManager.GetString("POSHelpLinkSupportContactChat", resourceCulture);
            }
        }
        
        public static string POSHelpLinkSupportContactChatTT {
            get {
                return ResourceManager.GetString("POSHelpLinkSupportContactChatTT", resourceCulture);
            }
        }
        
        public static string POSHelpLinkSupportContactTT {
            get {
                return ResourceManager.GetString("POSHelpLinkSupportContactTT", resourceCulture);
            }
        }
        
        public static string POSHelpLinkTitle {
            get {
                return ResourceManager.GetString("POSHelpLinkTitle", resourceCulture);
            }
        }
        
        public static string POSHelpLinkTT {
            get {
                return ResourceManager.GetString("POSHelpLinkTT", resourceCulture);
            }
        }
        
        public static string POSHideSeachPluBox {
            get {
                return ResourceManager.GetString("POSHideSeachPluBox", resourceCulture);
            }
        }
        
        public static string PosHubCallWaiterToTable {
            get {
                return ResourceManager.GetString("PosHubCallWaiterToTable", resourceCulture);
            }
        }
        
        public static string POSHubCancelPrintJob {
            get {
                return ResourceManager.GetString("POSHubCancelPrintJob", resourceCulture);
            }
        }
        
        public static string POSHubNewDeliveryOrderNotificationBody {
            get {
                return ResourceManager.GetString("POSHubNewDeliveryOrderNotificationBody", resourceCulture);
            }
        }
        
        public static string POSHubNewDeliveryOrderNotificationTitle {
            get {
                return ResourceManager.GetString("POSHubNewDeliveryOrderNotificationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single and Multiple variants are separate keys. Choosing between them by count happens
        /// wherever the strings are used, not in these getters.
        /// </summary>
        public static string POSHubNewDeliveryOrderNotificationTitleMultiple {
            get {
                return ResourceManager.GetString("POSHubNewDeliveryOrderNotificationTitleMultiple", resourceCulture);
            }
        }
        
        public static string POSInstallError {
            get {
                return ResourceManager.GetString("POSInstallError", resourceCulture);
            }
        }
        
        public static string POSInstallWarnings {
            get {
                return ResourceManager.GetString("POSInstallWarnings", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys are read the same way as the rest. The getter does no escaping, so a caller
        /// placing the text inside script or markup must escape it there.
        /// </summary>
        public static string POSJsLanguageAddItemToOrderFailed {
            get {
                return ResourceManager.GetString("POSJsLanguageAddItemToOrderFailed", resourceCulture);
            }
        }
        
        public static string POSJsLanguageCloseFrontEndAppicationQ {
            get {
                return ResourceManager.GetString("POSJsLanguageCloseFrontEndAppicationQ", resourceCulture);
            }
        }
        
        public static string POSJsLanguageCloseFrontEndAppicationQEng {
            get {
                return ResourceManager.GetString("POSJsLanguageCloseFrontEndAppicationQEng", resourceCulture);
            }
        }
        
        public static string POSJsLanguageCloseUnsavedChangesQ {
            get {
                return ResourceManager.GetString("POSJsLanguageCloseUnsavedChangesQ", resourceCulture);
            }
        }
        
        public static string POSJsLanguageConfirmIgnoreTask {
            get {
                return ResourceManager.GetString("POSJsLanguageConfirmIgnoreTask", resourceCulture);
            }
        }
        
        public static string POSJsLanguageConfirmPersonalDataProcess {
            get {
                return ResourceManager.GetString("POSJsLanguageConfirmPersonalDataProcess", resourceCulture);
            }
        }
        
        public static string POSJsLanguageConfirmRemoveRatingValue {
            get {
                return ResourceManager.GetString("POSJsLanguageConfirmRemoveRatingValue", resourceCulture);
            }
        }
        
        public static string POSJsLanguageDeleteGoodsRecordImgQ {
            get {
                return ResourceManager.GetString("POSJsLanguageDeleteGoodsRecordImgQ", resourceCulture);
            }
        }
        
        public static string POSJsLanguageEmailHasNoCorrectFormat {
            get {
                return ResourceManager.GetString("POSJsLanguageEmailHasNoCorrectFormat", resourceCulture);
            }
        }
        
        public static string POSJsLanguageHide {
            get {
                return ResourceManager.GetString("POSJsLanguageHide", resourceCulture);
            }
        }
        
        public static string POSJsLanguageHideSelectanotherPaymentToPay {
            get {
                return ResourceManager.GetString("POSJsLanguageHideSelectanotherPaymentToPay", resourceCulture);
            }
        }
        
        public static string POSJsLanguageIgnoreTaskAndBlockDevice {
            get {
                return ResourceManager.GetString("POSJsLanguageIgnoreTaskAndBlockDevice", resourceCulture);
            }
        }
        
        public static string POSJsLanguageInsertCorrectPaymentPIN {
            get {
                return ResourceManager.GetString("POSJsLanguageInsertCorrectPaymentPIN", resourceCulture);
            }
        }
        
        public static string POSJsLanguageMenuCannotCaddGoodsToCart {
            get {
                return ResourceManager.GetString("POSJsLanguageMenuCannotCaddGoodsToCart", resourceCulture);
            }
        }
        
        public static string POSJsLanguageMenuCatGoodsName {
            get {
                return ResourceManager.GetString("POSJsLanguageMenuCatGoodsName", resourceCulture);
            }
        }
        
        public static string POSJsLanguageMore {
            get {
                return ResourceManager.GetString("POSJsLanguageMore", resourceCulture);
            }
        }
        
        public static string POSJsLanguageNotSelectedGoodsToAddToCart {
            get {
                return ResourceManager.GetString("POSJsLanguageNotSelectedGoodsToAddToCart", resourceCulture);
            }
        }
        
        public static string POSJsLanguageNotSelectedQuantityOfGoodsToAddToCart {
            get {
                return ResourceManager.GetString("POSJsLanguageNotSelectedQuantityOfGoodsToAddToCart", resourceCulture);
            }
        }
        
        public static string POSJsLanguageNotSelectedRequiredGoodsToCart {
            get {
                return ResourceManager.GetString("POSJsLanguageNotSelectedRequiredGoodsToCart", resourceCulture);
            }
        }
        
        /// <summary>
        /// The From and To variants are independent lookups. Neither getter checks that the other
        /// exists or that the two use matching wording.
        /// </summary>
        public static string POSJsLanguageOpenTimeFromFormatIsBafFormatOrEmpty {
            get {
                return ResourceManager.GetString("POSJsLanguageOpenTimeFromFormatIsBafFormatOrEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result from a missing key makes string.Format throw ArgumentNullException when
        /// that null is the format argument. A caller using one of these texts as a template would
        /// then fail at formatting time, not when reading this property.
        /// </summary>
        public static string POSJsLanguageOpenTimeToFormatIsBafFormatOrEmpty {
            get {
                return ResourceManager.GetString("POSJsLanguageOpenTimeToFormatIsBafFormatOrEmpty", resourceCulture);
            }
        }
    }
}
