namespace Artemis.Localization {
    /// <summary>
    ///   Třída určena pro načítání lokalizovaných řetězců textů v různách kulturách
    /// </summary>
    public partial class ArtemisLang {

        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouchersServiceNotificationCannotBeSent.
        /// </summary>
        public static string VouchersServiceNotificationCannotBeSent {
            get {
                return ResourceManager.GetString("VouchersServiceNotificationCannotBeSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouchersServiceVoucherCannotBeSent.
        /// </summary>
        public static string VouchersServiceVoucherCannotBeSent {
            get {
                return ResourceManager.GetString("VouchersServiceVoucherCannotBeSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouchersServiceVoucherCannotSendByEmail.
        /// </summary>
        public static string VouchersServiceVoucherCannotSendByEmail {
            get {
                return ResourceManager.GetString("VouchersServiceVoucherCannotSendByEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouchersServiceVoucherCannotSendByNotification.
        /// </summary>
        public static string VouchersServiceVoucherCannotSendByNotification {
            get {
                return ResourceManager.GetString("VouchersServiceVoucherCannotSendByNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouchersServiceVoucherNotFound.
        /// </summary>
        public static string VouchersServiceVoucherNotFound {
            get {
                return ResourceManager.GetString("VouchersServiceVoucherNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VoucherValidNameDefault.
        /// </summary>
        public static string VoucherValidNameDefault {
            get {
                return ResourceManager.GetString("VoucherValidNameDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VoucherValidNameVoucher.
        /// </summary>
        public static string VoucherValidNameVoucher {
            get {
                return ResourceManager.GetString("VoucherValidNameVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VoucherWasUsedMsgDetail.
        /// </summary>
        public static string VoucherWasUsedMsgDetail {
            get {
                return ResourceManager.GetString("VoucherWasUsedMsgDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VoucherWasUsedMsgMessage.
        /// </summary>
        public static string VoucherWasUsedMsgMessage {
            get {
                return ResourceManager.GetString("VoucherWasUsedMsgMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VoucherWasUsedMsgTitle.
        /// </summary>
        public static string VoucherWasUsedMsgTitle {
            get {
                return ResourceManager.GetString("VoucherWasUsedMsgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouhcersServiceAnyDeviceToSentNotifications.
        /// </summary>
        public static string VouhcersServiceAnyDeviceToSentNotifications {
            get {
                return ResourceManager.GetString("VouhcersServiceAnyDeviceToSentNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouhcersServiceDeviceHasDisabledNotify.
        /// </summary>
        public static string VouhcersServiceDeviceHasDisabledNotify {
            get {
                return ResourceManager.GetString("VouhcersServiceDeviceHasDisabledNotify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouhcersServiceDeviceIsNotRegistered.
        /// </summary>
        public static string VouhcersServiceDeviceIsNotRegistered {
            get {
                return ResourceManager.GetString("VouhcersServiceDeviceIsNotRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouhcersServiceIsEmptyDeviceCode.
        /// </summary>
        public static string VouhcersServiceIsEmptyDeviceCode {
            get {
                return ResourceManager.GetString("VouhcersServiceIsEmptyDeviceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VouhcersServiceIsNotSupportedCreateCustomNotifications.
        /// </summary>
        public static string VouhcersServiceIsNotSupportedCreateCustomNotifications {
            get {
                return ResourceManager.GetString("VouhcersServiceIsNotSupportedCreateCustomNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá VUBEPlatbyName.
        /// </summary>
        public static string VUBEPlatbyName {
            get {
                return ResourceManager.GetString("VUBEPlatbyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WaitersRaitingPropName.
        /// </summary>
        public static string WaitersRaitingPropName {
            get {
                return ResourceManager.GetString("WaitersRaitingPropName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Warning.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Warning1.
        /// </summary>
        public static string Warning1 {
            get {
                return ResourceManager.GetString("Warning1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Warning2.
        /// </summary>
        public static string Warning2 {
            get {
                return ResourceManager.GetString("Warning2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Warning3.
        /// </summary>
        public static string Warning3 {
            get {
                return ResourceManager.GetString("Warning3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Warning5001.
        /// </summary>
        public static string Warning5001 {
            get {
                return ResourceManager.GetString("Warning5001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WarningImportDevicesNotBeDeleted.
        /// </summary>
        public static string WarningImportDevicesNotBeDeleted {
            get {
                return ResourceManager.GetString("WarningImportDevicesNotBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WarningImportDevicesNotBeDeletedMessage.
        /// </summary>
        public static string WarningImportDevicesNotBeDeletedMessage {
            get {
                return ResourceManager.GetString("WarningImportDevicesNotBeDeletedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WebPageShortCut.
        /// </summary>
        public static string WebPageShortCut {
            get {
                return ResourceManager.GetString("WebPageShortCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Wednesday.
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WednesdayAcr.
        /// </summary>
        public static string WednesdayAcr {
            get {
                return ResourceManager.GetString("WednesdayAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekDayFriToSun.
        /// </summary>
        public static string WeekDayFriToSun {
            get {
                return ResourceManager.GetString("WeekDayFriToSun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekDaysMonToFri.
        /// </summary>
        public static string WeekDaysMonToFri {
            get {
                return ResourceManager.GetString("WeekDaysMonToFri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekDaysMonToThu.
        /// </summary>
        public static string WeekDaysMonToThu {
            get {
                return ResourceManager.GetString("WeekDaysMonToThu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekDaysOnlyWeekEnd.
        /// </summary>
        public static string WeekDaysOnlyWeekEnd {
            get {
                return ResourceManager.GetString("WeekDaysOnlyWeekEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuBrowser.
        /// </summary>
        public static string WeekMenuBrowser {
            get {
                return ResourceManager.GetString("WeekMenuBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuBrowserAnyLaunchMenuForToday.
        /// </summary>
        public static string WeekMenuBrowserAnyLaunchMenuForToday {
            get {
                return ResourceManager.GetString("WeekMenuBrowserAnyLaunchMenuForToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuBrowserShowWeekMenu.
        /// </summary>
        public static string WeekMenuBrowserShowWeekMenu {
            get {
                return ResourceManager.GetString("WeekMenuBrowserShowWeekMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuBrowserTT.
        /// </summary>
        public static string WeekMenuBrowserTT {
            get {
                return ResourceManager.GetString("WeekMenuBrowserTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuBrowserWekLaunchMenuNotSet.
        /// </summary>
        public static string WeekMenuBrowserWekLaunchMenuNotSet {
            get {
                return ResourceManager.GetString("WeekMenuBrowserWekLaunchMenuNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailBrowser.
        /// </summary>
        public static string WeekMenuEmailBrowser {
            get {
                return ResourceManager.GetString("WeekMenuEmailBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailBrowserTT.
        /// </summary>
        public static string WeekMenuEmailBrowserTT {
            get {
                return ResourceManager.GetString("WeekMenuEmailBrowserTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeAuto.
        /// </summary>
        public static string WeekMenuEmailShowedTypeAuto {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeAutoTT.
        /// </summary>
        public static string WeekMenuEmailShowedTypeAutoTT {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeAutoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeCurrentWeek.
        /// </summary>
        public static string WeekMenuEmailShowedTypeCurrentWeek {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeCurrentWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeCurrentWeekTT.
        /// </summary>
        public static string WeekMenuEmailShowedTypeCurrentWeekTT {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeCurrentWeekTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeNextWeek.
        /// </summary>
        public static string WeekMenuEmailShowedTypeNextWeek {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeNextWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailShowedTypeNextWeekTT.
        /// </summary>
        public static string WeekMenuEmailShowedTypeNextWeekTT {
            get {
                return ResourceManager.GetString("WeekMenuEmailShowedTypeNextWeekTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WeekMenuEmailUnsubscribeFooter.
        /// </summary>
        public static string WeekMenuEmailUnsubscribeFooter {
            get {
                return ResourceManager.GetString("WeekMenuEmailUnsubscribeFooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Weight.
        /// </summary>
        public static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WithDPH.
        /// </summary>
        public static string WithDPH {
            get {
                return ResourceManager.GetString("WithDPH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsLoadOrderMsg.
        /// </summary>
        public static string WoltActionsLoadOrderMsg {
            get {
                return ResourceManager.GetString("WoltActionsLoadOrderMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncCurrentState.
        /// </summary>
        public static string WoltActionsSyncCurrentState {
            get {
                return ResourceManager.GetString("WoltActionsSyncCurrentState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncCurrentStateMsg.
        /// </summary>
        public static string WoltActionsSyncCurrentStateMsg {
            get {
                return ResourceManager.GetString("WoltActionsSyncCurrentStateMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncCurrentStateQ.
        /// </summary>
        public static string WoltActionsSyncCurrentStateQ {
            get {
                return ResourceManager.GetString("WoltActionsSyncCurrentStateQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncCurrentStateTT.
        /// </summary>
        public static string WoltActionsSyncCurrentStateTT {
            get {
                return ResourceManager.GetString("WoltActionsSyncCurrentStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncOfficeOpenHours.
        /// </summary>
        public static string WoltActionsSyncOfficeOpenHours {
            get {
                return ResourceManager.GetString("WoltActionsSyncOfficeOpenHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncOfficeOpenHoursQ.
        /// </summary>
        public static string WoltActionsSyncOfficeOpenHoursQ {
            get {
                return ResourceManager.GetString("WoltActionsSyncOfficeOpenHoursQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncOfficeOpenHoursTT.
        /// </summary>
        public static string WoltActionsSyncOfficeOpenHoursTT {
            get {
                return ResourceManager.GetString("WoltActionsSyncOfficeOpenHoursTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltActionsSyncOpenHoursMsg.
        /// </summary>
        public static string WoltActionsSyncOpenHoursMsg {
            get {
                return ResourceManager.GetString("WoltActionsSyncOpenHoursMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantAdvanced.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantAdvanced {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantAdvanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantAdvancedTT.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantAdvancedTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantAdvancedTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantAdvancedWithConfirm.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantAdvancedWithConfirm {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantAdvancedWithConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantAdvancedWithConfirmTT.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantAdvancedWithConfirmTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantAdvancedWithConfirmTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantBasic.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantBasic {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantBasic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantBasicTT.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantBasicTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantBasicTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantiPadFree.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantiPadFree {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantiPadFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantiPadFreeTT.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantiPadFreeTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantiPadFreeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantSelfDelivery.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantSelfDelivery {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantSelfDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRestaurantSelfDeliveryTT.
        /// </summary>
        public static string WoltIntegrationTypeRestaurantSelfDeliveryTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRestaurantSelfDeliveryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRetailAdvanced.
        /// </summary>
        public static string WoltIntegrationTypeRetailAdvanced {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRetailAdvanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRetailAdvancedTT.
        /// </summary>
        public static string WoltIntegrationTypeRetailAdvancedTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRetailAdvancedTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRetailLite.
        /// </summary>
        public static string WoltIntegrationTypeRetailLite {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRetailLite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltIntegrationTypeRetailLiteTT.
        /// </summary>
        public static string WoltIntegrationTypeRetailLiteTT {
            get {
                return ResourceManager.GetString("WoltIntegrationTypeRetailLiteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltKindName.
        /// </summary>
        public static string WoltKindName {
            get {
                return ResourceManager.GetString("WoltKindName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltLocationsSettingsAddLocation.
        /// </summary>
        public static string WoltLocationsSettingsAddLocation {
            get {
                return ResourceManager.GetString("WoltLocationsSettingsAddLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltLocationsSettingsAddLocationQ.
        /// </summary>
        public static string WoltLocationsSettingsAddLocationQ {
            get {
                return ResourceManager.GetString("WoltLocationsSettingsAddLocationQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltLocationsSettingsAddLocationTT.
        /// </summary>
        public static string WoltLocationsSettingsAddLocationTT {
            get {
                return ResourceManager.GetString("WoltLocationsSettingsAddLocationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltLocationsSettingsDupliciteIdError.
        /// </summary>
        public static string WoltLocationsSettingsDupliciteIdError {
            get {
                return ResourceManager.GetString("WoltLocationsSettingsDupliciteIdError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltProductsDescriptionContentMl.
        /// </summary>
        public static string WoltProductsDescriptionContentMl {
            get {
                return ResourceManager.GetString("WoltProductsDescriptionContentMl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltProductsDescriptionWeightGrams.
        /// </summary>
        public static string WoltProductsDescriptionWeightGrams {
            get {
                return ResourceManager.GetString("WoltProductsDescriptionWeightGrams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsActionsEnableWoltToRunAction.
        /// </summary>
        public static string WoltSettingsActionsEnableWoltToRunAction {
            get {
                return ResourceManager.GetString("WoltSettingsActionsEnableWoltToRunAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsApiIsNotAvaible.
        /// </summary>
        public static string WoltSettingsApiIsNotAvaible {
            get {
                return ResourceManager.GetString("WoltSettingsApiIsNotAvaible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsChanelSettingsTT.
        /// </summary>
        public static string WoltSettingsChanelSettingsTT {
            get {
                return ResourceManager.GetString("WoltSettingsChanelSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsClientSecret.
        /// </summary>
        public static string WoltSettingsClientSecret {
            get {
                return ResourceManager.GetString("WoltSettingsClientSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsClientSecretChangeTT.
        /// </summary>
        public static string WoltSettingsClientSecretChangeTT {
            get {
                return ResourceManager.GetString("WoltSettingsClientSecretChangeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsClientSecretIsSaved.
        /// </summary>
        public static string WoltSettingsClientSecretIsSaved {
            get {
                return ResourceManager.GetString("WoltSettingsClientSecretIsSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsClientSecretTT.
        /// </summary>
        public static string WoltSettingsClientSecretTT {
            get {
                return ResourceManager.GetString("WoltSettingsClientSecretTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsDebugLogsTT.
        /// </summary>
        public static string WoltSettingsDebugLogsTT {
            get {
                return ResourceManager.GetString("WoltSettingsDebugLogsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsDevelopmentEnviroment.
        /// </summary>
        public static string WoltSettingsDevelopmentEnviroment {
            get {
                return ResourceManager.GetString("WoltSettingsDevelopmentEnviroment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsDevelopmentEnviromentTT.
        /// </summary>
        public static string WoltSettingsDevelopmentEnviromentTT {
            get {
                return ResourceManager.GetString("WoltSettingsDevelopmentEnviromentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsIntegrationType.
        /// </summary>
        public static string WoltSettingsIntegrationType {
            get {
                return ResourceManager.GetString("WoltSettingsIntegrationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsIntegrationTypeTT.
        /// </summary>
        public static string WoltSettingsIntegrationTypeTT {
            get {
                return ResourceManager.GetString("WoltSettingsIntegrationTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsLoadWoltOrderId.
        /// </summary>
        public static string WoltSettingsLoadWoltOrderId {
            get {
                return ResourceManager.GetString("WoltSettingsLoadWoltOrderId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsLoadWoltOrderIdBtn.
        /// </summary>
        public static string WoltSettingsLoadWoltOrderIdBtn {
            get {
                return ResourceManager.GetString("WoltSettingsLoadWoltOrderIdBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsLoadWoltOrderIdHolder.
        /// </summary>
        public static string WoltSettingsLoadWoltOrderIdHolder {
            get {
                return ResourceManager.GetString("WoltSettingsLoadWoltOrderIdHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsLoadWoltOrderIdQ.
        /// </summary>
        public static string WoltSettingsLoadWoltOrderIdQ {
            get {
                return ResourceManager.GetString("WoltSettingsLoadWoltOrderIdQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsLoadWoltOrderIdTT.
        /// </summary>
        public static string WoltSettingsLoadWoltOrderIdTT {
            get {
                return ResourceManager.GetString("WoltSettingsLoadWoltOrderIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsPartTitle.
        /// </summary>
        public static string WoltSettingsPartTitle {
            get {
                return ResourceManager.GetString("WoltSettingsPartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsPaymentKindName.
        /// </summary>
        public static string WoltSettingsPaymentKindName {
            get {
                return ResourceManager.GetString("WoltSettingsPaymentKindName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsPaymentsTT.
        /// </summary>
        public static string WoltSettingsPaymentsTT {
            get {
                return ResourceManager.GetString("WoltSettingsPaymentsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsSyncProductsConfQ.
        /// </summary>
        public static string WoltSettingsSyncProductsConfQ {
            get {
                return ResourceManager.GetString("WoltSettingsSyncProductsConfQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsUsePreparePredictedDate.
        /// </summary>
        public static string WoltSettingsUsePreparePredictedDate {
            get {
                return ResourceManager.GetString("WoltSettingsUsePreparePredictedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsUsePreparePredictedDateTT.
        /// </summary>
        public static string WoltSettingsUsePreparePredictedDateTT {
            get {
                return ResourceManager.GetString("WoltSettingsUsePreparePredictedDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenueId.
        /// </summary>
        public static string WoltSettingsVenueId {
            get {
                return ResourceManager.GetString("WoltSettingsVenueId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenueIdTT.
        /// </summary>
        public static string WoltSettingsVenueIdTT {
            get {
                return ResourceManager.GetString("WoltSettingsVenueIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenuePassword.
        /// </summary>
        public static string WoltSettingsVenuePassword {
            get {
                return ResourceManager.GetString("WoltSettingsVenuePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenuePasswordChange.
        /// </summary>
        public static string WoltSettingsVenuePasswordChange {
            get {
                return ResourceManager.GetString("WoltSettingsVenuePasswordChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenuePasswordChangeTT.
        /// </summary>
        public static string WoltSettingsVenuePasswordChangeTT {
            get {
                return ResourceManager.GetString("WoltSettingsVenuePasswordChangeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenuePasswordIsSaved.
        /// </summary>
        public static string WoltSettingsVenuePasswordIsSaved {
            get {
                return ResourceManager.GetString("WoltSettingsVenuePasswordIsSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenuePasswordTT.
        /// </summary>
        public static string WoltSettingsVenuePasswordTT {
            get {
                return ResourceManager.GetString("WoltSettingsVenuePasswordTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenueUserName.
        /// </summary>
        public static string WoltSettingsVenueUserName {
            get {
                return ResourceManager.GetString("WoltSettingsVenueUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsVenueUserNameTT.
        /// </summary>
        public static string WoltSettingsVenueUserNameTT {
            get {
                return ResourceManager.GetString("WoltSettingsVenueUserNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWebhookUrl.
        /// </summary>
        public static string WoltSettingsWebhookUrl {
            get {
                return ResourceManager.GetString("WoltSettingsWebhookUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWebhookUrlTT.
        /// </summary>
        public static string WoltSettingsWebhookUrlTT {
            get {
                return ResourceManager.GetString("WoltSettingsWebhookUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWoltApiKey.
        /// </summary>
        public static string WoltSettingsWoltApiKey {
            get {
                return ResourceManager.GetString("WoltSettingsWoltApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWoltApiKeyTT.
        /// </summary>
        public static string WoltSettingsWoltApiKeyTT {
            get {
                return ResourceManager.GetString("WoltSettingsWoltApiKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWoltLocationIsNotSelected.
        /// </summary>
        public static string WoltSettingsWoltLocationIsNotSelected {
            get {
                return ResourceManager.GetString("WoltSettingsWoltLocationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WoltSettingsWoltServiceSettings.
        /// </summary>
        public static string WoltSettingsWoltServiceSettings {
            get {
                return ResourceManager.GetString("WoltSettingsWoltServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WolttSettingsActiveTT.
        /// </summary>
        public static string WolttSettingsActiveTT {
            get {
                return ResourceManager.GetString("WolttSettingsActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesCampaignsListAddItemTT.
        /// </summary>
        public static string WorkflowGroupRulesCampaignsListAddItemTT {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesCampaignsListAddItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesCampaignsListAddTT.
        /// </summary>
        public static string WorkflowGroupRulesCampaignsListAddTT {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesCampaignsListAddTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesEnableGroup.
        /// </summary>
        public static string WorkflowGroupRulesEnableGroup {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesEnableGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesEnableGroupTT.
        /// </summary>
        public static string WorkflowGroupRulesEnableGroupTT {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesEnableGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesMinimalPaperTotalValue.
        /// </summary>
        public static string WorkflowGroupRulesMinimalPaperTotalValue {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesMinimalPaperTotalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesMinimalPaperTotalValueTT.
        /// </summary>
        public static string WorkflowGroupRulesMinimalPaperTotalValueTT {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesMinimalPaperTotalValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesMinPapersCount.
        /// </summary>
        public static string WorkflowGroupRulesMinPapersCount {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesMinPapersCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowGroupRulesMinPapersCountTT.
        /// </summary>
        public static string WorkflowGroupRulesMinPapersCountTT {
            get {
                return ResourceManager.GetString("WorkflowGroupRulesMinPapersCountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsActiveLoyalityActiveCustomerCardError.
        /// </summary>
        public static string WorkflowSettingsActiveLoyalityActiveCustomerCardError {
            get {
                return ResourceManager.GetString("WorkflowSettingsActiveLoyalityActiveCustomerCardError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsAllowAutoProcess.
        /// </summary>
        public static string WorkflowSettingsAllowAutoProcess {
            get {
                return ResourceManager.GetString("WorkflowSettingsAllowAutoProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsAllowAutoProcessTT.
        /// </summary>
        public static string WorkflowSettingsAllowAutoProcessTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsAllowAutoProcessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsClearWorkflowCurrentPersonStats.
        /// </summary>
        public static string WorkflowSettingsClearWorkflowCurrentPersonStats {
            get {
                return ResourceManager.GetString("WorkflowSettingsClearWorkflowCurrentPersonStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsClearWorkflowCurrentPersonStatsQ.
        /// </summary>
        public static string WorkflowSettingsClearWorkflowCurrentPersonStatsQ {
            get {
                return ResourceManager.GetString("WorkflowSettingsClearWorkflowCurrentPersonStatsQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsClearWorkflowCurrentPersonStatsSucc.
        /// </summary>
        public static string WorkflowSettingsClearWorkflowCurrentPersonStatsSucc {
            get {
                return ResourceManager.GetString("WorkflowSettingsClearWorkflowCurrentPersonStatsSucc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsClearWorkflowCurrentPersonStatsTT.
        /// </summary>
        public static string WorkflowSettingsClearWorkflowCurrentPersonStatsTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsClearWorkflowCurrentPersonStatsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsCountPriceFromFromMonths.
        /// </summary>
        public static string WorkflowSettingsCountPriceFromFromMonths {
            get {
                return ResourceManager.GetString("WorkflowSettingsCountPriceFromFromMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsCountPriceFromFromMonthsTT.
        /// </summary>
        public static string WorkflowSettingsCountPriceFromFromMonthsTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsCountPriceFromFromMonthsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsCountPriceFromPapers.
        /// </summary>
        public static string WorkflowSettingsCountPriceFromPapers {
            get {
                return ResourceManager.GetString("WorkflowSettingsCountPriceFromPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsCountPriceFromPapersTT.
        /// </summary>
        public static string WorkflowSettingsCountPriceFromPapersTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsCountPriceFromPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsCountPriceMonths.
        /// </summary>
        public static string WorkflowSettingsCountPriceMonths {
            get {
                return ResourceManager.GetString("WorkflowSettingsCountPriceMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsEnableForEditors.
        /// </summary>
        public static string WorkflowSettingsEnableForEditors {
            get {
                return ResourceManager.GetString("WorkflowSettingsEnableForEditors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsEnableForEditorsTT.
        /// </summary>
        public static string WorkflowSettingsEnableForEditorsTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsEnableForEditorsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsGroupForMonths.
        /// </summary>
        public static string WorkflowSettingsGroupForMonths {
            get {
                return ResourceManager.GetString("WorkflowSettingsGroupForMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsGroupForMonthsTT.
        /// </summary>
        public static string WorkflowSettingsGroupForMonthsTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsGroupForMonthsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsKindIsNotActive.
        /// </summary>
        public static string WorkflowSettingsKindIsNotActive {
            get {
                return ResourceManager.GetString("WorkflowSettingsKindIsNotActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsKindNotFound.
        /// </summary>
        public static string WorkflowSettingsKindNotFound {
            get {
                return ResourceManager.GetString("WorkflowSettingsKindNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsLoyalityGroupName.
        /// </summary>
        public static string WorkflowSettingsLoyalityGroupName {
            get {
                return ResourceManager.GetString("WorkflowSettingsLoyalityGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsLoyalityVerifiedGroupError.
        /// </summary>
        public static string WorkflowSettingsLoyalityVerifiedGroupError {
            get {
                return ResourceManager.GetString("WorkflowSettingsLoyalityVerifiedGroupError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsMallLoyalitySettingsTitle.
        /// </summary>
        public static string WorkflowSettingsMallLoyalitySettingsTitle {
            get {
                return ResourceManager.GetString("WorkflowSettingsMallLoyalitySettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsSaveAndRun.
        /// </summary>
        public static string WorkflowSettingsSaveAndRun {
            get {
                return ResourceManager.GetString("WorkflowSettingsSaveAndRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsSaveAndRunTT.
        /// </summary>
        public static string WorkflowSettingsSaveAndRunTT {
            get {
                return ResourceManager.GetString("WorkflowSettingsSaveAndRunTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsVerifiedGroupName.
        /// </summary>
        public static string WorkflowSettingsVerifiedGroupName {
            get {
                return ResourceManager.GetString("WorkflowSettingsVerifiedGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsVerifiedGroups.
        /// </summary>
        public static string WorkflowSettingsVerifiedGroups {
            get {
                return ResourceManager.GetString("WorkflowSettingsVerifiedGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsWorkflowGroups.
        /// </summary>
        public static string WorkflowSettingsWorkflowGroups {
            get {
                return ResourceManager.GetString("WorkflowSettingsWorkflowGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsWorkflowIsRunning.
        /// </summary>
        public static string WorkflowSettingsWorkflowIsRunning {
            get {
                return ResourceManager.GetString("WorkflowSettingsWorkflowIsRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkflowSettingsWorkflowIsStopped.
        /// </summary>
        public static string WorkflowSettingsWorkflowIsStopped {
            get {
                return ResourceManager.GetString("WorkflowSettingsWorkflowIsStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkShiftReportCounter.
        /// </summary>
        public static string WorkShiftReportCounter {
            get {
                return ResourceManager.GetString("WorkShiftReportCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá WorkShiftReportNoMask.
        /// </summary>
        public static string WorkShiftReportNoMask {
            get {
                return ResourceManager.GetString("WorkShiftReportNoMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Www.
        /// </summary>
        public static string Www {
            get {
                return ResourceManager.GetString("Www", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá ZavolatObsluhu.
        /// </summary>
        public static string ZavolatObsluhu {
            get {
                return ResourceManager.GetString("ZavolatObsluhu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá Zoom.
        /// </summary>
        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
    }
}
