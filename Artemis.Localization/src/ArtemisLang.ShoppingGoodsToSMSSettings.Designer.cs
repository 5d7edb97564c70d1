namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ArtemisLang {
        
        public static string ShoppingGoodsNoPrice02 {
            get {
                return ResourceManager.GetString("ShoppingGoodsNoPrice02", resourceCulture);
            }
        }
        
        public static string ShopQuantityInToolTip {
            get {
                return ResourceManager.GetString("ShopQuantityInToolTip", resourceCulture);
            }
        }
        
        public static string ShopServiceTotalCartIsLowerThanZero {
            get {
                return ResourceManager.GetString("ShopServiceTotalCartIsLowerThanZero", resourceCulture);
            }
        }
        
        public static string ShopServiceTransporDeliverytOrderTodayFromName {
            get {
                return ResourceManager.GetString("ShopServiceTransporDeliverytOrderTodayFromName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportCurrentTemporaryUnavaible {
            get {
                return ResourceManager.GetString("ShopServiceTransportCurrentTemporaryUnavaible", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportCurrentTemporaryUnavaibleName {
            get {
                return ResourceManager.GetString("ShopServiceTransportCurrentTemporaryUnavaibleName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOpenInDate {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOpenInDate", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOpenInDateName {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOpenInDateName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOpenInTomorow {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOpenInTomorow", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOpenInTomorowName {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOpenInTomorowName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOrderTodayFrom {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOrderTodayFrom", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOrderTodayIsClosed {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOrderTodayIsClosed", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryOrderTodayIsClosedName {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryOrderTodayIsClosedName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryTodayClosedOpenInDate {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryTodayClosedOpenInDate", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryTodayClosedOpenInDateName {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryTodayClosedOpenInDateName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryTodayClosedOpenInTomorrow {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryTodayClosedOpenInTomorrow", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportDeliveryTodayClosedOpenInTomorrowName {
            get {
                return ResourceManager.GetString("ShopServiceTransportDeliveryTodayClosedOpenInTomorrowName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOpenInDate {
            get {
                return ResourceManager.GetString("ShopServiceTransportOpenInDate", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOpenInDateName {
            get {
                return ResourceManager.GetString("ShopServiceTransportOpenInDateName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOpenInTomorow {
            get {
                return ResourceManager.GetString("ShopServiceTransportOpenInTomorow", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOpenInTomorowName {
            get {
                return ResourceManager.GetString("ShopServiceTransportOpenInTomorowName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOrderTodayFrom {
            get {
                return ResourceManager.GetString("ShopServiceTransportOrderTodayFrom", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOrderTodayFromName {
            get {
                return ResourceManager.GetString("ShopServiceTransportOrderTodayFromName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOrderTodayIsClosed {
            get {
                return ResourceManager.GetString("ShopServiceTransportOrderTodayIsClosed", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportOrderTodayIsClosedName {
            get {
                return ResourceManager.GetString("ShopServiceTransportOrderTodayIsClosedName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportSnoozeToMinutes {
            get {
                return ResourceManager.GetString("ShopServiceTransportSnoozeToMinutes", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportSnoozeToMinutesLess {
            get {
                return ResourceManager.GetString("ShopServiceTransportSnoozeToMinutesLess", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportSnoozeToSoon {
            get {
                return ResourceManager.GetString("ShopServiceTransportSnoozeToSoon", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportTodayClosedOpenInDate {
            get {
                return ResourceManager.GetString("ShopServiceTransportTodayClosedOpenInDate", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportTodayClosedOpenInDateName {
            get {
                return ResourceManager.GetString("ShopServiceTransportTodayClosedOpenInDateName", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportTodayClosedOpenInTomorrow {
            get {
                return ResourceManager.GetString("ShopServiceTransportTodayClosedOpenInTomorrow", resourceCulture);
            }
        }
        
        public static string ShopServiceTransportTodayClosedOpenInTomorrowName {
            get {
                return ResourceManager.GetString("ShopServiceTransportTodayClosedOpenInTomorrowName", resourceCulture);
            }
        }
        
        public static string ShopServiceUnableCombineOneTimeVoucherMaxItems {
            get {
                return ResourceManager.GetString("ShopServiceUnableCombineOneTimeVoucherMaxItems", resourceCulture);
            }
        }
        
        public static string ShopServiceUnableCombineOneTimeVoucherMaxItemsMany {
            get {
                return ResourceManager.GetString("ShopServiceUnableCombineOneTimeVoucherMaxItemsMany", resourceCulture);
            }
        }
        
        public static string ShopServiceUnableCombineOneTimeVoucherWithOtherItems {
            get {
                return ResourceManager.GetString("ShopServiceUnableCombineOneTimeVoucherWithOtherItems", resourceCulture);
            }
        }
        
        public static string ShowAllFinPapers {
            get {
                return ResourceManager.GetString("ShowAllFinPapers", resourceCulture);
            }
        }
        
        public static string ShowAllFinPapersTT {
            get {
                return ResourceManager.GetString("ShowAllFinPapersTT", resourceCulture);
            }
        }
        
        public static string ShowAllItems {
            get {
                return ResourceManager.GetString("ShowAllItems", resourceCulture);
            }
        }
        
        public static string ShowAllMktPapers {
            get {
                return ResourceManager.GetString("ShowAllMktPapers", resourceCulture);
            }
        }
        
        public static string ShowAllMktPapersTT {
            get {
                return ResourceManager.GetString("ShowAllMktPapersTT", resourceCulture);
            }
        }

        public static string ShowComparedGoods {
            get {
                return ResourceManager.GetString("ShowComparedGoods", resourceCulture);
            }
        }
   
    public static string ShowFinPaperModeAlways {
      get {
        return ResourceManager.GetString("ShowFinPaperModeAlways", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeAlwaysTT {
      get {
        return ResourceManager.GetString("ShowFinPaperModeAlwaysTT", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeAuto {
      get {
        return ResourceManager.GetString("ShowFinPaperModeAuto", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeAutoTT {
      get {
        return ResourceManager.GetString("ShowFinPaperModeAutoTT", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeNever {
      get {
        return ResourceManager.GetString("ShowFinPaperModeNever", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeNeverTT {
      get {
        return ResourceManager.GetString("ShowFinPaperModeNeverTT", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeNone {
      get {
        return ResourceManager.GetString("ShowFinPaperModeNone", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeNoneTT {
      get {
        return ResourceManager.GetString("ShowFinPaperModeNoneTT", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeOnlyForCompanies {
      get {
        return ResourceManager.GetString("ShowFinPaperModeOnlyForCompanies", resourceCulture);
      }
    }
    
    public static string ShowFinPaperModeOnlyForCompaniesTT {
      get {
        return ResourceManager.GetString("ShowFinPaperModeOnlyForCompaniesTT", resourceCulture);
      }
    }
    
    public static string ShowFinPapersOnlyAdmin {
      get {
        return ResourceManager.GetString("ShowFinPapersOnlyAdmin", resourceCulture);
      }
    }
    
    public static string ShowFinPapersOnlyAdminTT {
      get {
        return ResourceManager.GetString("ShowFinPapersOnlyAdminTT", resourceCulture);
      }
    }
    
    public static string ShowGroupsType {
      get {
        return ResourceManager.GetString("ShowGroupsType", resourceCulture);
      }
    }
    
    public static string ShowGroupsTypeDefault {
      get {
        return ResourceManager.GetString("ShowGroupsTypeDefault", resourceCulture);
      }
    }
    
    public static string ShowGroupsTypeGroupsAndGoods {
      get {
        return ResourceManager.GetString("ShowGroupsTypeGroupsAndGoods", resourceCulture);
      }
    }
    
    public static string ShowGroupsTypeOnlyGoods {
      get {
        return ResourceManager.GetString("ShowGroupsTypeOnlyGoods", resourceCulture);
      }
    }
    
    public static string ShowGroupsTypeOnlyGroups {
      get {
        return ResourceManager.GetString("ShowGroupsTypeOnlyGroups", resourceCulture);
      }
    }
    
    public static string ShowMktPapersOnlyAdmin {
      get {
        return ResourceManager.GetString("ShowMktPapersOnlyAdmin", resourceCulture);
      }
    }
    
    public static string ShowMktPapersOnlyAdminTT {
      get {
        return ResourceManager.GetString("ShowMktPapersOnlyAdminTT", resourceCulture);
      }
    }
    
    public static string ShowModeByInclusion {
      get {
        return ResourceManager.GetString("ShowModeByInclusion", resourceCulture);
      }
    }
    
    public static string ShowModeByInclusionTT {
      get {
        return ResourceManager.GetString("ShowModeByInclusionTT", resourceCulture);
      }
    }
    
    public static string ShowModeNone {
      get {
        return ResourceManager.GetString("ShowModeNone", resourceCulture);
      }
    }
    
    public static string ShowModeNoneTT {
      get {
        return ResourceManager.GetString("ShowModeNoneTT", resourceCulture);
      }
    }
    
    public static string ShowModeOnlyCurrentPerson {
      get {
        return ResourceManager.GetString("ShowModeOnlyCurrentPerson", resourceCulture);
      }
    }
    
    public static string ShowModeOnlyCurrentPersonTT {
      get {
        return ResourceManager.GetString("ShowModeOnlyCurrentPersonTT", resourceCulture);
      }
    }
    
        public static string ShowMore {
            get {
                return ResourceManager.GetString("ShowMore", resourceCulture);
            }
        }
        
        public static string ShowOnMap {
            get {
                return ResourceManager.GetString("ShowOnMap", resourceCulture);
            }
        }
        
        public static string ShowPaperLinks {
            get {
                return ResourceManager.GetString("ShowPaperLinks", resourceCulture);
            }
        }
        
        public static string ShowPaperLinksTT {
            get {
                return ResourceManager.GetString("ShowPaperLinksTT", resourceCulture);
            }
        }
        
        public static string ShowSyncInfoData {
            get {
                return ResourceManager.GetString("ShowSyncInfoData", resourceCulture);
            }
        }
        
        public static string ShowSyncInfoDataDesc {
            get {
                return ResourceManager.GetString("ShowSyncInfoDataDesc", resourceCulture);
            }
        }
        
        public static string ShowSyncInfoDataLastSyncTolerance {
            get {
                return ResourceManager.GetString("ShowSyncInfoDataLastSyncTolerance", resourceCulture);
            }
        }
        
        public static string ShowSyncInfoDataLastSyncToleranceDesc {
            get {
                return ResourceManager.GetString("ShowSyncInfoDataLastSyncToleranceDesc", resourceCulture);
            }
        }
        
        public static string ShowUserProfile {
            get {
                return ResourceManager.GetString("ShowUserProfile", resourceCulture);
            }
        }
        
        public static string SignPdfDocumentsReasonDefault {
            get {
                return ResourceManager.GetString("SignPdfDocumentsReasonDefault", resourceCulture);
            }
        }
        
        public static string SimplePasswordPlaceholder {
            get {
                return ResourceManager.GetString("SimplePasswordPlaceholder", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeAnySelectedStore {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeAnySelectedStore", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeGoods {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeGoods", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeGoodsNotSupportFractionalQuantity {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeGoodsNotSupportFractionalQuantity", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeGoodsTT {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeGoodsTT", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeGoodsWasNotFound {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeGoodsWasNotFound", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeOpenBottle {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeOpenBottle", resourceCulture);
            }
        }
        
        public static string SimpleSblOutcomeOpenSblOutcomePaper {
            get {
                return ResourceManager.GetString("SimpleSblOutcomeOpenSblOutcomePaper", resourceCulture);
            }
        }
        
        public static string SimpleSblOutcomeOpenSblOutcomePaperTT {
            get {
                return ResourceManager.GetString("SimpleSblOutcomeOpenSblOutcomePaperTT", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomePaperKindNotFound {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomePaperKindNotFound", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomePaperStateNotFound {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomePaperStateNotFound", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeQuantity {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeQuantity", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeQuantityTT {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeQuantityTT", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeSelectGoodsAndConfirmWithOk {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeSelectGoodsAndConfirmWithOk", resourceCulture);
            }
        }
        
        public static string SimpleSBLOutcomeSelectQuantity {
            get {
                return ResourceManager.GetString("SimpleSBLOutcomeSelectQuantity", resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        public static string SizeFilter {
            get {
                return ResourceManager.GetString("SizeFilter", resourceCulture);
            }
        }
        
        public static string SLSPSporopayName {
            get {
                return ResourceManager.GetString("SLSPSporopayName", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardDescription {
            get {
                return ResourceManager.GetString("SmallShoppingCardDescription", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardEmpty {
            get {
                return ResourceManager.GetString("SmallShoppingCardEmpty", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardEmptyTT {
            get {
                return ResourceManager.GetString("SmallShoppingCardEmptyTT", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardName {
            get {
                return ResourceManager.GetString("SmallShoppingCardName", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardPrice {
            get {
                return ResourceManager.GetString("SmallShoppingCardPrice", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardPvmTitleTotal {
            get {
                return ResourceManager.GetString("SmallShoppingCardPvmTitleTotal", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardTitleTotal {
            get {
                return ResourceManager.GetString("SmallShoppingCardTitleTotal", resourceCulture);
            }
        }
        
        public static string SmallShoppingCardTitleView {
            get {
                return ResourceManager.GetString("SmallShoppingCardTitleView", resourceCulture);
            }
        }
       
    public static string SMSGateSettingsActive {
      get {
        return ResourceManager.GetString("SMSGateSettingsActive", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsActiveTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsActiveTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsAddAutoRule {
      get {
        return ResourceManager.GetString("SMSGateSettingsAddAutoRule", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsAddAutoRuleTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsAddAutoRuleTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsAddManualRule {
      get {
        return ResourceManager.GetString("SMSGateSettingsAddManualRule", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsAddManualRuleTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsAddManualRuleTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsGateType {
      get {
        return ResourceManager.GetString("SMSGateSettingsGateType", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsGateTypeTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsGateTypeTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMApiId {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMApiId", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMApiIdChange {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMApiIdChange", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMApiIdChangeTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMApiIdChangeTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMApiIdIsSaved {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMApiIdIsSaved", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMApiIdTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMApiIdTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMPhoneFrom {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMPhoneFrom", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsKaMPhoneFromTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsKaMPhoneFromTT", resourceCulture);
      }
    }

    public static string SMSGateSettingsPartTitle {
      get {
        return ResourceManager.GetString("SMSGateSettingsPartTitle", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsSendMessageManualRulesTitle {
      get {
        return ResourceManager.GetString("SMSGateSettingsSendMessageManualRulesTitle", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsSendMessageRulesTitle {
      get {
        return ResourceManager.GetString("SMSGateSettingsSendMessageRulesTitle", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaEndpointUrl {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaEndpointUrl", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaEndpointUrlTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaEndpointUrlTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaLogin {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaLogin", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaLoginTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaLoginTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPassword {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPassword", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPasswordChange {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPasswordChange", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPasswordChangeTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPasswordChangeTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPasswordIsSaved {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPasswordIsSaved", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPasswordTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPasswordTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPhoneFrom {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPhoneFrom", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTeflaPhoneFromTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTeflaPhoneFromTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSMS {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSMS", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSMSEmptyMessage {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSMSEmptyMessage", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSMSIsNotEnabled {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSMSIsNotEnabled", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsMessage {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsMessage", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsMessageTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsMessageTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSMSPhoneNoNotInCorrectFormat {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSMSPhoneNoNotInCorrectFormat", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsPhoneTo {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsPhoneTo", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsPhoneToTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsPhoneToTT", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsRun {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsRun", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsRunQ {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsRunQ", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsRunTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsRunTT", resourceCulture);
      }
    }

    public static string SMSGateSettingsTestSMSTestIsSuccess {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSMSTestIsSuccess", resourceCulture);
      }
    }
    
    public static string SMSGateSettingsTestSmsTestResultTT {
      get {
        return ResourceManager.GetString("SMSGateSettingsTestSmsTestResultTT", resourceCulture);
      }
    }
    
        public static string SMSGateTypeKamSMSGate {
            get {
                return ResourceManager.GetString("SMSGateTypeKamSMSGate", resourceCulture);
            }
        }
        
        public static string SMSGateTypeTelfaSMSGate {
            get {
                return ResourceManager.GetString("SMSGateTypeTelfaSMSGate", resourceCulture);
            }
        }
        
        public static string SMSSendActionRecordDeliveryBoyText {
            get {
                return ResourceManager.GetString("SMSSendActionRecordDeliveryBoyText", resourceCulture);
            }
        }
        
        public static string SMSSendActionRecordDeliveryText {
            get {
                return ResourceManager.GetString("SMSSendActionRecordDeliveryText", resourceCulture);
            }
        }
        
        public static string SMSSendActionRecordName {
            get {
                return ResourceManager.GetString("SMSSendActionRecordName", resourceCulture);
            }
        }
        
        public static string SMSSendActionRecordNameHolder {
            get {
                return ResourceManager.GetString("SMSSendActionRecordNameHolder", resourceCulture);
            }
        }
        
        public static string SMSSendActionRecordNameTT {
            get {
                return ResourceManager.GetString("SMSSendActionRecordNameTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordActiveRule {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordActiveRule", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordActiveRuleTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordActiveRuleTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordDialogTitle {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordDialogTitle", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordGroupRuleType {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordGroupRuleType", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordGroupRuleTypeTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordGroupRuleTypeTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordName {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordName", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordNameTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordNameTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderRule {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderRule", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderSource {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderSource", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderSourceAll {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderSourceAll", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderSourceCustomer {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderSourceCustomer", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderSourceRestaurant {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderSourceRestaurant", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordOrderSourceTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordOrderSourceTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordRuleTypeConfirmOrder {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordRuleTypeConfirmOrder", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordRuleTypeDeliveryTimeChange {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordRuleTypeDeliveryTimeChange", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordRuleTypeStateChange {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordRuleTypeStateChange", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordRuleTypeStateOrDeliveryTimeChange {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordRuleTypeStateOrDeliveryTimeChange", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordStates {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordStates", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordStatesHolder {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordStatesHolder", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordStatesTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordStatesTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordText {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordText", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTextHolder {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTextHolder", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTextTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTextTT", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTransport {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTransport", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTransportHolder {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTransportHolder", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTransportsAll {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTransportsAll", resourceCulture);
            }
        }
        
        public static string SMSSendRuleRecordTransportTT {
            get {
                return ResourceManager.GetString("SMSSendRuleRecordTransportTT", resourceCulture);
            }
        }
        
        public static string SMSSettingsKindName {
            get {
                return ResourceManager.GetString("SMSSettingsKindName", resourceCulture);
            }
        }
    }
}
