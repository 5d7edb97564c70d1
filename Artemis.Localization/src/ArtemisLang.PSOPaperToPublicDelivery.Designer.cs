namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string PSOPaperRecordDetailShowMoreInfoTT {
            get {
                return ResourceManager.GetString("PSOPaperRecordDetailShowMoreInfoTT", resourceCulture);
            }
        }
        
        public static string PSOServicesChangeDeliveryOrderStateStatesNotFound {
            get {
                return ResourceManager.GetString("PSOServicesChangeDeliveryOrderStateStatesNotFound", resourceCulture);
            }
        }
        
        public static string PublicDeiveryKindName {
            get {
                return ResourceManager.GetString("PublicDeiveryKindName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsList {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsList", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListActivateFunctionOnEmail {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListActivateFunctionOnEmail", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListAddOtherGroupOpenHours {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListAddOtherGroupOpenHours", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListAllowedInExternalSystems {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListAllowedInExternalSystems", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListAllowedInExternalSystemsTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListAllowedInExternalSystemsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListAllowedInInternalSystem {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListAllowedInInternalSystem", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListCreateDelivery {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListCreateDelivery", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListCreateDeliveryQ {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListCreateDeliveryQ", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListCreateDeliveryTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListCreateDeliveryTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListDeliveryDashboardTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListDeliveryDashboardTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListExternalSystems {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListExternalSystems", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListExtSystemsBtn {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListExtSystemsBtn", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListExtSystemsBtnTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListExtSystemsBtnTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListGroupOpenHours {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListGroupOpenHours", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListGroupOpenHoursTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListGroupOpenHoursTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListMenuTitle {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListMenuTitle", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListSettingsTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListSettingsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShareGoodsLinkDesc {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShareGoodsLinkDesc", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShareLinkOnYourFacebookDesc {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShareLinkOnYourFacebookDesc", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShareLinkOnYourPage {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShareLinkOnYourPage", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShareLinkOnYourPageDesc {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShareLinkOnYourPageDesc", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShareOnFacebookBtn {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShareOnFacebookBtn", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShowGroupSettings {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShowGroupSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListShowGroupSettingsTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListShowGroupSettingsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListTT {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListTT", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListUrlTakeAwayTable {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListUrlTakeAwayTable", resourceCulture);
            }
        }
        
        public static string PublicDeliveryGoodsListUrlTakeAwayTableQR {
            get {
                return ResourceManager.GetString("PublicDeliveryGoodsListUrlTakeAwayTableQR", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceCannotChangePrepareTimeExternalOrder {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceCannotChangePrepareTimeExternalOrder", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceChangePaperPredictedTime {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceChangePaperPredictedTime", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceChangePaperPredictedTimePersonal {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceChangePaperPredictedTimePersonal", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceCourierArrivalActionName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceCourierArrivalActionName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceCurrentTemporaryUnavaible {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceCurrentTemporaryUnavaible", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceCurrentTemporaryUnavaibleName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceCurrentTemporaryUnavaibleName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryAreaSnoozeToMinutes {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryAreaSnoozeToMinutes", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryAreaSnoozeToMinutesLess {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryAreaSnoozeToMinutesLess", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryAreaSnoozeToSoon {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryAreaSnoozeToSoon", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryBoyArrivalActionName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryBoyArrivalActionName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryCheckOrderStateName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryCheckOrderStateName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryInTimeOrderStateName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryInTimeOrderStateName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryIsDefaultSelectedDeliveryCity {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryIsDefaultSelectedDeliveryCity", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryIsFree {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryIsFree", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryIsFreeFromPrice {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryIsFreeFromPrice", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceDeliveryValueToFreeDelivery {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceDeliveryValueToFreeDelivery", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOnlineDeiveryOrderKindName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOnlineDeiveryOrderKindName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOpenDeliveryAreaInDate {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOpenDeliveryAreaInDate", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOpenDeliveryAreaInDateName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOpenDeliveryAreaInDateName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOpenDeliveryAreaInTomorow {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOpenDeliveryAreaInTomorow", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOpenDeliveryAreaInTomorowName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOpenDeliveryAreaInTomorowName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOpenDeliveryTableFrom {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOpenDeliveryTableFrom", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOrderTodayFromDeliveryArea {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOrderTodayFromDeliveryArea", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOrderTodayFromDeliveryAreaName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOrderTodayFromDeliveryAreaName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOrderTodayIsClosedDeliveryArea {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOrderTodayIsClosedDeliveryArea", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceOrderTodayIsClosedDeliveryAreaName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceOrderTodayIsClosedDeliveryAreaName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceSettingsWasChange {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceSettingsWasChange", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceTodayClosedOpenDeliveryAreaInDate {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceTodayClosedOpenDeliveryAreaInDate", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceTodayClosedOpenDeliveryAreaInDateName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceTodayClosedOpenDeliveryAreaInDateName", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceTodayClosedOpenDeliveryAreaInTomorrow {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceTodayClosedOpenDeliveryAreaInTomorrow", resourceCulture);
            }
        }
        
        public static string PublicDeliveryServiceTodayClosedOpenDeliveryAreaInTomorrowName {
            get {
                return ResourceManager.GetString("PublicDeliveryServiceTodayClosedOpenDeliveryAreaInTomorrowName", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDelBoy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDelBoy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDelBoyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDelBoyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDelivery {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDelivery", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryInSale {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryInSale", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryInSaleTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryInSaleTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryTransport {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryTransport", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryTransportInTime {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryTransportInTime", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryTransportInTimeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryTransportInTimeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryTransportTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryTransportTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveDeliveryTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveDeliveryTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveTakeAway {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveTakeAway", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveTakeAwayInTime {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveTakeAwayInTime", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveTakeAwayInTimeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveTakeAwayInTimeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveTakeAwayTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveTakeAwayTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsActiveTransportTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsActiveTransportTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementDefaultText {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementDefaultText", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBill {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBill", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBillDefText {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBillDefText", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBillDefTextTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBillDefTextTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBillTextHolder {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBillTextHolder", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBillTextTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBillTextTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAdvertisementOnBillTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAdvertisementOnBillTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAllPaymentsToSelectedDelBoy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAllPaymentsToSelectedDelBoy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAllPaymentsToSelectedDelBoyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAllPaymentsToSelectedDelBoyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAutoConfirm {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAutoConfirm", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAutoConfirmError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAutoConfirmError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAutoManageInTimeKindsOrDefault {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAutoManageInTimeKindsOrDefault", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsAutoManageInTimeKindsOrDefaultTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsAutoManageInTimeKindsOrDefaultTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsBasicSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsBasicSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCashOutOnlyFinPaper {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCashOutOnlyFinPaper", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCashOutOnlyFinPaperTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCashOutOnlyFinPaperTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsConfirmSetAdminPayment {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsConfirmSetAdminPayment", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsConfirmSetAdminPaymentTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsConfirmSetAdminPaymentTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsContactAllFilledCols {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsContactAllFilledCols", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsContactAllFilledColsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsContactAllFilledColsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsContactInformations {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsContactInformations", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsContactInformationsDesc {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsContactInformationsDesc", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsControlSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsControlSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCreateEmptyOrders {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCreateEmptyOrders", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCreateEmptyOrdersTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCreateEmptyOrdersTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCustomAdultInfo {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCustomAdultInfo", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsCustomAdultInfoTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsCustomAdultInfoTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyActive {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyActive", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyActiveQ {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyActiveQ", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyActiveTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyActiveTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyeWasSuccessInstaled {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyeWasSuccessInstaled", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyMapType {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyMapType", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyMapTypeGooleMaps {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyMapTypeGooleMaps", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyMapTypeMapyCZ {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyMapTypeMapyCZ", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelBoyMapTypeTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelBoyMapTypeTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDeliveryTimeByPreselected {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDeliveryTimeByPreselected", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDeliveryTransportPaymentsError {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDeliveryTransportPaymentsError", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDeliveryTransportPaymentsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDeliveryTransportPaymentsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyEnableCredit {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyEnableCredit", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyEnableCreditTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyEnableCreditTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyEnableDelList {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyEnableDelList", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyEnableDelListTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyEnableDelListTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyShowPapersInRooms {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyShowPapersInRooms", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsDelliveryBoyShowPapersInRoomsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsDelliveryBoyShowPapersInRoomsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEditDeliveryRoomTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEditDeliveryRoomTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableAutoConfirm {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableAutoConfirm", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableAutoConfirmTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableAutoConfirmTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableDeliveryKindPreorder {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableDeliveryKindPreorder", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableDeliveryKindPreorderTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableDeliveryKindPreorderTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableDualDeliveryPrices {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableDualDeliveryPrices", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableDualDeliveryPricesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableDualDeliveryPricesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableTips {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableTips", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsEnableTipsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsEnableTipsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsExtend {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsExtend", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsExtendDeliveryTimes {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsExtendDeliveryTimes", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsExtendDeliveryTimesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsExtendDeliveryTimesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsExternalSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsExternalSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsExternalSettingsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsExternalSettingsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsLockCustomerOrders {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsLockCustomerOrders", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsLockCustomerOrdersTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsLockCustomerOrdersTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewOrderNotificationSound {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewOrderNotificationSound", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewOrderNotificationSoundTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewOrderNotificationSoundTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewOrderState {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewOrderState", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewOrderStateTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewOrderStateTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewStateCheckState {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewStateCheckState", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsNewStateDefault {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsNewStateDefault", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOfficeAddress {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOfficeAddress", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsonlineSettingsTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsonlineSettingsTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOnPlaceSettings {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOnPlaceSettings", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOpeningHours {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOpeningHours", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEmailCopy {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEmailCopy", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEmailCopyTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEmailCopyTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEnableAutoState {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEnableAutoState", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEnableAutoStateMinutes {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEnableAutoStateMinutes", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEnableAutoStateMinutesTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEnableAutoStateMinutesTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderEnableAutoStateTT {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderEnableAutoStateTT", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderPaperNoSeparately {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoSeparately", resourceCulture);
            }
        }
        
        public static string PublicDeliverySettingsOrderPaperNoStart {
            get {
                return ResourceManager.GetString("PublicDeliverySettingsOrderPaperNoStart", resourceCulture);
            }
        }
    }
}
