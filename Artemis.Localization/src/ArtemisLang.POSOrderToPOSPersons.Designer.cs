namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSOrderToDeliveryItemValueToPayTT {
            get {
                return ResourceManager.GetString("POSOrderToDeliveryItemValueToPayTT", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliveryItemValueToReturn {
            get {
                return ResourceManager.GetString("POSOrderToDeliveryItemValueToReturn", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliverySetOrderDeliveryTime {
            get {
                return ResourceManager.GetString("POSOrderToDeliverySetOrderDeliveryTime", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliverySetOrderDeliveryTimeTT {
            get {
                return ResourceManager.GetString("POSOrderToDeliverySetOrderDeliveryTimeTT", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliverySetOrderDeliveryTimeTTFormat {
            get {
                return ResourceManager.GetString("POSOrderToDeliverySetOrderDeliveryTimeTTFormat", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliverySetOrderPrepareTime {
            get {
                return ResourceManager.GetString("POSOrderToDeliverySetOrderPrepareTime", resourceCulture);
            }
        }
        
        public static string POSOrderToDeliverySetOrderPrepareTimeTT {
            get {
                return ResourceManager.GetString("POSOrderToDeliverySetOrderPrepareTimeTT", resourceCulture);
            }
        }
        
        public static string POSOwnerAccountServiceAnyOwnerAcountKindType {
            get {
                return ResourceManager.GetString("POSOwnerAccountServiceAnyOwnerAcountKindType", resourceCulture);
            }
        }
        
        public static string POSOwnerAccountServiceNotAllowedCreateDeliveryListForOrder {
            get {
                return ResourceManager.GetString("POSOwnerAccountServiceNotAllowedCreateDeliveryListForOrder", resourceCulture);
            }
        }
        
        public static string POSPageEditDefaultFrontInfoTitle {
            get {
                return ResourceManager.GetString("POSPageEditDefaultFrontInfoTitle", resourceCulture);
            }
        }
        
        public static string POSPageEditPageAdultInfoDefaultText {
            get {
                return ResourceManager.GetString("POSPageEditPageAdultInfoDefaultText", resourceCulture);
            }
        }
        
        public static string POSPageEditPageAdultInfoTitle {
            get {
                return ResourceManager.GetString("POSPageEditPageAdultInfoTitle", resourceCulture);
            }
        }
        
        public static string POSPageEditPageSuccessDeleted {
            get {
                return ResourceManager.GetString("POSPageEditPageSuccessDeleted", resourceCulture);
            }
        }
        
        public static string POSPaperCasOutRecapDialogTitle {
            get {
                return ResourceManager.GetString("POSPaperCasOutRecapDialogTitle", resourceCulture);
            }
        }
        
        public static string POSPaperDetailCancelMyPaperTT {
            get {
                return ResourceManager.GetString("POSPaperDetailCancelMyPaperTT", resourceCulture);
            }
        }
        
        public static string POSPaperDetailChangePaperPaymentType {
            get {
                return ResourceManager.GetString("POSPaperDetailChangePaperPaymentType", resourceCulture);
            }
        }
        
        public static string POSPaperDetailChangePaperPaymentTypeEng {
            get {
                return ResourceManager.GetString("POSPaperDetailChangePaperPaymentTypeEng", resourceCulture);
            }
        }
        
        public static string POSPaperDetailConfirmMyPaperTT {
            get {
                return ResourceManager.GetString("POSPaperDetailConfirmMyPaperTT", resourceCulture);
            }
        }
        
        public static string POSPaperDetailCustomerPaperName {
            get {
                return ResourceManager.GetString("POSPaperDetailCustomerPaperName", resourceCulture);
            }
        }
        
        public static string POSPaperDetailIsThisYourPaper {
            get {
                return ResourceManager.GetString("POSPaperDetailIsThisYourPaper", resourceCulture);
            }
        }
        
        public static string POSPaperDetailIsThisYourPaperEng {
            get {
                return ResourceManager.GetString("POSPaperDetailIsThisYourPaperEng", resourceCulture);
            }
        }
        
        public static string POSPaperDetailNoRecords {
            get {
                return ResourceManager.GetString("POSPaperDetailNoRecords", resourceCulture);
            }
        }
        
        public static string POSPaperDetailPaper {
            get {
                return ResourceManager.GetString("POSPaperDetailPaper", resourceCulture);
            }
        }
        
        public static string POSPaperDetailPaperBill {
            get {
                return ResourceManager.GetString("POSPaperDetailPaperBill", resourceCulture);
            }
        }
        
        public static string POSPaperDetailPaperEng {
            get {
                return ResourceManager.GetString("POSPaperDetailPaperEng", resourceCulture);
            }
        }
        
        public static string POSPaperDetailPaperEngBill {
            get {
                return ResourceManager.GetString("POSPaperDetailPaperEngBill", resourceCulture);
            }
        }
        
        public static string POSPaperDetailPaymentsSelectTitle {
            get {
                return ResourceManager.GetString("POSPaperDetailPaymentsSelectTitle", resourceCulture);
            }
        }
        
        public static string POSPaperDetailpayPaperMsg {
            get {
                return ResourceManager.GetString("POSPaperDetailpayPaperMsg", resourceCulture);
            }
        }
        
        public static string POSPaperDetailpayPaperMsgEng {
            get {
                return ResourceManager.GetString("POSPaperDetailpayPaperMsgEng", resourceCulture);
            }
        }
        
        public static string POSPaperDetailpayPaperPreselectedMsg {
            get {
                return ResourceManager.GetString("POSPaperDetailpayPaperPreselectedMsg", resourceCulture);
            }
        }
        
        public static string POSPaperDetailpayPaperPreselectedMsgEng {
            get {
                return ResourceManager.GetString("POSPaperDetailpayPaperPreselectedMsgEng", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRateWaitersDesc {
            get {
                return ResourceManager.GetString("POSPaperDetailRateWaitersDesc", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRateWaitersPositiveDesc {
            get {
                return ResourceManager.GetString("POSPaperDetailRateWaitersPositiveDesc", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRateYourGoods {
            get {
                return ResourceManager.GetString("POSPaperDetailRateYourGoods", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRateYourWaiters {
            get {
                return ResourceManager.GetString("POSPaperDetailRateYourWaiters", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRatingGoodsText {
            get {
                return ResourceManager.GetString("POSPaperDetailRatingGoodsText", resourceCulture);
            }
        }
        
        public static string POSPaperDetailRecordsItemsTitle {
            get {
                return ResourceManager.GetString("POSPaperDetailRecordsItemsTitle", resourceCulture);
            }
        }
        
        public static string POSPaperDetailSelectAllRecordsName {
            get {
                return ResourceManager.GetString("POSPaperDetailSelectAllRecordsName", resourceCulture);
            }
        }
        
        public static string POSPaperDetailSendYourRate {
            get {
                return ResourceManager.GetString("POSPaperDetailSendYourRate", resourceCulture);
            }
        }
        
        public static string POSPaperDetailSendYourRateTT {
            get {
                return ResourceManager.GetString("POSPaperDetailSendYourRateTT", resourceCulture);
            }
        }
        
        public static string POSPaperDetailSeparatePaperRecords {
            get {
                return ResourceManager.GetString("POSPaperDetailSeparatePaperRecords", resourceCulture);
            }
        }
        
        public static string POSPaperDetailTapOnStarToRate {
            get {
                return ResourceManager.GetString("POSPaperDetailTapOnStarToRate", resourceCulture);
            }
        }
        
        public static string POSPaperDetailTapOnStarToRateEng {
            get {
                return ResourceManager.GetString("POSPaperDetailTapOnStarToRateEng", resourceCulture);
            }
        }
        
        public static string POSPaperMenuDetailGoodsPriceWithMenuTT {
            get {
                return ResourceManager.GetString("POSPaperMenuDetailGoodsPriceWithMenuTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailAddQuantityToCartTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailAddQuantityToCartTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailAddToCartText {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailAddToCartText", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailContent {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailContent", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailContentTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailContentTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailCurrentQuantityAtCartTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailCurrentQuantityAtCartTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailCustomerUploadImage {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailCustomerUploadImage", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailCustomerUploadImageTakePicture {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailCustomerUploadImageTakePicture", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailCustomerUploadImageTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailCustomerUploadImageTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailItemPriceDph {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailItemPriceDph", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailItemPriceDphTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailItemPriceDphTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailMenuQuantityEditTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailMenuQuantityEditTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailPrepareTimeTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailPrepareTimeTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailRemoveQuantityFromCartTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailRemoveQuantityFromCartTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailShowInList {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailShowInList", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailShowUnavaible {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailShowUnavaible", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailSoldOutMenuItem {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailSoldOutMenuItem", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailStarRatingTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailStarRatingTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailUnitPriceDph {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailUnitPriceDph", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailUpdateImgTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailUpdateImgTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailWeight {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailWeight", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailWeightTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailWeightTT", resourceCulture);
            }
        }
        
        public static string POSPaperRecordDetailZoomImageTT {
            get {
                return ResourceManager.GetString("POSPaperRecordDetailZoomImageTT", resourceCulture);
            }
        }
        
        public static string POSPapersMergeQ {
            get {
                return ResourceManager.GetString("POSPapersMergeQ", resourceCulture);
            }
        }
        
        public static string POSPasswordIsTooShort {
            get {
                return ResourceManager.GetString("POSPasswordIsTooShort", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabBack {
            get {
                return ResourceManager.GetString("POSPersonContactTabBack", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabBackTT {
            get {
                return ResourceManager.GetString("POSPersonContactTabBackTT", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabDetalEditTT {
            get {
                return ResourceManager.GetString("POSPersonContactTabDetalEditTT", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabNewDetail {
            get {
                return ResourceManager.GetString("POSPersonContactTabNewDetail", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabNewDetailTT {
            get {
                return ResourceManager.GetString("POSPersonContactTabNewDetailTT", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabSave {
            get {
                return ResourceManager.GetString("POSPersonContactTabSave", resourceCulture);
            }
        }
        
        public static string POSPersonContactTabSaveTT {
            get {
                return ResourceManager.GetString("POSPersonContactTabSaveTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeAppUser {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeAppUser", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeAppUserShop {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeAppUserShop", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeAppUserShopTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeAppUserShopTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeAppUserTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeAppUserTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeCustomer {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeCustomer", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeCustomerTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeCustomerTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeCustomUser {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeCustomUser", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeCustomUserTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeCustomUserTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeManager {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeManager", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeManagerTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeManagerTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeOwner {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeOwner", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeOwnerTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeOwnerTT", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeVIP {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeVIP", resourceCulture);
            }
        }
        
        public static string POSPersonCreateTypeVIPTT {
            get {
                return ResourceManager.GetString("POSPersonCreateTypeVIPTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAccountIban {
            get {
                return ResourceManager.GetString("POSPersonDetailAccountIban", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAccountNo {
            get {
                return ResourceManager.GetString("POSPersonDetailAccountNo", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAccounts {
            get {
                return ResourceManager.GetString("POSPersonDetailAccounts", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAccountSwift {
            get {
                return ResourceManager.GetString("POSPersonDetailAccountSwift", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAdresses {
            get {
                return ResourceManager.GetString("POSPersonDetailAdresses", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAllPersonOwnAccoutValue {
            get {
                return ResourceManager.GetString("POSPersonDetailAllPersonOwnAccoutValue", resourceCulture);
            }
        }
        
        public static string POSPersonDetailAllPersonOwnAccoutValueTT {
            get {
                return ResourceManager.GetString("POSPersonDetailAllPersonOwnAccoutValueTT", resourceCulture);
            }
        }
        
        public static string POSPErsonDetailBallance {
            get {
                return ResourceManager.GetString("POSPErsonDetailBallance", resourceCulture);
            }
        }
        
        public static string POSPErsonDetailBallanceTT {
            get {
                return ResourceManager.GetString("POSPErsonDetailBallanceTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailbuyBan {
            get {
                return ResourceManager.GetString("POSPersonDetailbuyBan", resourceCulture);
            }
        }
        
        public static string POSPersonDetailCatalogs {
            get {
                return ResourceManager.GetString("POSPersonDetailCatalogs", resourceCulture);
            }
        }
        
        public static string POSpersonDetailCataloquePriority {
            get {
                return ResourceManager.GetString("POSpersonDetailCataloquePriority", resourceCulture);
            }
        }
        
        public static string POSPersonDetailCatFrom {
            get {
                return ResourceManager.GetString("POSPersonDetailCatFrom", resourceCulture);
            }
        }
        
        public static string POSPersonDetailCatTo {
            get {
                return ResourceManager.GetString("POSPersonDetailCatTo", resourceCulture);
            }
        }
        
        public static string POSPersonDetailCredit {
            get {
                return ResourceManager.GetString("POSPersonDetailCredit", resourceCulture);
            }
        }
        
        public static string POSPersonDetailDocuments {
            get {
                return ResourceManager.GetString("POSPersonDetailDocuments", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditAddress {
            get {
                return ResourceManager.GetString("POSPersonDetailEditAddress", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditAddressType {
            get {
                return ResourceManager.GetString("POSPersonDetailEditAddressType", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditAddressTypeTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditAddressTypeTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCampaignWasDisabledByUser {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCampaignWasDisabledByUser", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCampaignWasDisabledByUserTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCampaignWasDisabledByUserTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCity {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCity", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCityTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCityTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCityZip {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCityZip", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditCityZipTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditCityZipTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditConfirmSendEmails {
            get {
                return ResourceManager.GetString("POSPersonDetailEditConfirmSendEmails", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditConfirmSendEmailsTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditConfirmSendEmailsTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditEmail {
            get {
                return ResourceManager.GetString("POSPersonDetailEditEmail", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditEmailTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditEmailTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditFillRequiredData {
            get {
                return ResourceManager.GetString("POSPersonDetailEditFillRequiredData", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditMobilePhone {
            get {
                return ResourceManager.GetString("POSPersonDetailEditMobilePhone", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditName {
            get {
                return ResourceManager.GetString("POSPersonDetailEditName", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditNameTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditNameTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditNoPermission {
            get {
                return ResourceManager.GetString("POSPersonDetailEditNoPermission", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditNote {
            get {
                return ResourceManager.GetString("POSPersonDetailEditNote", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditNotePlaceholder {
            get {
                return ResourceManager.GetString("POSPersonDetailEditNotePlaceholder", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditNoteTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditNoteTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditPSC {
            get {
                return ResourceManager.GetString("POSPersonDetailEditPSC", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditPSCTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditPSCTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredEmail {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredEmail", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredMobileNo {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredMobileNo", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredNameAndSurname {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredNameAndSurname", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredTextEmail {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredTextEmail", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredTextMobilePhone {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredTextMobilePhone", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredTextName {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredTextName", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredTextSurname {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredTextSurname", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredTextZakCard {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredTextZakCard", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditRequiredZakCardNo {
            get {
                return ResourceManager.GetString("POSPersonDetailEditRequiredZakCardNo", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditSendDailyMenu {
            get {
                return ResourceManager.GetString("POSPersonDetailEditSendDailyMenu", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditSendDailyMenuTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditSendDailyMenuTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditStreet {
            get {
                return ResourceManager.GetString("POSPersonDetailEditStreet", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditStreetTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditStreetTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditSurname {
            get {
                return ResourceManager.GetString("POSPersonDetailEditSurname", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditSurnameTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditSurnameTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditTelPhone {
            get {
                return ResourceManager.GetString("POSPersonDetailEditTelPhone", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditTelPhoneTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditTelPhoneTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditZakCard {
            get {
                return ResourceManager.GetString("POSPersonDetailEditZakCard", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditZakCardHolder {
            get {
                return ResourceManager.GetString("POSPersonDetailEditZakCardHolder", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditZakCards {
            get {
                return ResourceManager.GetString("POSPersonDetailEditZakCards", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditZakCardsTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditZakCardsTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailEditZakCardTT {
            get {
                return ResourceManager.GetString("POSPersonDetailEditZakCardTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailExpire {
            get {
                return ResourceManager.GetString("POSPersonDetailExpire", resourceCulture);
            }
        }
        
        public static string POSPersonDetailExpireTT {
            get {
                return ResourceManager.GetString("POSPersonDetailExpireTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailFixedPersons {
            get {
                return ResourceManager.GetString("POSPersonDetailFixedPersons", resourceCulture);
            }
        }
        
        public static string POSPersonDetailGlobalDiscount {
            get {
                return ResourceManager.GetString("POSPersonDetailGlobalDiscount", resourceCulture);
            }
        }
        
        public static string POSPersonDetailNote {
            get {
                return ResourceManager.GetString("POSPersonDetailNote", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccount {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccount", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountBallance {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountBallance", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountBallanceDataGenerated {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountBallanceDataGenerated", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountBallances {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountBallances", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountDataGenerated {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountDataGenerated", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountMovementLastMonth {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountMovementLastMonth", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountMovementLastMonthAny {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountMovementLastMonthAny", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountOpenPapapersWithPreselectedPaymentType {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountOpenPapapersWithPreselectedPaymentType", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountShowAllPayments {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountShowAllPayments", resourceCulture);
            }
        }
        
        public static string POSPersonDetailOwnAccountShowAllPaymentsTT {
            get {
                return ResourceManager.GetString("POSPersonDetailOwnAccountShowAllPaymentsTT", resourceCulture);
            }
        }
        
        public static string POSPErsonDetailPaymentDate {
            get {
                return ResourceManager.GetString("POSPErsonDetailPaymentDate", resourceCulture);
            }
        }
        
        public static string POSPErsonDetailPaymentDateTT {
            get {
                return ResourceManager.GetString("POSPErsonDetailPaymentDateTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailPriceNo {
            get {
                return ResourceManager.GetString("POSPersonDetailPriceNo", resourceCulture);
            }
        }
        
        public static string POSPersonDetailunactiveAccount {
            get {
                return ResourceManager.GetString("POSPersonDetailunactiveAccount", resourceCulture);
            }
        }
        
        public static string POSPersonDetailUpload {
            get {
                return ResourceManager.GetString("POSPersonDetailUpload", resourceCulture);
            }
        }
        
        public static string POSPersonDetailUsrAccount {
            get {
                return ResourceManager.GetString("POSPersonDetailUsrAccount", resourceCulture);
            }
        }
        
        public static string POSPersonDetailValidDays {
            get {
                return ResourceManager.GetString("POSPersonDetailValidDays", resourceCulture);
            }
        }
        
        public static string POSPersonDetailValidDaysTT {
            get {
                return ResourceManager.GetString("POSPersonDetailValidDaysTT", resourceCulture);
            }
        }
        
        public static string POSPersonDetailZakCard {
            get {
                return ResourceManager.GetString("POSPersonDetailZakCard", resourceCulture);
            }
        }
        
        public static string POSPersonDetailZakCards {
            get {
                return ResourceManager.GetString("POSPersonDetailZakCards", resourceCulture);
            }
        }
        
        public static string POSPersonEditEmailIsNotValidEmailFormat {
            get {
                return ResourceManager.GetString("POSPersonEditEmailIsNotValidEmailFormat", resourceCulture);
            }
        }
        
        public static string POSPersonEditNotAllowedEditOtherPersonLikeOnOrder {
            get {
                return ResourceManager.GetString("POSPersonEditNotAllowedEditOtherPersonLikeOnOrder", resourceCulture);
            }
        }
        
        public static string POSPersonInfoCategories {
            get {
                return ResourceManager.GetString("POSPersonInfoCategories", resourceCulture);
            }
        }
        
        public static string POSPersonRegisterDataProcessGDPR {
            get {
                return ResourceManager.GetString("POSPersonRegisterDataProcessGDPR", resourceCulture);
            }
        }
        
        public static string POSPersonsAddMinimalCharsToSearch {
            get {
                return ResourceManager.GetString("POSPersonsAddMinimalCharsToSearch", resourceCulture);
            }
        }
        
        public static string POSPersonsAnyParsonFound {
            get {
                return ResourceManager.GetString("POSPersonsAnyParsonFound", resourceCulture);
            }
        }
        
        public static string POSPersonsBasicCataloque {
            get {
                return ResourceManager.GetString("POSPersonsBasicCataloque", resourceCulture);
            }
        }
    }
}
