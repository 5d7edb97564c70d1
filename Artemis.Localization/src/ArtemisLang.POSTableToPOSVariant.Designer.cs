namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSTableDetailNoPapersOnTable {
            get {
                return ResourceManager.GetString("POSTableDetailNoPapersOnTable", resourceCulture);
            }
        }
        
        public static string POSTableDetailOr {
            get {
                return ResourceManager.GetString("POSTableDetailOr", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByCard {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByCard", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByCardEng {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByCardEng", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByCash {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByCash", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByCashEng {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByCashEng", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByOwnAccount {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByOwnAccount", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayByOwnAccountEng {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayByOwnAccountEng", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayOrderOnline {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayOrderOnline", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderActionPayOrderOnlineEng {
            get {
                return ResourceManager.GetString("POSTabledetailOrderActionPayOrderOnlineEng", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderSelectActionPayByCard {
            get {
                return ResourceManager.GetString("POSTabledetailOrderSelectActionPayByCard", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderSelectActionPayByCash {
            get {
                return ResourceManager.GetString("POSTabledetailOrderSelectActionPayByCash", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderSelectActionPayByOwnAccount {
            get {
                return ResourceManager.GetString("POSTabledetailOrderSelectActionPayByOwnAccount", resourceCulture);
            }
        }
        
        public static string POSTabledetailOrderSelectActionPayOrderOnline {
            get {
                return ResourceManager.GetString("POSTabledetailOrderSelectActionPayOrderOnline", resourceCulture);
            }
        }
        
        public static string POSTableDetailOrEng {
            get {
                return ResourceManager.GetString("POSTableDetailOrEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailPaperNoteTT {
            get {
                return ResourceManager.GetString("POSTableDetailPaperNoteTT", resourceCulture);
            }
        }
        
        public static string POSTableDetailPaperPOSNameTT {
            get {
                return ResourceManager.GetString("POSTableDetailPaperPOSNameTT", resourceCulture);
            }
        }
        
        public static string POSTableDetailQrCodeForTableTitle {
            get {
                return ResourceManager.GetString("POSTableDetailQrCodeForTableTitle", resourceCulture);
            }
        }
        
        public static string POSTableDetailSendOrderByConfirm {
            get {
                return ResourceManager.GetString("POSTableDetailSendOrderByConfirm", resourceCulture);
            }
        }
        
        public static string POSTableDetailSendOrderByConfirmEng {
            get {
                return ResourceManager.GetString("POSTableDetailSendOrderByConfirmEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailSendRating {
            get {
                return ResourceManager.GetString("POSTableDetailSendRating", resourceCulture);
            }
        }
        
        public static string POSTableDetailServiceAboutUsRouteName {
            get {
                return ResourceManager.GetString("POSTableDetailServiceAboutUsRouteName", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItems {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItems", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItemsAndConfirm {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItemsAndConfirm", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItemsAndConfirmEng {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItemsAndConfirmEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItemsAndConfirmSelectPayment {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItemsAndConfirmSelectPayment", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItemsAndConfirmSelectPaymentEng {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItemsAndConfirmSelectPaymentEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailShoppingCartCheckItemsEng {
            get {
                return ResourceManager.GetString("POSTableDetailShoppingCartCheckItemsEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailTable {
            get {
                return ResourceManager.GetString("POSTableDetailTable", resourceCulture);
            }
        }
        
        public static string POSTableDetailTableOrderName {
            get {
                return ResourceManager.GetString("POSTableDetailTableOrderName", resourceCulture);
            }
        }
        
        public static string POSTableDetailTableOrderNameEng {
            get {
                return ResourceManager.GetString("POSTableDetailTableOrderNameEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailTableOrderNameEngOrder {
            get {
                return ResourceManager.GetString("POSTableDetailTableOrderNameEngOrder", resourceCulture);
            }
        }
        
        public static string POSTableDetailTableOrderNameOrder {
            get {
                return ResourceManager.GetString("POSTableDetailTableOrderNameOrder", resourceCulture);
            }
        }
        
        public static string POSTableDetailTicketExpired {
            get {
                return ResourceManager.GetString("POSTableDetailTicketExpired", resourceCulture);
            }
        }
        
        public static string POSTableDetailTicketExpiredDesc {
            get {
                return ResourceManager.GetString("POSTableDetailTicketExpiredDesc", resourceCulture);
            }
        }
        
        public static string POSTableDetailTotalDphNoOutTT {
            get {
                return ResourceManager.GetString("POSTableDetailTotalDphNoOutTT", resourceCulture);
            }
        }
        
        public static string POSTableDetailTotalItemCart {
            get {
                return ResourceManager.GetString("POSTableDetailTotalItemCart", resourceCulture);
            }
        }
        
        public static string POSTableDetailTT {
            get {
                return ResourceManager.GetString("POSTableDetailTT", resourceCulture);
            }
        }
        
        public static string POSTableDetailVisibleRecordsCount {
            get {
                return ResourceManager.GetString("POSTableDetailVisibleRecordsCount", resourceCulture);
            }
        }
        
        public static string POSTableDetailVisibleRecordsCountTT {
            get {
                return ResourceManager.GetString("POSTableDetailVisibleRecordsCountTT", resourceCulture);
            }
        }
        
        public static string POSTableDetailWrongTableUrl {
            get {
                return ResourceManager.GetString("POSTableDetailWrongTableUrl", resourceCulture);
            }
        }
        
        public static string POSTableDetailWrongTableUrlDetail {
            get {
                return ResourceManager.GetString("POSTableDetailWrongTableUrlDetail", resourceCulture);
            }
        }
        
        public static string POSTableDetailYouCanCreateOrderNow {
            get {
                return ResourceManager.GetString("POSTableDetailYouCanCreateOrderNow", resourceCulture);
            }
        }
        
        public static string POSTableDetailYouCanCreateOrderNowEng {
            get {
                return ResourceManager.GetString("POSTableDetailYouCanCreateOrderNowEng", resourceCulture);
            }
        }
        
        public static string POSTableDetailYourRating {
            get {
                return ResourceManager.GetString("POSTableDetailYourRating", resourceCulture);
            }
        }
        
        public static string POSTableDeviceItemAllowDeviceTT {
            get {
                return ResourceManager.GetString("POSTableDeviceItemAllowDeviceTT", resourceCulture);
            }
        }
        
        public static string POSTableDeviceItemBanDevice {
            get {
                return ResourceManager.GetString("POSTableDeviceItemBanDevice", resourceCulture);
            }
        }
        
        public static string POSTableDeviceItemBanDeviceTT {
            get {
                return ResourceManager.GetString("POSTableDeviceItemBanDeviceTT", resourceCulture);
            }
        }
        
        public static string POSTableDeviceItemDeviceNameTT {
            get {
                return ResourceManager.GetString("POSTableDeviceItemDeviceNameTT", resourceCulture);
            }
        }
        
        public static string POSTableDeviceItemLastUpdateTimeSpanTT {
            get {
                return ResourceManager.GetString("POSTableDeviceItemLastUpdateTimeSpanTT", resourceCulture);
            }
        }
        
        public static string POSTableDevicesAnyDeviceAtTable {
            get {
                return ResourceManager.GetString("POSTableDevicesAnyDeviceAtTable", resourceCulture);
            }
        }
        
        public static string POSTableDevicesTitle {
            get {
                return ResourceManager.GetString("POSTableDevicesTitle", resourceCulture);
            }
        }
        
        public static string POSTableDevicesTitleTT {
            get {
                return ResourceManager.GetString("POSTableDevicesTitleTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersAddPaperTT {
            get {
                return ResourceManager.GetString("POSTablePapersAddPaperTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersArchivedItemsCount {
            get {
                return ResourceManager.GetString("POSTablePapersArchivedItemsCount", resourceCulture);
            }
        }
        
        public static string POSTablePapersArchivedOrders {
            get {
                return ResourceManager.GetString("POSTablePapersArchivedOrders", resourceCulture);
            }
        }
        
        public static string POSTablePapersArchivedOrdersTT {
            get {
                return ResourceManager.GetString("POSTablePapersArchivedOrdersTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersDevicesAtTable {
            get {
                return ResourceManager.GetString("POSTablePapersDevicesAtTable", resourceCulture);
            }
        }
        
        public static string POSTablePapersDevicesAtTableTT {
            get {
                return ResourceManager.GetString("POSTablePapersDevicesAtTableTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersHistoryPapers {
            get {
                return ResourceManager.GetString("POSTablePapersHistoryPapers", resourceCulture);
            }
        }
        
        public static string POSTablePapersHistoryPapersTT {
            get {
                return ResourceManager.GetString("POSTablePapersHistoryPapersTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersIsPrepared {
            get {
                return ResourceManager.GetString("POSTablePapersIsPrepared", resourceCulture);
            }
        }
        
        public static string POSTablePapersIsPreparedOut {
            get {
                return ResourceManager.GetString("POSTablePapersIsPreparedOut", resourceCulture);
            }
        }
        
        public static string POSTablePapersIsPreparedTT {
            get {
                return ResourceManager.GetString("POSTablePapersIsPreparedTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersLastUpdateTimeSpanTT {
            get {
                return ResourceManager.GetString("POSTablePapersLastUpdateTimeSpanTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersMergePapers {
            get {
                return ResourceManager.GetString("POSTablePapersMergePapers", resourceCulture);
            }
        }
        
        public static string POSTablePapersMergePapersTT {
            get {
                return ResourceManager.GetString("POSTablePapersMergePapersTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersMovePaper {
            get {
                return ResourceManager.GetString("POSTablePapersMovePaper", resourceCulture);
            }
        }
        
        public static string POSTablePapersMovePaperTT {
            get {
                return ResourceManager.GetString("POSTablePapersMovePaperTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersNewCustomerAtTable {
            get {
                return ResourceManager.GetString("POSTablePapersNewCustomerAtTable", resourceCulture);
            }
        }
        
        public static string POSTablePapersNewCustomerAtTableTT {
            get {
                return ResourceManager.GetString("POSTablePapersNewCustomerAtTableTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersPaper {
            get {
                return ResourceManager.GetString("POSTablePapersPaper", resourceCulture);
            }
        }
        
        public static string POSTablePapersPayPaper {
            get {
                return ResourceManager.GetString("POSTablePapersPayPaper", resourceCulture);
            }
        }
        
        public static string POSTablePapersPostponeWithErrorPapers {
            get {
                return ResourceManager.GetString("POSTablePapersPostponeWithErrorPapers", resourceCulture);
            }
        }
        
        public static string POSTablePapersPostponeWithErrorPapersTT {
            get {
                return ResourceManager.GetString("POSTablePapersPostponeWithErrorPapersTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersPrepareNotificationsTitle {
            get {
                return ResourceManager.GetString("POSTablePapersPrepareNotificationsTitle", resourceCulture);
            }
        }
        
        public static string POSTablePapersPrepareNotificationsTitleTT {
            get {
                return ResourceManager.GetString("POSTablePapersPrepareNotificationsTitleTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersRefresh {
            get {
                return ResourceManager.GetString("POSTablePapersRefresh", resourceCulture);
            }
        }
        
        public static string POSTablePapersRemovePaperTT {
            get {
                return ResourceManager.GetString("POSTablePapersRemovePaperTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersResreshTT {
            get {
                return ResourceManager.GetString("POSTablePapersResreshTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersShowTableFree {
            get {
                return ResourceManager.GetString("POSTablePapersShowTableFree", resourceCulture);
            }
        }
        
        public static string POSTablePapersSynchronizeTT {
            get {
                return ResourceManager.GetString("POSTablePapersSynchronizeTT", resourceCulture);
            }
        }
        
        public static string POSTablePapersTable {
            get {
                return ResourceManager.GetString("POSTablePapersTable", resourceCulture);
            }
        }
        
        public static string POSTablePapersToKelp {
            get {
                return ResourceManager.GetString("POSTablePapersToKelp", resourceCulture);
            }
        }
        
        public static string POSTablePapersUnlockOrder {
            get {
                return ResourceManager.GetString("POSTablePapersUnlockOrder", resourceCulture);
            }
        }
        
        public static string POSTablePapersUnlockOrderTT {
            get {
                return ResourceManager.GetString("POSTablePapersUnlockOrderTT", resourceCulture);
            }
        }
        
        public static string POSTableRedirectorSettings {
            get {
                return ResourceManager.GetString("POSTableRedirectorSettings", resourceCulture);
            }
        }
        
        public static string POSTableRedirectorSettingsTT {
            get {
                return ResourceManager.GetString("POSTableRedirectorSettingsTT", resourceCulture);
            }
        }
        
        public static string POSTableReservationsEmptytyTableResevations {
            get {
                return ResourceManager.GetString("POSTableReservationsEmptytyTableResevations", resourceCulture);
            }
        }
        
        public static string POSTableSelectBoxChangeSelectedGroupTT {
            get {
                return ResourceManager.GetString("POSTableSelectBoxChangeSelectedGroupTT", resourceCulture);
            }
        }
        
        public static string POSTableSelectBoxSelectRoomOrTable {
            get {
                return ResourceManager.GetString("POSTableSelectBoxSelectRoomOrTable", resourceCulture);
            }
        }
        
        public static string POSTableTransportSelectLanguageSelectTitle {
            get {
                return ResourceManager.GetString("POSTableTransportSelectLanguageSelectTitle", resourceCulture);
            }
        }
        
        public static string POSTableTransportSelectTitle {
            get {
                return ResourceManager.GetString("POSTableTransportSelectTitle", resourceCulture);
            }
        }
        
        public static string POSTableWithoutAnyPapersForMerge {
            get {
                return ResourceManager.GetString("POSTableWithoutAnyPapersForMerge", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsBackGroundImage {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsBackGroundImage", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUser {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUser", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUserEmail {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUserEmail", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUserEmailTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUserEmailTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUserPassword {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUserPassword", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUserPasswordTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUserPasswordTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsDeviceUserTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsDeviceUserTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsPreviewDevice {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsPreviewDevice", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsPreviewDeviceTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsPreviewDeviceTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRooms {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRooms", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsAllTakeAwayRooms {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsAllTakeAwayRooms", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsAllTakeAwayRoomsTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsAllTakeAwayRoomsTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsIncludeGroupTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsIncludeGroupTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsIncludeSubGroups {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsIncludeSubGroups", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsIncludeSubGroupsTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsIncludeSubGroupsTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsNameTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsNameTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsRemoveTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsRemoveTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsShowRoomsTT {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsShowRoomsTT", resourceCulture);
            }
        }
        
        public static string POSTakeAwayWindowSettingsUISettings {
            get {
                return ResourceManager.GetString("POSTakeAwayWindowSettingsUISettings", resourceCulture);
            }
        }
        
        public static string POSThemeColorSchemaSave {
            get {
                return ResourceManager.GetString("POSThemeColorSchemaSave", resourceCulture);
            }
        }
        
        public static string POSTokenLogSuccessMsg {
            get {
                return ResourceManager.GetString("POSTokenLogSuccessMsg", resourceCulture);
            }
        }
        
        public static string POSTokenPermission {
            get {
                return ResourceManager.GetString("POSTokenPermission", resourceCulture);
            }
        }
        
        public static string POSTokenPermissionNotSelectedPermissionType {
            get {
                return ResourceManager.GetString("POSTokenPermissionNotSelectedPermissionType", resourceCulture);
            }
        }
        
        public static string POSTokenPermissionSelectedAdminHasNotPermissionToConfirmActions {
            get {
                return ResourceManager.GetString("POSTokenPermissionSelectedAdminHasNotPermissionToConfirmActions", resourceCulture);
            }
        }
        
        public static string POSTokenPermissionWrongAdminPin {
            get {
                return ResourceManager.GetString("POSTokenPermissionWrongAdminPin", resourceCulture);
            }
        }
        
        public static string POSTransportPaymentOtherCity {
            get {
                return ResourceManager.GetString("POSTransportPaymentOtherCity", resourceCulture);
            }
        }
        
        public static string POSUnsubscriveSendingEmails {
            get {
                return ResourceManager.GetString("POSUnsubscriveSendingEmails", resourceCulture);
            }
        }
        
        public static string POSUploadDialogTitle {
            get {
                return ResourceManager.GetString("POSUploadDialogTitle", resourceCulture);
            }
        }
        
        public static string POSUploadFileDeniedBecauseExtension {
            get {
                return ResourceManager.GetString("POSUploadFileDeniedBecauseExtension", resourceCulture);
            }
        }
        
        public static string POSUploadFileDeniedBecauseSize {
            get {
                return ResourceManager.GetString("POSUploadFileDeniedBecauseSize", resourceCulture);
            }
        }
        
        public static string POSUploadFileDeniedEmptyFilename {
            get {
                return ResourceManager.GetString("POSUploadFileDeniedEmptyFilename", resourceCulture);
            }
        }
        
        public static string POSUploadFilesWithAjaxEmpty {
            get {
                return ResourceManager.GetString("POSUploadFilesWithAjaxEmpty", resourceCulture);
            }
        }
        
        public static string POSUploadImageEmpty {
            get {
                return ResourceManager.GetString("POSUploadImageEmpty", resourceCulture);
            }
        }
        
        public static string POSUploadImageEmptyNoSquareImage {
            get {
                return ResourceManager.GetString("POSUploadImageEmptyNoSquareImage", resourceCulture);
            }
        }
        
        public static string POSUploadImageIsSmall {
            get {
                return ResourceManager.GetString("POSUploadImageIsSmall", resourceCulture);
            }
        }
        
        public static string POSUserAdvantagesCampaignSettings {
            get {
                return ResourceManager.GetString("POSUserAdvantagesCampaignSettings", resourceCulture);
            }
        }
        
        public static string POSUserAdvantagesCampaignSettingsTT {
            get {
                return ResourceManager.GetString("POSUserAdvantagesCampaignSettingsTT", resourceCulture);
            }
        }
        
        public static string POSUserAdvantagesLoyalityPointAccountValue {
            get {
                return ResourceManager.GetString("POSUserAdvantagesLoyalityPointAccountValue", resourceCulture);
            }
        }
        
        public static string POSUserAdvantagesUserHistoryOrders {
            get {
                return ResourceManager.GetString("POSUserAdvantagesUserHistoryOrders", resourceCulture);
            }
        }
        
        public static string POSUserAdvantagesUserInInternalLoyalityProgram {
            get {
                return ResourceManager.GetString("POSUserAdvantagesUserInInternalLoyalityProgram", resourceCulture);
            }
        }
        
        public static string POSUserInfoAccountValIsDifferentFronTotalValTT {
            get {
                return ResourceManager.GetString("POSUserInfoAccountValIsDifferentFronTotalValTT", resourceCulture);
            }
        }
        
        public static string POSUserInfoAccountVaTT {
            get {
                return ResourceManager.GetString("POSUserInfoAccountVaTT", resourceCulture);
            }
        }
        
        public static string POSUserInfoCurrentAccountValIsDifferentFronTotalValTT {
            get {
                return ResourceManager.GetString("POSUserInfoCurrentAccountValIsDifferentFronTotalValTT", resourceCulture);
            }
        }
        
        public static string POSUserInfoCurrentAccountVaTT {
            get {
                return ResourceManager.GetString("POSUserInfoCurrentAccountVaTT", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoAdvantageYouHave {
            get {
                return ResourceManager.GetString("POSUserLoginInfoAdvantageYouHave", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoBuyCredit {
            get {
                return ResourceManager.GetString("POSUserLoginInfoBuyCredit", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoBuyCreditAndUseDiscount {
            get {
                return ResourceManager.GetString("POSUserLoginInfoBuyCreditAndUseDiscount", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoBuyCreditEng {
            get {
                return ResourceManager.GetString("POSUserLoginInfoBuyCreditEng", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoCurrentOwnAccountValue {
            get {
                return ResourceManager.GetString("POSUserLoginInfoCurrentOwnAccountValue", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoMore {
            get {
                return ResourceManager.GetString("POSUserLoginInfoMore", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoMoreInfoAboutCreditTT {
            get {
                return ResourceManager.GetString("POSUserLoginInfoMoreInfoAboutCreditTT", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoNotificationOnThisDevice {
            get {
                return ResourceManager.GetString("POSUserLoginInfoNotificationOnThisDevice", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoOwnAccountValue {
            get {
                return ResourceManager.GetString("POSUserLoginInfoOwnAccountValue", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoShowProfilInfo {
            get {
                return ResourceManager.GetString("POSUserLoginInfoShowProfilInfo", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoShowProfilInfoTT {
            get {
                return ResourceManager.GetString("POSUserLoginInfoShowProfilInfoTT", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoUnsubscribe {
            get {
                return ResourceManager.GetString("POSUserLoginInfoUnsubscribe", resourceCulture);
            }
        }
        
        public static string POSUserLoginInfoUnsubscribeEng {
            get {
                return ResourceManager.GetString("POSUserLoginInfoUnsubscribeEng", resourceCulture);
            }
        }
        
        public static string POSUserLogPOSPersonDetailOwnAccountHide {
            get {
                return ResourceManager.GetString("POSUserLogPOSPersonDetailOwnAccountHide", resourceCulture);
            }
        }
        
        public static string POSUserLogPOSPersonDetailOwnAccountRefresh {
            get {
                return ResourceManager.GetString("POSUserLogPOSPersonDetailOwnAccountRefresh", resourceCulture);
            }
        }
        
        public static string POSUserLogPOSPersonDetailOwnAccountRefreshTT {
            get {
                return ResourceManager.GetString("POSUserLogPOSPersonDetailOwnAccountRefreshTT", resourceCulture);
            }
        }
        
        public static string POSUserRatingGoodsTaskName {
            get {
                return ResourceManager.GetString("POSUserRatingGoodsTaskName", resourceCulture);
            }
        }
        
        public static string POSUserRatingWaiterTaskName {
            get {
                return ResourceManager.GetString("POSUserRatingWaiterTaskName", resourceCulture);
            }
        }
        
        public static string POSUsersGroupBartender {
            get {
                return ResourceManager.GetString("POSUsersGroupBartender", resourceCulture);
            }
        }
        
        public static string POSUsersGroupCashier {
            get {
                return ResourceManager.GetString("POSUsersGroupCashier", resourceCulture);
            }
        }
        
        public static string POSUsersGroupCooker {
            get {
                return ResourceManager.GetString("POSUsersGroupCooker", resourceCulture);
            }
        }
        
        public static string POSUsersGroupDelivery {
            get {
                return ResourceManager.GetString("POSUsersGroupDelivery", resourceCulture);
            }
        }
        
        public static string POSUsersGroupManager {
            get {
                return ResourceManager.GetString("POSUsersGroupManager", resourceCulture);
            }
        }
        
        public static string POSUsersGroupOwner {
            get {
                return ResourceManager.GetString("POSUsersGroupOwner", resourceCulture);
            }
        }
        
        public static string POSUsersGroupSeasonalWorker {
            get {
                return ResourceManager.GetString("POSUsersGroupSeasonalWorker", resourceCulture);
            }
        }
        
        public static string POSUsersGroupWaiter {
            get {
                return ResourceManager.GetString("POSUsersGroupWaiter", resourceCulture);
            }
        }
        
        public static string POSUsersGroupWarehouseman {
            get {
                return ResourceManager.GetString("POSUsersGroupWarehouseman", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionAddCustomNote {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionAddCustomNote", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionAddCustomNoteTT {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionAddCustomNoteTT", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionCustomNote {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionCustomNote", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionCustomNoteHolder {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionCustomNoteHolder", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionCustomNoteTT {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionCustomNoteTT", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionHalfQuantity {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionHalfQuantity", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionInsertIntoCart {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionInsertIntoCart", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionInsertIntoCartLong {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionInsertIntoCartLong", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionSelectDirectOneErrorText {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionSelectDirectOneErrorText", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionSelectDirectOneErrorTextEng {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionSelectDirectOneErrorTextEng", resourceCulture);
            }
        }
        
        public static string POSVariantGoodsSelectionSelectFromOffer {
            get {
                return ResourceManager.GetString("POSVariantGoodsSelectionSelectFromOffer", resourceCulture);
            }
        }
    }
}
