namespace Artemis.Localization {
    public partial class ArtemisLang {

        public static string DeleteGoodsGroupsModuleSettings {
            get {
                return ResourceManager.GetString("DeleteGoodsGroupsModuleSettings", resourceCulture);
            }
        }

        public static string DeleteGoodsToolTip {
            get {
                return ResourceManager.GetString("DeleteGoodsToolTip", resourceCulture);
            }
        }

        public static string DeleteJobsForCache {
            get {
                return ResourceManager.GetString("DeleteJobsForCache", resourceCulture);
            }
        }
        
        public static string DeleteJobsForCacheConfirm {
            get {
                return ResourceManager.GetString("DeleteJobsForCacheConfirm", resourceCulture);
            }
        }
        
        public static string DeleteJobsForCacheShort {
            get {
                return ResourceManager.GetString("DeleteJobsForCacheShort", resourceCulture);
            }
        }
        
        public static string DeleteJobsForCacheToolTip {
            get {
                return ResourceManager.GetString("DeleteJobsForCacheToolTip", resourceCulture);
            }
        }
        
        public static string DeletePersonHasCatPapers {
            get {
                return ResourceManager.GetString("DeletePersonHasCatPapers", resourceCulture);
            }
        }
        
        public static string DeletePersonHasCustomerAccount {
            get {
                return ResourceManager.GetString("DeletePersonHasCustomerAccount", resourceCulture);
            }
        }
        
        public static string DeletePersonHasDocuments {
            get {
                return ResourceManager.GetString("DeletePersonHasDocuments", resourceCulture);
            }
        }
        
        public static string DeletePersonHasFinPapers {
            get {
                return ResourceManager.GetString("DeletePersonHasFinPapers", resourceCulture);
            }
        }
        
        public static string DeletePersonHasMktPapers {
            get {
                return ResourceManager.GetString("DeletePersonHasMktPapers", resourceCulture);
            }
        }
        
        public static string DeletePersonHasPayments {
            get {
                return ResourceManager.GetString("DeletePersonHasPayments", resourceCulture);
            }
        }

