namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {

        public static string CallPaperBehavioralAfterPaperPreparedTypeDefault {
            get {
                return ResourceManager.GetString("CallPaperBehavioralAfterPaperPreparedTypeDefault", resourceCulture);
            }
        }
        
        public static string CallPaperBehavioralAfterPaperPreparedTypeFullOutPaperSetToClosedState {
            get {
                return ResourceManager.GetString("CallPaperBehavioralAfterPaperPreparedTypeFullOutPaperSetToClosedState", resourceCulture);
            }
        }
        
        public static string CallPaperBehavioralAfterPaperPreparedTypeSetToClosedState {
            get {
                return ResourceManager.GetString("CallPaperBehavioralAfterPaperPreparedTypeSetToClosedState", resourceCulture);
            }
        }

        public static string CallPapersLogHistory {
            get {
                return ResourceManager.GetString("CallPapersLogHistory", resourceCulture);
            }
        }

        public static string CallPapersLogHistoryAdminNameTT {
            get {
                return ResourceManager.GetString("CallPapersLogHistoryAdminNameTT", resourceCulture);
            }
        }

        public static string CallPapersLogHistoryFilterLogTypeDiscountsOnly {
            get {
                return ResourceManager.GetString("CallPapersLogHistoryFilterLogTypeDiscountsOnly", resourceCulture);
            }
        }

        public static string CallPapersLogHistoryFilterLogTypeStornoOnly {
            get {
                return ResourceManager.GetString("CallPapersLogHistoryFilterLogTypeStornoOnly", resourceCulture);
            }
        }

        public static string CallPapersLogHistoryTT {
            get {
                return ResourceManager.GetString("CallPapersLogHistoryTT", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeCashPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeCashPub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeChequePub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeChequePub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeCreditCardPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeCreditCardPub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeCreditPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeCreditPub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeEatTicketPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeEatTicketPub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeNonePub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeNonePub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeOnlinePub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeOnlinePub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypePartialPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypePartialPub", resourceCulture);
            }
        }

        public static string CallPaymentMediumTypeVoucherPub {
            get {
                return ResourceManager.GetString("CallPaymentMediumTypeVoucherPub", resourceCulture);
            }
        }

        public static string CallPaymentTipPaymentText {
            get {
                return ResourceManager.GetString("CallPaymentTipPaymentText", resourceCulture);
            }
        }

        public static string CallPluRecordReportCreated {
            get {
                return ResourceManager.GetString("CallPluRecordReportCreated", resourceCulture);
            }
        }

        public static string CallPluRecordReportDay {
            get {
                return ResourceManager.GetString("CallPluRecordReportDay", resourceCulture);
            }
        }

        public static string CallPluRecordReportWasSynchronized {
            get {
                return ResourceManager.GetString("CallPluRecordReportWasSynchronized", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureCode {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureCode", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureCodeTT {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureCodeTT", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureItemPrice {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureItemPrice", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureItemPriceTT {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureItemPriceTT", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureName {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureName", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureNameTT {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureNameTT", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureTotalPrice {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureTotalPrice", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureTotalPriceTT {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureTotalPriceTT", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureTotalQuantity {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureTotalQuantity", resourceCulture);
            }
        }

        public static string CallPluRecordsClosureTotalQuantityTT {
            get {
                return ResourceManager.GetString("CallPluRecordsClosureTotalQuantityTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportAnyPapersForReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReportAnyPapersForReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportAnySelectedStore {
            get {
                return ResourceManager.GetString("CallPluRecordsReportAnySelectedStore", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCategory {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCategory", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCategoryTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCategoryTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCeratePluReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCeratePluReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCeratePluReportTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCeratePluReportTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCreatedPluReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCreatedPluReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportCurrentReportDate {
            get {
                return ResourceManager.GetString("CallPluRecordsReportCurrentReportDate", resourceCulture);
            }
        }

        public static string CallPluRecordsReportDefaultTitle {
            get {
                return ResourceManager.GetString("CallPluRecordsReportDefaultTitle", resourceCulture);
            }
        }

        public static string CallPluRecordsReportDeliveryRoomFilterTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportDeliveryRoomFilterTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportExportAsCsv {
            get {
                return ResourceManager.GetString("CallPluRecordsReportExportAsCsv", resourceCulture);
            }
        }

        public static string CallPluRecordsReportExportAsCsvTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportExportAsCsvTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportExportAsXml {
            get {
                return ResourceManager.GetString("CallPluRecordsReportExportAsXml", resourceCulture);
            }
        }

        public static string CallPluRecordsReportExportAsXmlTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportExportAsXmlTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportFilterCurrentReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReportFilterCurrentReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportFilterCurrentReportTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportFilterCurrentReportTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportFilterPluReportNo {
            get {
                return ResourceManager.GetString("CallPluRecordsReportFilterPluReportNo", resourceCulture);
            }
        }

        public static string CallPluRecordsReportGoods {
            get {
                return ResourceManager.GetString("CallPluRecordsReportGoods", resourceCulture);
            }
        }

        public static string CallPluRecordsReportGoodsCategories {
            get {
                return ResourceManager.GetString("CallPluRecordsReportGoodsCategories", resourceCulture);
            }
        }

        public static string CallPluRecordsReportGoodsTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportGoodsTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportGroupTotalPrice {
            get {
                return ResourceManager.GetString("CallPluRecordsReportGroupTotalPrice", resourceCulture);
            }
        }

        public static string CallPluRecordsReportGroupTotalPriceTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportGroupTotalPriceTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportIncludeSubGroups {
            get {
                return ResourceManager.GetString("CallPluRecordsReportIncludeSubGroups", resourceCulture);
            }
        }

        public static string CallPluRecordsReportIncludeSubGroupsTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportIncludeSubGroupsTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportnotDeliveryRoomFilterTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportnotDeliveryRoomFilterTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportOrderByGroups {
            get {
                return ResourceManager.GetString("CallPluRecordsReportOrderByGroups", resourceCulture);
            }
        }

        public static string CallPluRecordsReportOrderByGroupsTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportOrderByGroupsTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportPluReportSummaryTitle {
            get {
                return ResourceManager.GetString("CallPluRecordsReportPluReportSummaryTitle", resourceCulture);
            }
        }

        public static string CallPluRecordsReportPrintPluReportWasSentToSevice {
            get {
                return ResourceManager.GetString("CallPluRecordsReportPrintPluReportWasSentToSevice", resourceCulture);
            }
        }

        public static string CallPluRecordsReportQ {
            get {
                return ResourceManager.GetString("CallPluRecordsReportQ", resourceCulture);
            }
        }

        public static string CallPluRecordsReportReportName {
            get {
                return ResourceManager.GetString("CallPluRecordsReportReportName", resourceCulture);
            }
        }

        public static string CallPluRecordsReportSearchPluReportNoHolder {
            get {
                return ResourceManager.GetString("CallPluRecordsReportSearchPluReportNoHolder", resourceCulture);
            }
        }

        public static string CallPluRecordsReportSearchPluReportNoTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportSearchPluReportNoTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportSendToDevice {
            get {
                return ResourceManager.GetString("CallPluRecordsReportSendToDevice", resourceCulture);
            }
        }

        public static string CallPluRecordsReportSendToDeviceTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportSendToDeviceTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportShowGroupsGroupsQuantity {
            get {
                return ResourceManager.GetString("CallPluRecordsReportShowGroupsGroupsQuantity", resourceCulture);
            }
        }

        public static string CallPluRecordsReportShowGroupsGroupsQuantityTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportShowGroupsGroupsQuantityTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportShowGroupsReport {
            get {
                return ResourceManager.GetString("CallPluRecordsReportShowGroupsReport", resourceCulture);
            }
        }

        public static string CallPluRecordsReportShowGroupsReportTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportShowGroupsReportTT", resourceCulture);
            }
        }

        public static string CallPluRecordsReportSummaryTitle {
            get {
                return ResourceManager.GetString("CallPluRecordsReportSummaryTitle", resourceCulture);
            }
        }

        public static string CallPluRecordsReportTotalPrice {
            get {
                return ResourceManager.GetString("CallPluRecordsReportTotalPrice", resourceCulture);
            }
        }

        public static string CallPluRecordsReportTotalQuantity {
            get {
                return ResourceManager.GetString("CallPluRecordsReportTotalQuantity", resourceCulture);
            }
        }

        public static string CallPluRecordsReportTT {
            get {
                return ResourceManager.GetString("CallPluRecordsReportTT", resourceCulture);
            }
        }

        public static string CallPluReportGoods {
            get {
                return ResourceManager.GetString("CallPluReportGoods", resourceCulture);
            }
        }

        public static string CallPluReportNoPermission {
            get {
                return ResourceManager.GetString("CallPluReportNoPermission", resourceCulture);
            }
        }

        public static string CallPOSGroupCreateOfficeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupCreateOfficeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupCreateRoomTT {
            get {
                return ResourceManager.GetString("CallPOSGroupCreateRoomTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupCreateTableTT {
            get {
                return ResourceManager.GetString("CallPOSGroupCreateTableTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEdit {
            get {
                return ResourceManager.GetString("CallPOSGroupEdit", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditAllowAllCustomerTableActions {
            get {
                return ResourceManager.GetString("CallPOSGroupEditAllowAllCustomerTableActions", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditAllowAllCustomerTableActionsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditAllowAllCustomerTableActionsTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditAuto {
            get {
                return ResourceManager.GetString("CallPOSGroupEditAuto", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditAutoTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditAutoTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditBuffetSettings {
            get {
                return ResourceManager.GetString("CallPOSGroupEditBuffetSettings", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditBuffetSettingsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditBuffetSettingsTT", resourceCulture);
            }
        }

        public static string CallPOSGroupEditCannotDeleteDeliveryRoom {
            get {
                return ResourceManager.GetString("CallPOSGroupEditCannotDeleteDeliveryRoom", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditCannotDeleteTableWhereExistPapers {
            get {
                return ResourceManager.GetString("CallPOSGroupEditCannotDeleteTableWhereExistPapers", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditChangeActionsSettingsForChildrensGroups {
            get {
                return ResourceManager.GetString("CallPOSGroupEditChangeActionsSettingsForChildrensGroups", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditChangeActionsSettingsForChildrensGroupsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditChangeActionsSettingsForChildrensGroupsTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditColorTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditColorTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditCustomPrintersNotSelected {
            get {
                return ResourceManager.GetString("CallPOSGroupEditCustomPrintersNotSelected", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditCustomPrintersNotSelectedTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditCustomPrintersNotSelectedTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditCustomTerminalsNotSelectedTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditCustomTerminalsNotSelectedTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditDefaultRoom {
            get {
                return ResourceManager.GetString("CallPOSGroupEditDefaultRoom", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditDeliveryRoom {
            get {
                return ResourceManager.GetString("CallPOSGroupEditDeliveryRoom", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditDownloadCsvTablesFile {
            get {
                return ResourceManager.GetString("CallPOSGroupEditDownloadCsvTablesFile", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditDownloadCsvTablesFileTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditDownloadCsvTablesFileTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditDownloadQrCodeWarrning {
            get {
                return ResourceManager.GetString("CallPOSGroupEditDownloadQrCodeWarrning", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditEnabledScales {
            get {
                return ResourceManager.GetString("CallPOSGroupEditEnabledScales", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditEnabledScalesActiveTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditEnabledScalesActiveTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditEnabledScalesTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditEnabledScalesTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditFiskalPinters {
            get {
                return ResourceManager.GetString("CallPOSGroupEditFiskalPinters", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditFiskalPintersTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditFiskalPintersTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditMaxNameLengthOverflow {
            get {
                return ResourceManager.GetString("CallPOSGroupEditMaxNameLengthOverflow", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditNameTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditNameTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditNotSelected {
            get {
                return ResourceManager.GetString("CallPOSGroupEditNotSelected", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOffice {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOffice", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOnlinePinters {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOnlinePinters", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOnlinePintersTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOnlinePintersTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOnlineTerminals {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOnlineTerminals", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOnlineTerminalsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOnlineTerminalsTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOrderOnPlace {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOrderOnPlace", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditOrderTakeAway {
            get {
                return ResourceManager.GetString("CallPOSGroupEditOrderTakeAway", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditParentName {
            get {
                return ResourceManager.GetString("CallPOSGroupEditParentName", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPartialTakeOutActionType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPartialTakeOutActionType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPartialTakeOutActionTypeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPartialTakeOutActionTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPartialTakeOutType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPartialTakeOutType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPartialTakeOutTypeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPartialTakeOutTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPrint {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPrint", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPrintOrderRecordsType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPrintOrderRecordsType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPrintOrderRecordsTypeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPrintOrderRecordsTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditPrintTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditPrintTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodeCustomOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodeCustomOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodeDefaultOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodeDefaultOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodeLaminateNfcOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodeLaminateNfcOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodeLaminateOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodeLaminateOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodeModernOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodeModernOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditQrCodPrintOutput {
            get {
                return ResourceManager.GetString("CallPOSGroupEditQrCodPrintOutput", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditRequiredLoginForActionsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditRequiredLoginForActionsTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditSelectQrCodesOutputType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditSelectQrCodesOutputType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowEmptyTableType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowEmptyTableType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowEmptyTableTypeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowEmptyTableTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowLastUpdateDateType {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowLastUpdateDateType", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowLastUpdateDateTypeMinutes {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowLastUpdateDateTypeMinutes", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowLastUpdateDateTypeMinutesReqError {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowLastUpdateDateTypeMinutesReqError", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowLastUpdateDateTypeMinutesTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowLastUpdateDateTypeMinutesTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditShowLastUpdateDateTypeTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditShowLastUpdateDateTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditSplitPaperOnPayment {
            get {
                return ResourceManager.GetString("CallPOSGroupEditSplitPaperOnPayment", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditSplitPaperOnPaymentTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditSplitPaperOnPaymentTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditTableActionName {
            get {
                return ResourceManager.GetString("CallPOSGroupEditTableActionName", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditTableActionNameActiveTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditTableActionNameActiveTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditTableActionNameRequiredLoginTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditTableActionNameRequiredLoginTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupEditZoomTT {
            get {
                return ResourceManager.GetString("CallPOSGroupEditZoomTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupPartialPrepareQuantityTypeAutomatic {
            get {
                return ResourceManager.GetString("CallPOSGroupPartialPrepareQuantityTypeAutomatic", resourceCulture);
            }
        }
        
        public static string CallPOSGroupPartialPrepareQuantityTypeOnConfirm {
            get {
                return ResourceManager.GetString("CallPOSGroupPartialPrepareQuantityTypeOnConfirm", resourceCulture);
            }
        }
        
        public static string CallPOSGroupPartialPrepareTypeAllowed {
            get {
                return ResourceManager.GetString("CallPOSGroupPartialPrepareTypeAllowed", resourceCulture);
            }
        }
        
        public static string CallPOSGroupPartialPrepareTypeDenied {
            get {
                return ResourceManager.GetString("CallPOSGroupPartialPrepareTypeDenied", resourceCulture);
            }
        }
        
        public static string CallPOSGroupPlace {
            get {
                return ResourceManager.GetString("CallPOSGroupPlace", resourceCulture);
            }
        }
        
        public static string CallPOSGroupRoom {
            get {
                return ResourceManager.GetString("CallPOSGroupRoom", resourceCulture);
            }
        }
        
        public static string CallPOSGroupRoomSale {
            get {
                return ResourceManager.GetString("CallPOSGroupRoomSale", resourceCulture);
            }
        }
        
        public static string CallPOSGroups {
            get {
                return ResourceManager.GetString("CallPOSGroups", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsAnyGroups {
            get {
                return ResourceManager.GetString("CallPOSGroupsAnyGroups", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsMenuTitle {
            get {
                return ResourceManager.GetString("CallPOSGroupsMenuTitle", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsPrint {
            get {
                return ResourceManager.GetString("CallPOSGroupsPrint", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsPrintTT {
            get {
                return ResourceManager.GetString("CallPOSGroupsPrintTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsReloadAllQrCodes {
            get {
                return ResourceManager.GetString("CallPOSGroupsReloadAllQrCodes", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsReloadAllQrCodesQ {
            get {
                return ResourceManager.GetString("CallPOSGroupsReloadAllQrCodesQ", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsReloadAllQrCodesTT {
            get {
                return ResourceManager.GetString("CallPOSGroupsReloadAllQrCodesTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsRoom {
            get {
                return ResourceManager.GetString("CallPOSGroupsRoom", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsShopMenuTitle {
            get {
                return ResourceManager.GetString("CallPOSGroupsShopMenuTitle", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsTable {
            get {
                return ResourceManager.GetString("CallPOSGroupsTable", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsTT {
            get {
                return ResourceManager.GetString("CallPOSGroupsTT", resourceCulture);
            }
        }
        
        public static string CallPOSGroupSuccesDelete {
            get {
                return ResourceManager.GetString("CallPOSGroupSuccesDelete", resourceCulture);
            }
        }
        
        public static string CallPOSGroupsUrl {
            get {
                return ResourceManager.GetString("CallPOSGroupsUrl", resourceCulture);
            }
        }
        
        public static string CallPOSGroupTable {
            get {
                return ResourceManager.GetString("CallPOSGroupTable", resourceCulture);
            }
        }
        
        public static string CallPOSImport {
            get {
                return ResourceManager.GetString("CallPOSImport", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoods", resourceCulture);
            }
        }

        public static string CallPOSImportCsvGoodsCsvGoodsImportMessage {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsCsvGoodsImportMessage", resourceCulture);
            }
        }

        public static string CallPOSImportCsvGoodsCsvRowsGoodsImportMessage {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsCsvRowsGoodsImportMessage", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsDatabaseWasInsertToImport {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsDatabaseWasInsertToImport", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsEExportGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsEExportGoods", resourceCulture);
            }
        }
    }
}
