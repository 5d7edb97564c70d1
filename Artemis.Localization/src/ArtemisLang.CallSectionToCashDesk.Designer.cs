namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {
        
        public static string CallSectionTypePOSMobileFrontEnd {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileFrontEnd", resourceCulture);
            }
        }
        
        public static string CallSectionTypePOSMobileFrontEndTT {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileFrontEndTT", resourceCulture);
            }
        }
        
        public static string CallSectionTypePOSMobileOffice {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileOffice", resourceCulture);
            }
        }
        
        public static string CallSectionTypePOSMobileOfficeTT {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileOfficeTT", resourceCulture);
            }
        }
        
        public static string CallSectionTypePOSMobileSale {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileSale", resourceCulture);
            }
        }
        
        public static string CallSectionTypePOSMobileSaleTT {
            get {
                return ResourceManager.GetString("CallSectionTypePOSMobileSaleTT", resourceCulture);
            }
        }
        
        public static string CallSectionTypeShop {
            get {
                return ResourceManager.GetString("CallSectionTypeShop", resourceCulture);
            }
        }
        
        public static string CallSectionTypeShopTT {
            get {
                return ResourceManager.GetString("CallSectionTypeShopTT", resourceCulture);
            }
        }
        
        public static string CallShowlastActualizationInfo {
            get {
                return ResourceManager.GetString("CallShowlastActualizationInfo", resourceCulture);
            }
        }
        
        public static string CallShowlastActualizationInfoTT {
            get {
                return ResourceManager.GetString("CallShowlastActualizationInfoTT", resourceCulture);
            }
        }
        
        public static string CallSitemapGoodsGroupType {
            get {
                return ResourceManager.GetString("CallSitemapGoodsGroupType", resourceCulture);
            }
        }
        
        public static string CallSitemapGoodsGroupTypeTT {
            get {
                return ResourceManager.GetString("CallSitemapGoodsGroupTypeTT", resourceCulture);
            }
        }
        
        public static string CallSitemapGoodsType {
            get {
                return ResourceManager.GetString("CallSitemapGoodsType", resourceCulture);
            }
        }
        
        public static string CallSitemapGoodsTypeTT {
            get {
                return ResourceManager.GetString("CallSitemapGoodsTypeTT", resourceCulture);
            }
        }
        
        public static string CallStateDoesNotExist {
            get {
                return ResourceManager.GetString("CallStateDoesNotExist", resourceCulture);
            }
        }
        
        public static string CallStateEditDescription {
            get {
                return ResourceManager.GetString("CallStateEditDescription", resourceCulture);
            }
        }
        
        public static string CallStateEditName {
            get {
                return ResourceManager.GetString("CallStateEditName", resourceCulture);
            }
        }
        
        public static string CallStateEETPocessedStateName {
            get {
                return ResourceManager.GetString("CallStateEETPocessedStateName", resourceCulture);
            }
        }
        
        public static string CallStateEkasaPocessedStateName {
            get {
                return ResourceManager.GetString("CallStateEkasaPocessedStateName", resourceCulture);
            }
        }
        
        public static string CallStateEkasaPocessedWaitStateName {
            get {
                return ResourceManager.GetString("CallStateEkasaPocessedWaitStateName", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeGoodsQuantityPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeGoodsQuantityPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaper {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaper", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaperPayment {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaperPayment", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaperPaymentPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaperPaymentPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaperPaymentTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaperPaymentTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaperPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaperPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntFinPaperTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntFinPaperTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntInventory {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntInventory", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntInventoryPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntInventoryPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntInventoryTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntInventoryTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOffer {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOffer", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOfferPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOfferPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOfferTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOfferTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOrder {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOrder", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOrderPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOrderPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktOrderTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktOrderTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktService {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktService", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktServicePubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktServicePubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktServiceTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktServiceTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOffer {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOffer", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOfferPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOfferPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOfferTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOfferTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOrder {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOrder", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOrderPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOrderPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierOrderTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierOrderTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierService {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierService", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierServicePubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierServicePubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktSupplierServiceTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktSupplierServiceTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktTask {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktTask", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktTaskPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktTaskPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntMktTaskTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntMktTaskTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntPayment {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntPayment", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntPaymentPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntPaymentPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntPaymentTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntPaymentTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntStoPaper {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntStoPaper", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntStoPaperPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntStoPaperPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntStoPaperTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntStoPaperTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntVoucher {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntVoucher", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeIntVoucherTT {
            get {
                return ResourceManager.GetString("CallStateGroupTypeIntVoucherTT", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypeMktShoppingCardPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypeMktShoppingCardPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypePubFinPaperPaymentPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypePubFinPaperPaymentPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypePubFinPaperPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypePubFinPaperPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypePubMktOrderPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypePubMktOrderPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateGroupTypePubPaymentPubTitle {
            get {
                return ResourceManager.GetString("CallStateGroupTypePubPaymentPubTitle", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeAllNotUsed {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeAllNotUsed", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeAssigned {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeAssigned", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeAssignedTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeAssignedTT", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeCanceled {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeCanceled", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeCanceledTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeCanceledTT", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeCreated {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeCreated", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeCreatedTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeCreatedTT", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeProcessed {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeProcessed", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeProcessedTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeProcessedTT", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeSubmited {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeSubmited", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeSubmitedTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeSubmitedTT", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeUnused {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeUnused", resourceCulture);
            }
        }
        
        public static string CallStateIntVoucherTypeUnusedTT {
            get {
                return ResourceManager.GetString("CallStateIntVoucherTypeUnusedTT", resourceCulture);
            }
        }
        
        public static string CallStateMFPocessedStateName {
            get {
                return ResourceManager.GetString("CallStateMFPocessedStateName", resourceCulture);
            }
        }
        
        public static string CallStatePOSStateDoneForOut {
            get {
                return ResourceManager.GetString("CallStatePOSStateDoneForOut", resourceCulture);
            }
        }
        
        public static string CallStatePOSStateForApprove {
            get {
                return ResourceManager.GetString("CallStatePOSStateForApprove", resourceCulture);
            }
        }
        
        public static string CallStatePOSStateIsPreparing {
            get {
                return ResourceManager.GetString("CallStatePOSStateIsPreparing", resourceCulture);
            }
        }
        
        public static string CallStatesDescription {
            get {
                return ResourceManager.GetString("CallStatesDescription", resourceCulture);
            }
        }
        
        public static string CallStatesName {
            get {
                return ResourceManager.GetString("CallStatesName", resourceCulture);
            }
        }
        
        public static string CallStoPaperStateClosed {
            get {
                return ResourceManager.GetString("CallStoPaperStateClosed", resourceCulture);
            }
        }
        
        public static string CallStoPaperStateDeleted {
            get {
                return ResourceManager.GetString("CallStoPaperStateDeleted", resourceCulture);
            }
        }
        
        public static string CallStoPaperStateOpen {
            get {
                return ResourceManager.GetString("CallStoPaperStateOpen", resourceCulture);
            }
        }
        
        public static string CallStoPaperStatePrecessed {
            get {
                return ResourceManager.GetString("CallStoPaperStatePrecessed", resourceCulture);
            }
        }
        
        public static string CallStoPaperStateRejeced {
            get {
                return ResourceManager.GetString("CallStoPaperStateRejeced", resourceCulture);
            }
        }
        
        public static string CallTaskLogsViewHyperlinkDefText {
            get {
                return ResourceManager.GetString("CallTaskLogsViewHyperlinkDefText", resourceCulture);
            }
        }
        
        public static string CallTaskLogsViewHyperlinkDefTT {
            get {
                return ResourceManager.GetString("CallTaskLogsViewHyperlinkDefTT", resourceCulture);
            }
        }
        
        public static string CallTokenPermissionTypeRefundFinPaperPublicName {
            get {
                return ResourceManager.GetString("CallTokenPermissionTypeRefundFinPaperPublicName", resourceCulture);
            }
        }
        
        public static string CallUserGroupDefaultOwnerPermissions {
            get {
                return ResourceManager.GetString("CallUserGroupDefaultOwnerPermissions", resourceCulture);
            }
        }
        
        public static string CallUserGroupDefaultWaiterPermissions {
            get {
                return ResourceManager.GetString("CallUserGroupDefaultWaiterPermissions", resourceCulture);
            }
        }
        
        public static string CallVoucherGenerateNewCodeFailed {
            get {
                return ResourceManager.GetString("CallVoucherGenerateNewCodeFailed", resourceCulture);
            }
        }
        
        public static string CallVoucherGenerateNewCodePrefixIsTooLong {
            get {
                return ResourceManager.GetString("CallVoucherGenerateNewCodePrefixIsTooLong", resourceCulture);
            }
        }
        
        public static string CallVoucherNameVoucher {
            get {
                return ResourceManager.GetString("CallVoucherNameVoucher", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperDiscount {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperDiscount", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperDiscountDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperDiscountDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperDiscountShort {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperDiscountShort", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperDiscountTT {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperDiscountTT", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperGiftVoucher {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperGiftVoucher", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperGiftVoucherDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperGiftVoucherDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperItemDiscount {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperItemDiscount", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperItemDiscountDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperItemDiscountDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperItemDiscountTT {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperItemDiscountTT", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperSaleVoucher {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperSaleVoucher", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperSaleVoucherDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperSaleVoucherDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperSaleVoucherEkasa {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperSaleVoucherEkasa", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperSaleVoucherEkasaDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperSaleVoucherEkasaDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperSaleVoucherShort {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperSaleVoucherShort", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperTransportDiscount {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperTransportDiscount", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperTransportDiscountDesc {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperTransportDiscountDesc", resourceCulture);
            }
        }
        
        public static string CallVoucherTypePaperTransportDiscountTT {
            get {
                return ResourceManager.GetString("CallVoucherTypePaperTransportDiscountTT", resourceCulture);
            }
        }
        
        public static string CallVoucherUseDescriptionText {
            get {
                return ResourceManager.GetString("CallVoucherUseDescriptionText", resourceCulture);
            }
        }
        
        public static string CallWEbServiceDocumentsNotFount {
            get {
                return ResourceManager.GetString("CallWEbServiceDocumentsNotFount", resourceCulture);
            }
        }
        
        public static string CallWebServiceNotAllowedDocuments {
            get {
                return ResourceManager.GetString("CallWebServiceNotAllowedDocuments", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeCacheRecreate {
            get {
                return ResourceManager.GetString("CalypsoLogTypeCacheRecreate", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeCacheRecreateTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeCacheRecreateTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeDomesticCurrency {
            get {
                return ResourceManager.GetString("CalypsoLogTypeDomesticCurrency", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeDomesticCurrencyTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeDomesticCurrencyTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeExportJobProcess {
            get {
                return ResourceManager.GetString("CalypsoLogTypeExportJobProcess", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeExportJobProcessTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeExportJobProcessTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeFregySynchronization {
            get {
                return ResourceManager.GetString("CalypsoLogTypeFregySynchronization", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeFregySynchronizationTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeFregySynchronizationTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeGetSyncInfo {
            get {
                return ResourceManager.GetString("CalypsoLogTypeGetSyncInfo", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeGetSyncInfoTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeGetSyncInfoTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeImportJobProcess {
            get {
                return ResourceManager.GetString("CalypsoLogTypeImportJobProcess", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeImportJobProcessTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeImportJobProcessTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobDownload {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobDownload", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobDownloadTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobDownloadTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobStatusDownload {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobStatusDownload", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobStatusDownloadTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobStatusDownloadTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobStatusUpload {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobStatusUpload", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeJobStatusUploadTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeJobStatusUploadTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeOnlineCourse {
            get {
                return ResourceManager.GetString("CalypsoLogTypeOnlineCourse", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeOnlineCourseTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeOnlineCourseTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeSendSyncInfoMail {
            get {
                return ResourceManager.GetString("CalypsoLogTypeSendSyncInfoMail", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeSendSyncInfoMailTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeSendSyncInfoMailTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeSyncManager {
            get {
                return ResourceManager.GetString("CalypsoLogTypeSyncManager", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeSyncManagerTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeSyncManagerTT", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeUploadJobs {
            get {
                return ResourceManager.GetString("CalypsoLogTypeUploadJobs", resourceCulture);
            }
        }
        
        public static string CalypsoLogTypeUploadJobsTT {
            get {
                return ResourceManager.GetString("CalypsoLogTypeUploadJobsTT", resourceCulture);
            }
        }
        
        public static string CampaignEmailEditTemplateSuccessSentToSelectedEmails {
            get {
                return ResourceManager.GetString("CampaignEmailEditTemplateSuccessSentToSelectedEmails", resourceCulture);
            }
        }
        
        public static string CampaignEmailFailedSubject {
            get {
                return ResourceManager.GetString("CampaignEmailFailedSubject", resourceCulture);
            }
        }
        
        public static string CampaignEmailsEndMailTitle {
            get {
                return ResourceManager.GetString("CampaignEmailsEndMailTitle", resourceCulture);
            }
        }
        
        public static string CampaignEmailUnsubscribeSubject {
            get {
                return ResourceManager.GetString("CampaignEmailUnsubscribeSubject", resourceCulture);
            }
        }
        
        public static string CampaignUnregisterCancelGlobalForbiddenCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterCancelGlobalForbiddenCampaigns", resourceCulture);
            }
        }
        
        public static string CampaignUnregisterConfirmSendMarketing {
            get {
                return ResourceManager.GetString("CampaignUnregisterConfirmSendMarketing", resourceCulture);
            }
        }
        
        public static string CampaignUnregisterGlobalForbiddenCampaigns {
            get {
                return ResourceManager.GetString("CampaignUnregisterGlobalForbiddenCampaigns", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancelCommand {
            get {
                return ResourceManager.GetString("CancelCommand", resourceCulture);
            }
        }
        
        public static string CancelSaveDeliveryAddress {
            get {
                return ResourceManager.GetString("CancelSaveDeliveryAddress", resourceCulture);
            }
        }
        
        public static string Card {
            get {
                return ResourceManager.GetString("Card", resourceCulture);
            }
        }
        
        public static string CardRecapitulationOrderShort {
            get {
                return ResourceManager.GetString("CardRecapitulationOrderShort", resourceCulture);
            }
        }
        
        public static string CartLoyalityPanelCurrentPoinsValues {
            get {
                return ResourceManager.GetString("CartLoyalityPanelCurrentPoinsValues", resourceCulture);
            }
        }
        
        public static string CartLoyalityPanelUsePoins {
            get {
                return ResourceManager.GetString("CartLoyalityPanelUsePoins", resourceCulture);
            }
        }
        
        public static string CashDeskNavTabCashDesk {
            get {
                return ResourceManager.GetString("CashDeskNavTabCashDesk", resourceCulture);
            }
        }
        
        public static string CashDeskNavTabCashDeskTT {
            get {
                return ResourceManager.GetString("CashDeskNavTabCashDeskTT", resourceCulture);
            }
        }
        
        public static string CashDeskNavTabTip {
            get {
                return ResourceManager.GetString("CashDeskNavTabTip", resourceCulture);
            }
        }
        
        public static string CashDeskNavTabTipTT {
            get {
                return ResourceManager.GetString("CashDeskNavTabTipTT", resourceCulture);
            }
        }
        
        public static string CashDeskSettingsTipPaymentsReadOnlyNote {
            get {
                return ResourceManager.GetString("CashDeskSettingsTipPaymentsReadOnlyNote", resourceCulture);
            }
        }
        
        public static string CashboardCustomersSearchPlaceholder {
            get {
                return ResourceManager.GetString("CashboardCustomersSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string CashDeskExpensePayments {
            get {
                return ResourceManager.GetString("CashDeskExpensePayments", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardRefund {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardRefund", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardRefundQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardRefundQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardRefundTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardRefundTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardStorno {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardStorno", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardStornoQ {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardStornoQ", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCardStornoTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCardStornoTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCompleteStorno {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCompleteStorno", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCompleteStornoText {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCompleteStornoText", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditCompleteStornoTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditCompleteStornoTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditDoCashInOut {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditDoCashInOut", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditDoCashInOutTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditDoCashInOutTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditFailedSendOnDevice {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditFailedSendOnDevice", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditPayedValueTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditPayedValueTT", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditRefundPaper {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditRefundPaper", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditRefundPaperSource {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditRefundPaperSource", resourceCulture);
            }
        }
        
        public static string CashDeskPaymentEditRefundPaperSourceTT {
            get {
                return ResourceManager.GetString("CashDeskPaymentEditRefundPaperSourceTT", resourceCulture);
            }
        }
    }
}
