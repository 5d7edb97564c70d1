namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string PublicDeliverySettingsOrderPaperNoStartTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoStartTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderPaperNoTogether {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoTogether", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderPaperNoType {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoType", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderPaperNoTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaperQuickNotes {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaperQuickNotes", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaperQuickNotesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaperQuickNotesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPartialPrepareTypeAllowed {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPartialPrepareTypeAllowed", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPartialPrepareTypeDenied {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPartialPrepareTypeDenied", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymentsCashDeskNameTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymentsCashDeskNameTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymentsSelectedDelBoy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymentsSelectedDelBoy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymentsSelectedDelBoyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymentsSelectedDelBoyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymentsToDelBoy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymentsToDelBoy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymentsToDelBoyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymentsToDelBoyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymenttToSelectedDelBoy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymenttToSelectedDelBoy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymenttToSelectedDelBoyError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymenttToSelectedDelBoyError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPaymenttToSelectedDelBoyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPaymenttToSelectedDelBoyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPlayNotificationSoundTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPlayNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPreselectedTransport {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPreselectedTransport", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPreselectedTransportTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPreselectedTransportTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrintCustomerBonovacka {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrintCustomerBonovacka", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrintCustomerBonovackaTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrintCustomerBonovackaTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrinterForNotification {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrinterForNotification", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrinterForNotificationTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrinterForNotificationTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrintNotification {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrintNotification", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrintNotificationTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrintNotificationTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPrintSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPrintSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsProcOrdersReady {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsProcOrdersReady", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsProcOrdersReadyMinutes {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsProcOrdersReadyMinutes", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsProcOrdersReadyMinutesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsProcOrdersReadyMinutesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsProcOrdersReadyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsProcOrdersReadyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicGroupDesign {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicGroupDesign", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicGroupDesignTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicGroupDesignTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicGroupsShowAll {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicGroupsShowAll", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicGroupsShowAllTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicGroupsShowAllTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicShowSearchGoods {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicShowSearchGoods", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicShowSearchGoodsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicShowSearchGoodsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicSubGroupsAlone {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicSubGroupsAlone", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsPublicSubGroupsAloneTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsPublicSubGroupsAloneTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsQRShowMenuTypeDeliveryMenu {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsQRShowMenuTypeDeliveryMenu", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsQRShowMenuTypePublicMenu {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsQRShowMenuTypePublicMenu", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSavedNewOrderNotificationSound {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSavedNewOrderNotificationSound", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSavedNewOrderNotificationSoundChangeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSavedNewOrderNotificationSoundChangeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSavedNewOrderNotificationSoundTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSavedNewOrderNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSavePersons {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSavePersons", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSavePersonsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSavePersonsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSendCustomerOrderEmailType {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSendCustomerOrderEmailType", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSendCustomerOrderEmailTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSendCustomerOrderEmailTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSetDeliveryTimeType {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSetDeliveryTimeType", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSetDeliveryTimeTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSetDeliveryTimeTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowAdultInfo {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowAdultInfo", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowAdultInfoTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowAdultInfoTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowAutoDelayValues {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowAutoDelayValues", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowAutoDelayValuesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowAutoDelayValuesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowOnWebTemporatyClose {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowOnWebTemporatyClose", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsShowOnWebTemporatyCloseTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsShowOnWebTemporatyCloseTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsSurchageDPH {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsSurchageDPH", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayControlMinPrice {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayControlMinPrice", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayControlMinPriceTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayControlMinPriceTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayCustomerHandIn {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayCustomerHandIn", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayCustomerHandInTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayCustomerHandInTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayEnableSurchage {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayEnableSurchage", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayEnableSurchageTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayEnableSurchageTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayGeneratePin {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayGeneratePin", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayGeneratePinTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayGeneratePinTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeOnlyToday {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeOnlyToday", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeOnlyTodayTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeOnlyTodayTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectDays {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectDays", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectDaysHolder {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectDaysHolder", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectDaysRequired {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectDaysRequired", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectDaysTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectDaysTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectHours {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectHours", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectHoursHolder {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectHoursHolder", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectHoursRequired {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectHoursRequired", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayInTimeSelectHoursTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayInTimeSelectHoursTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayMinimalValueTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayMinimalValueTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayOnTable {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayOnTable", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayOnTableTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayOnTableTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayPaperAfterPrepared {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayPaperAfterPrepared", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayPaperAfterPreparedTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayPaperAfterPreparedTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayPayments {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayPayments", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayPaymentsError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayPaymentsError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayPaymentsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayPaymentsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwaySettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwaySettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwaySurchageGoods {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwaySurchageGoods", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwaySurchageGoodsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwaySurchageGoodsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwaySurchageWaiter {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwaySurchageWaiter", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwaySurchageWaiterTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwaySurchageWaiterTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayTime {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayTime", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayTimeError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayTimeError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayTimeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayTimeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayUseSurchage {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayUseSurchage", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayUseSurchageTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayUseSurchageTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindow {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindow", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindowSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindowSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindowTransports {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindowTransports", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindowTransportsError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindowTransportsError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindowTransportsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindowTransportsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTakeAwayWindowTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTakeAwayWindowTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTipItemsTitle {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTipItemsTitle", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTranportDPH {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTranportDPH", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportOpenHoursTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportOpenHoursTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportPartialTakeOut {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportPartialTakeOut", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportPartialTakeOutTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportPartialTakeOutTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportQrShowMenuType {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportQrShowMenuType", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportQrShowMenuTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportQrShowMenuTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportShowOnWeb {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportShowOnWeb", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportShowOnWebTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportShowOnWebTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTransportTypeMinimalValueTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTransportTypeMinimalValueTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUpdateSurchageCard {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUpdateSurchageCard", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUpdateSurchageCardTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUpdateSurchageCardTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUpdateTransportCard {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUpdateTransportCard", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUpdateTransportCardTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUpdateTransportCardTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUploadNewOrderNotificationSound {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUploadNewOrderNotificationSound", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUploadNewOrderNotificationSoundTimeout {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUploadNewOrderNotificationSoundTimeout", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUploadNewOrderNotificationSoundTimeoutSeconds {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUploadNewOrderNotificationSoundTimeoutSeconds", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUploadNewOrderNotificationSoundTimeoutTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUploadNewOrderNotificationSoundTimeoutTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUploadNewOrderNotificationSoundTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUploadNewOrderNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUseCustomNotificationSound {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUseCustomNotificationSound", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsUseCustomNotificationSoundTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsUseCustomNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsWaiterSurchageAllowed {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsWaiterSurchageAllowed", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsWaiterSurchageAllowedFromCustomer {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsWaiterSurchageAllowedFromCustomer", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsWaiterSurchageDeclined {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsWaiterSurchageDeclined", resourceCulture);
            }
        }
        
        public static string PublicDeliveryStatusBtnCurrentStopped {
            get {
                return ResourceManager.GetString("PublicDeliveryStatusBtnCurrentStopped", resourceCulture);
            }
        }
        
        public static string PublicDeliveryStatusBtnHere {
            get {
                return ResourceManager.GetString("PublicDeliveryStatusBtnHere", resourceCulture);
            }
        }
        
        public static string PublicDeliveryStatusBtnTitleText {
            get {
                return ResourceManager.GetString("PublicDeliveryStatusBtnTitleText", resourceCulture);
            }
        }
        
        public static string PublicGoodsListAddGroupToDeliveryMenu {
            get {
                return ResourceManager.GetString("PublicGoodsListAddGroupToDeliveryMenu", resourceCulture);
            }
        }
        
        public static string PublicGoodsListAddGroupToPublicMenu {
            get {
                return ResourceManager.GetString("PublicGoodsListAddGroupToPublicMenu", resourceCulture);
            }
        }
        
        public static string PublicGoodsListCannotAddGroupToRoot {
            get {
                return ResourceManager.GetString("PublicGoodsListCannotAddGroupToRoot", resourceCulture);
            }
        }
        
        public static string PublicGoodsListCurrentTemporaryUnavaible {
            get {
                return ResourceManager.GetString("PublicGoodsListCurrentTemporaryUnavaible", resourceCulture);
            }
        }
        
        public static string PublicGoodsListCurrentTemporaryUnavaibleName {
            get {
                return ResourceManager.GetString("PublicGoodsListCurrentTemporaryUnavaibleName", resourceCulture);
            }
        }
        
        public static string PublicGoodsListDefaultGroupWasNotFound {
            get {
                return ResourceManager.GetString("PublicGoodsListDefaultGroupWasNotFound", resourceCulture);
            }
        }
        
        public static string PublicGoodsListDeleteGroupFromDeliveryMenu {
            get {
                return ResourceManager.GetString("PublicGoodsListDeleteGroupFromDeliveryMenu", resourceCulture);
            }
        }
        
        public static string PublicGoodsListDeleteGroupFromPublicMenu {
            get {
                return ResourceManager.GetString("PublicGoodsListDeleteGroupFromPublicMenu", resourceCulture);
            }
        }
        
        public static string PublicGoodsListEmptyGroupName {
            get {
                return ResourceManager.GetString("PublicGoodsListEmptyGroupName", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsGroupNotFound {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsGroupNotFound", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsNotFound {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsNotFound", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsNotFoundDetailMsg {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsNotFoundDetailMsg", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsSnoozeToDate {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsSnoozeToDate", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsSnoozeToMinutes {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsSnoozeToMinutes", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsSnoozeToMinutesLess {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsSnoozeToMinutesLess", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGoodsSnoozeToSoon {
            get {
                return ResourceManager.GetString("PublicGoodsListGoodsSnoozeToSoon", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupIsCurrentyInTree {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupIsCurrentyInTree", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupSnoozeFromToDate {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupSnoozeFromToDate", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupSnoozeToDate {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupSnoozeToDate", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupSnoozeToMinutes {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupSnoozeToMinutes", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupSnoozeToMinutesLess {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupSnoozeToMinutesLess", resourceCulture);
            }
        }
        
        public static string PublicGoodsListGroupSnoozeToSoon {
            get {
                return ResourceManager.GetString("PublicGoodsListGroupSnoozeToSoon", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOpenCatogoryInDate {
            get {
                return ResourceManager.GetString("PublicGoodsListOpenCatogoryInDate", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOpenCatogoryInTomorow {
            get {
                return ResourceManager.GetString("PublicGoodsListOpenCatogoryInTomorow", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOpenCatogoryInTomorowName {
            get {
                return ResourceManager.GetString("PublicGoodsListOpenCatogoryInTomorowName", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOpenCatogoryInDateName {
            get {
                return ResourceManager.GetString("PublicGoodsListOpenCatogoryInDateName", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOrderTodayFromCategory {
            get {
                return ResourceManager.GetString("PublicGoodsListOrderTodayFromCategory", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOrderTodayFromCategoryName {
            get {
                return ResourceManager.GetString("PublicGoodsListOrderTodayFromCategoryName", resourceCulture);
            }
        }
        
        public static string PublicGoodsListOrderTodayIsClosed {
            get {
                return ResourceManager.GetString("PublicGoodsListOrderTodayIsClosed", resourceCulture);
            }
        }
    }
}