        public static string DeletePriceCacheConfirm {
            get {
                return ResourceManager.GetString("DeletePriceCacheConfirm", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobs {
            get {
                return ResourceManager.GetString("DeleteProcessedJobs", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsConfirm {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsConfirm", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsDaysCount {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsDaysCount", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsInfo {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsInfo", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsInfo01 {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsInfo01", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsInfo02 {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsInfo02", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsInfo03 {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsInfo03", resourceCulture);
            }
        }
        
        public static string DeleteProcessedJobsToolTip {
            get {
                return ResourceManager.GetString("DeleteProcessedJobsToolTip", resourceCulture);
            }
        }
        
        public static string DeleteSelectedAddresses {
            get {
                return ResourceManager.GetString("DeleteSelectedAddresses", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordChannelSourceLoadTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordChannelSourceLoadTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordChannelSourceTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordChannelSourceTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBill {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBill", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBillPerson {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBillPerson", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBillPersonOnlyIfNone {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBillPersonOnlyIfNone", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBillPersonOnlyIfNoneTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBillPersonOnlyIfNoneTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBillPersonTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBillPersonTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableAutoBillTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableAutoBillTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableCustomerBonPrint {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableCustomerBonPrint", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableCustomerBonPrintTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableCustomerBonPrintTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnablePostponePaperPrint {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnablePostponePaperPrint", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnablePostponePaperPrintTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnablePostponePaperPrintTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableVouchersPrint {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableVouchersPrint", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordEnableVouchersPrintTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordEnableVouchersPrintTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordExtBillType {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordExtBillType", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordExtBillTypeAllIsExternal {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordExtBillTypeAllIsExternal", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordExtBillTypeBillInPOS {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordExtBillTypeBillInPOS", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordExtBillTypeNotPayedOnPOS {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordExtBillTypeNotPayedOnPOS", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordExtBillTypeTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordExtBillTypeTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordNewKindNameHolder {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordNewKindNameHolder", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordNewKindNameTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordNewKindNameTT", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordPaperDefaultFiskal {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordPaperDefaultFiskal", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordPaperKindByDevice {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordPaperKindByDevice", resourceCulture);
            }
        }

        public static string DeliverectChannelRecordUseDefault {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordUseDefault", resourceCulture);
            }
        }
        
        public static string DeliverectChannelRecordUseDefaultTT {
            get {
                return ResourceManager.GetString("DeliverectChannelRecordUseDefaultTT", resourceCulture);
            }
        }
        
        public static string DeliverectEnviromentNameDEV1 {
            get {
                return ResourceManager.GetString("DeliverectEnviromentNameDEV1", resourceCulture);
            }
        }

        public static string DeliverectEnviromentNameFormat {
            get {
                return ResourceManager.GetString("DeliverectEnviromentNameFormat", resourceCulture);
            }
        }
        
        public static string DeliverectEnviromentNamePROD1 {
            get {
                return ResourceManager.GetString("DeliverectEnviromentNamePROD1", resourceCulture);
            }
        }
        
        public static string DeliverectIncludeCluttery {
            get {
                return ResourceManager.GetString("DeliverectIncludeCluttery", resourceCulture);
            }
        }

        public static string DeliverectKindName {
            get {
                return ResourceManager.GetString("DeliverectKindName", resourceCulture);
            }
        }
        
        public static string DeliverectPaymentKindOnlineSuffix {
            get {
                return ResourceManager.GetString("DeliverectPaymentKindOnlineSuffix", resourceCulture);
            }
        }

        public static string DeliverectServiceChargeRecName {
            get {
                return ResourceManager.GetString("DeliverectServiceChargeRecName", resourceCulture);
            }
        }

        public static string DeliverectSettings {
            get {
                return ResourceManager.GetString("DeliverectSettings", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAccountId {
            get {
                return ResourceManager.GetString("DeliverectSettingsAccountId", resourceCulture);
            }
        }

        public static string DeliverectSettingsAccountIdTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsAccountIdTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAccountLocationDialogTitle {
            get {
                return ResourceManager.GetString("DeliverectSettingsAccountLocationDialogTitle", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAccountSelect {
            get {
                return ResourceManager.GetString("DeliverectSettingsAccountSelect", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAccountSelectTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsAccountSelectTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsActions {
            get {
                return ResourceManager.GetString("DeliverectSettingsActions", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsActionsEnableDeliverectToRunAction {
            get {
                return ResourceManager.GetString("DeliverectSettingsActionsEnableDeliverectToRunAction", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsActionsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsActionsTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsActive {
            get {
                return ResourceManager.GetString("DeliverectSettingsActive", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsActiveTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsActiveTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsApiIsNotAvaible {
            get {
                return ResourceManager.GetString("DeliverectSettingsApiIsNotAvaible", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAutoSyncOpenHours {
            get {
                return ResourceManager.GetString("DeliverectSettingsAutoSyncOpenHours", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsAutoSyncOpenHoursTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsAutoSyncOpenHoursTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsChannesSettings {
            get {
                return ResourceManager.GetString("DeliverectSettingsChannesSettings", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsChannesSettingsReload {
            get {
                return ResourceManager.GetString("DeliverectSettingsChannesSettingsReload", resourceCulture);
            }
        }

        public static string DeliverectSettingsChannesSettingsReloadQ {
            get {
                return ResourceManager.GetString("DeliverectSettingsChannesSettingsReloadQ", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsChannesSettingsReloadTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsChannesSettingsReloadTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsChannesSettingsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsChannesSettingsTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsClientId {
            get {
                return ResourceManager.GetString("DeliverectSettingsClientId", resourceCulture);
            }
        }

        public static string DeliverectSettingsClientIdTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsClientIdTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsClientSecret {
            get {
                return ResourceManager.GetString("DeliverectSettingsClientSecret", resourceCulture);
            }
        }

        public static string DeliverectSettingsClientSecretTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsClientSecretTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsDefaultChannelName {
            get {
                return ResourceManager.GetString("DeliverectSettingsDefaultChannelName", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsDefaultGoods {
            get {
                return ResourceManager.GetString("DeliverectSettingsDefaultGoods", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsDefaultGoodsRequiredError {
            get {
                return ResourceManager.GetString("DeliverectSettingsDefaultGoodsRequiredError", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsDefaultGoodsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsDefaultGoodsTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsEnableDailyMenuExport {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnableDailyMenuExport", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEnableDailyMenuExportTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnableDailyMenuExportTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsEnableMenuExport {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnableMenuExport", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEnableMenuExportTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnableMenuExportTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEnviroment {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnviroment", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEnviromentTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsEnviromentTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEseMenuExport {
            get {
                return ResourceManager.GetString("DeliverectSettingsEseMenuExport", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsEseMenuExportTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsEseMenuExportTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLoadOrders {
            get {
                return ResourceManager.GetString("DeliverectSettingsLoadOrders", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLoadOrdersConfQ {
            get {
                return ResourceManager.GetString("DeliverectSettingsLoadOrdersConfQ", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLoadOrdersTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsLoadOrdersTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLocationId {
            get {
                return ResourceManager.GetString("DeliverectSettingsLocationId", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLocationIdTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsLocationIdTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLocationSelect {
            get {
                return ResourceManager.GetString("DeliverectSettingsLocationSelect", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsLocationSelectTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsLocationSelectTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsPapersRoom {
            get {
                return ResourceManager.GetString("DeliverectSettingsPapersRoom", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsPapersRoomDefautlSelectedMsg {
            get {
                return ResourceManager.GetString("DeliverectSettingsPapersRoomDefautlSelectedMsg", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsPapersRoomSelect {
            get {
                return ResourceManager.GetString("DeliverectSettingsPapersRoomSelect", resourceCulture);
            }
        }

        public static string DeliverectSettingsPapersRoomTitle {
            get {
                return ResourceManager.GetString("DeliverectSettingsPapersRoomTitle", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsPapersRoomTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsPapersRoomTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsPartTitle {
            get {
                return ResourceManager.GetString("DeliverectSettingsPartTitle", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsPaymentKindName {
            get {
                return ResourceManager.GetString("DeliverectSettingsPaymentKindName", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSelectAccountLocationTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsSelectAccountLocationTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncChanges {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncChanges", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncChangesRun {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncChangesRun", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncChangesTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncChangesTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncFailedOrdersAnyFailedOrders {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncFailedOrdersAnyFailedOrders", resourceCulture);
            }
        }

        public static string DeliverectSettingsSyncFailedOrdersMsg {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncFailedOrdersMsg", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncFailedOrdersOrdersCount {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncFailedOrdersOrdersCount", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncNewOrdersAnyNewOrders {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncNewOrdersAnyNewOrders", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncNewOrdersMsg {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncNewOrdersMsg", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncNewOrdersOrdersCount {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncNewOrdersOrdersCount", resourceCulture);
            }
        }

        public static string DeliverectSettingsSyncProducts {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProducts", resourceCulture);
            }
        }

        public static string DeliverectSettingsSyncProductsConfQ {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductsConfQ", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductsMsg {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductsMsg", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductsResponse {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductsResponse", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductStates {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductStates", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductStatesMsg {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductStatesMsg", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductStatesQ {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductStatesQ", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductStatesTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductStatesTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsSyncProductsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsSyncProductsTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsTitle {
            get {
                return ResourceManager.GetString("DeliverectSettingsTitle", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsTT", resourceCulture);
            }
        }

        public static string DeliverectSettingsUrlEndpoint {
            get {
                return ResourceManager.GetString("DeliverectSettingsUrlEndpoint", resourceCulture);
            }
        }

        public static string DeliverectSettingsUrlEndpointDebugLogs {
            get {
                return ResourceManager.GetString("DeliverectSettingsUrlEndpointDebugLogs", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsUrlEndpointDebugLogsTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsUrlEndpointDebugLogsTT", resourceCulture);
            }
        }
        
        public static string DeliverectSettingsUrlEndpointTT {
            get {
                return ResourceManager.GetString("DeliverectSettingsUrlEndpointTT", resourceCulture);
            }
        }

        public static string DeliveredAmount {
            get {
                return ResourceManager.GetString("DeliveredAmount", resourceCulture);
            }
        }

        public static string DeliveredQuantity {
            get {
                return ResourceManager.GetString("DeliveredQuantity", resourceCulture);
            }
        }

        public static string DeliveredQuantityRecord {
            get {
                return ResourceManager.GetString("DeliveredQuantityRecord", resourceCulture);
            }
        }
        
        public static string DeliveryAddressColumnTypePaperDeliveryOnTable {
            get {
                return ResourceManager.GetString("DeliveryAddressColumnTypePaperDeliveryOnTable", resourceCulture);
            }
        }

        public static string DeliveryAddressColumnTypePaperDeliveryOnTableTT {
            get {
                return ResourceManager.GetString("DeliveryAddressColumnTypePaperDeliveryOnTableTT", resourceCulture);
            }
        }

        public static string DeliveryAddresses {
            get {
                return ResourceManager.GetString("DeliveryAddresses", resourceCulture);
            }
        }
        
        public static string DeliveryAddressIsEqualInvoice {
            get {
                return ResourceManager.GetString("DeliveryAddressIsEqualInvoice", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsAddCloseRule {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsAddCloseRule", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsAddCloseRuleTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsAddCloseRuleTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsAddDelayRule {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsAddDelayRule", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsAddDelayRuleTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsAddDelayRuleTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsCloseRulesTitle {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsCloseRulesTitle", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsDelayRulesTitle {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsDelayRulesTitle", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsEnable {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsEnable", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsEnableTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsEnableTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsRuleDelay {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleDelay", resourceCulture);
			}
        }
        
        public static string DeliveryAutoDelayItemsRuleDelayTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleDelayTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsRuleOrders {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleOrders", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsRuleOrdersTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleOrdersTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsRuleValidDays {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleValidDays", resourceCulture);
			}
        }
        
        public static string DeliveryAutoDelayItemsRuleValidDaysTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsRuleValidDaysTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayItemsTitle {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayItemsTitle", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordCloseTitle {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordCloseTitle", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelay {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelay", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelayHolder {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelayHolder", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelayTitle {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelayTitle", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelayTransports {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelayTransports", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelayTransportsTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelayTransportsTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordDelayTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordDelayTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordOrderRule {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordOrderRule", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordOrdersCount {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordOrdersCount", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordOrdersCountHolder {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordOrdersCountHolder", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordOrdersCountTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordOrdersCountTT", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordTimeFrom {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordTimeFrom", resourceCulture);
			}
        }
        
        public static string DeliveryAutoDelayRecordTimeFromTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordTimeFromTT", resourceCulture);
			}
        }
        
        public static string DeliveryAutoDelayRecordValidDays {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordValidDays", resourceCulture);
            }
        }
        
        public static string DeliveryAutoDelayRecordValidDaysTT {
            get {
                return ResourceManager.GetString("DeliveryAutoDelayRecordValidDaysTT", resourceCulture);
            }
        }
        
        public static string DeliveryBoyMainWindow {
            get {
                return ResourceManager.GetString("DeliveryBoyMainWindow", resourceCulture);
            }
        }
        
        public static string DeliveryBoyMainWindowTT {
            get {
                return ResourceManager.GetString("DeliveryBoyMainWindowTT", resourceCulture);
            }
        }
        
        public static string DeliveryBoyServiceBackActionNotPermissionToUpdatePaper {
            get {
                return ResourceManager.GetString("DeliveryBoyServiceBackActionNotPermissionToUpdatePaper", resourceCulture);
            }
        }
        
        public static string DeliveryBoyServiceBackActionPaperIsNotDone {
            get {
                return ResourceManager.GetString("DeliveryBoyServiceBackActionPaperIsNotDone", resourceCulture);
            }
        }

        public static string DeliveryBoyServiceBackActionPaperIsNotInState {
            get {
                return ResourceManager.GetString("DeliveryBoyServiceBackActionPaperIsNotInState", resourceCulture);
            }
        }
        
        public static string DeliveryBoyServiceCannotDoneOrderNotCashOut {
            get {
                return ResourceManager.GetString("DeliveryBoyServiceCannotDoneOrderNotCashOut", resourceCulture);
            }
        }

        public static string DeliveryBoyStartDelivery {
            get {
                return ResourceManager.GetString("DeliveryBoyStartDelivery", resourceCulture);
            }
        }

        public static string DeliveryCityItemsCityName {
            get {
                return ResourceManager.GetString("DeliveryCityItemsCityName", resourceCulture);
            }
        }
        
        public static string DeliveryCityItemsCityNameTT {
            get {
                return ResourceManager.GetString("DeliveryCityItemsCityNameTT", resourceCulture);
            }
        }
        
        public static string DeliveryCityItemsDeliveryMinimumPrice {
            get {
                return ResourceManager.GetString("DeliveryCityItemsDeliveryMinimumPrice", resourceCulture);
            }
        }
        
        public static string DeliveryCityItemsDeliveryMinimumPriceTT {
            get {
                return ResourceManager.GetString("DeliveryCityItemsDeliveryMinimumPriceTT", resourceCulture);
            }
        }
    }
}
