namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string ImportGoodsNotAllowedGoodsType {
            get {
                return ResourceManager.GetString("ImportGoodsNotAllowedGoodsType", resourceCulture);
            }
        }
        
        public static string ImportOrderNoStateChange {
            get {
                return ResourceManager.GetString("ImportOrderNoStateChange", resourceCulture);
            }
        }
        
        public static string ImportOrderSendStateChangeEmail {
            get {
                return ResourceManager.GetString("ImportOrderSendStateChangeEmail", resourceCulture);
            }
        }
        
        public static string ImportPaymentContactNotFoundMessage {
            get {
                return ResourceManager.GetString("ImportPaymentContactNotFoundMessage", resourceCulture);
            }
        }
        
        public static string ImportPaymentContactNotFoundTitle {
            get {
                return ResourceManager.GetString("ImportPaymentContactNotFoundTitle", resourceCulture);
            }
        }
        
        public static string ImportPaymentErrorCustomerNotFound {
            get {
                return ResourceManager.GetString("ImportPaymentErrorCustomerNotFound", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileDayMenuGroups {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileDayMenuGroups", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileDayMenuGroupsSuccessInstaled {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileDayMenuGroupsSuccessInstaled", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileDeliveryCashRegister {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileDeliveryCashRegister", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileDeliveryCashRegisterInstaled {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileDeliveryCashRegisterInstaled", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileJoinedCatalog {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileJoinedCatalog", resourceCulture);
            }
        }
        
        public static string ImportSettingsCreatePOSMobileStore {
            get {
                return ResourceManager.GetString("ImportSettingsCreatePOSMobileStore", resourceCulture);
            }
        }
        
        public static string ImportSettingsCurrencies {
            get {
                return ResourceManager.GetString("ImportSettingsCurrencies", resourceCulture);
            }
        }
        
        public static string ImportSettingsDevices {
            get {
                return ResourceManager.GetString("ImportSettingsDevices", resourceCulture);
            }
        }
        
        public static string ImportSettingsDocumentsGroups {
            get {
                return ResourceManager.GetString("ImportSettingsDocumentsGroups", resourceCulture);
            }
        }
        
        public static string ImportSettingsFinCategories {
            get {
                return ResourceManager.GetString("ImportSettingsFinCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsGoodsCategories {
            get {
                return ResourceManager.GetString("ImportSettingsGoodsCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsGoodsCategoriesJoinCategories {
            get {
                return ResourceManager.GetString("ImportSettingsGoodsCategoriesJoinCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsGoodsCategoriesJoinCategoriesError1 {
            get {
                return ResourceManager.GetString("ImportSettingsGoodsCategoriesJoinCategoriesError1", resourceCulture);
            }
        }
        
        public static string ImportSettingsGoodsCategoriesJoinCategoriesError2 {
            get {
                return ResourceManager.GetString("ImportSettingsGoodsCategoriesJoinCategoriesError2", resourceCulture);
            }
        }
        
        public static string ImportSettingsGoodsCategoriesJoinCategoriesError3 {
            get {
                return ResourceManager.GetString("ImportSettingsGoodsCategoriesJoinCategoriesError3", resourceCulture);
            }
        }
        
        public static string ImportSettingsInstallPOSMobile {
            get {
                return ResourceManager.GetString("ImportSettingsInstallPOSMobile", resourceCulture);
            }
        }
        
        public static string ImportSettingsInstallPOSMobileSuccessInstaled {
            get {
                return ResourceManager.GetString("ImportSettingsInstallPOSMobileSuccessInstaled", resourceCulture);
            }
        }
        
        public static string ImportSettingsKinds {
            get {
                return ResourceManager.GetString("ImportSettingsKinds", resourceCulture);
            }
        }
        
        public static string ImportSettingsKinds2 {
            get {
                return ResourceManager.GetString("ImportSettingsKinds2", resourceCulture);
            }
        }
        
        public static string ImportSettingsMktCategories {
            get {
                return ResourceManager.GetString("ImportSettingsMktCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsPersonCategories {
            get {
                return ResourceManager.GetString("ImportSettingsPersonCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsPOSCategories {
            get {
                return ResourceManager.GetString("ImportSettingsPOSCategories", resourceCulture);
            }
        }
        
        public static string ImportSettingsProps {
            get {
                return ResourceManager.GetString("ImportSettingsProps", resourceCulture);
            }
        }
        
        public static string ImportSettingsPropsGroups {
            get {
                return ResourceManager.GetString("ImportSettingsPropsGroups", resourceCulture);
            }
        }
        
        public static string ImportSettingsStates {
            get {
                return ResourceManager.GetString("ImportSettingsStates", resourceCulture);
            }
        }
        
        public static string ImportSupplierAddress {
            get {
                return ResourceManager.GetString("ImportSupplierAddress", resourceCulture);
            }
        }
        
        public static string ImportVouchersFaailed {
            get {
                return ResourceManager.GetString("ImportVouchersFaailed", resourceCulture);
            }
        }
        
        public static string ImportVouchersSuccessImported {
            get {
                return ResourceManager.GetString("ImportVouchersSuccessImported", resourceCulture);
            }
        }
        
        public static string Info1 {
            get {
                return ResourceManager.GetString("Info1", resourceCulture);
            }
        }
        
        public static string InfoAtStore {
            get {
                return ResourceManager.GetString("InfoAtStore", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string Inherited {
            get {
                return ResourceManager.GetString("Inherited", resourceCulture);
            }
        }
        
        public static string InLower {
            get {
                return ResourceManager.GetString("InLower", resourceCulture);
            }
        }
        
        public static string InOutStoreEditDeletePaperIsLocked {
            get {
                return ResourceManager.GetString("InOutStoreEditDeletePaperIsLocked", resourceCulture);
            }
        }
        
        public static string InOutStoreEditDeletePaperIsLockedUnlockToDelete {
            get {
                return ResourceManager.GetString("InOutStoreEditDeletePaperIsLockedUnlockToDelete", resourceCulture);
            }
        }
        
        public static string InOutStoreEditDeletePaperIsSystemLocked {
            get {
                return ResourceManager.GetString("InOutStoreEditDeletePaperIsSystemLocked", resourceCulture);
            }
        }
        
        public static string InOutStoreEditDeleteQ {
            get {
                return ResourceManager.GetString("InOutStoreEditDeleteQ", resourceCulture);
            }
        }
        
        public static string InOutStoreEditInsettPaperDayValue {
            get {
                return ResourceManager.GetString("InOutStoreEditInsettPaperDayValue", resourceCulture);
            }
        }
        
        public static string InOutStoreEditNotSelectedPaperKind {
            get {
                return ResourceManager.GetString("InOutStoreEditNotSelectedPaperKind", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperDay {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperDay", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperDayErrorText {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperDayErrorText", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperDayTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperDayTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperIsLocked {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperIsLocked", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperIsLockedError {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperIsLockedError", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperIsLockedForEdit {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperIsLockedForEdit", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperIsLockedForEditUnlockHere {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperIsLockedForEditUnlockHere", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperIsLockedTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperIsLockedTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperKind {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperKind", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperKindTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperKindTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperNote {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperNote", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperNoteTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperNoteTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperNoTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperNoTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperState {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperState", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPaperStateTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPaperStateTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPrintPaper {
            get {
                return ResourceManager.GetString("InOutStoreEditPrintPaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditPrintPaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditPrintPaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSaveAndClosePaper {
            get {
                return ResourceManager.GetString("InOutStoreEditSaveAndClosePaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSaveAndClosePaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditSaveAndClosePaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSblIncomePaper {
            get {
                return ResourceManager.GetString("InOutStoreEditSblIncomePaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSblIncomePaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditSblIncomePaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSblOutcomePaper {
            get {
                return ResourceManager.GetString("InOutStoreEditSblOutcomePaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSblOutcomePaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditSblOutcomePaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSelectPaperTypeToInsert {
            get {
                return ResourceManager.GetString("InOutStoreEditSelectPaperTypeToInsert", resourceCulture);
            }
        }
        
        public static string InOutStoreEditShortPaperNoTT {
            get {
                return ResourceManager.GetString("InOutStoreEditShortPaperNoTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSourceFinPaper {
            get {
                return ResourceManager.GetString("InOutStoreEditSourceFinPaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSourceFinPaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditSourceFinPaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSourceInventoryPaper {
            get {
                return ResourceManager.GetString("InOutStoreEditSourceInventoryPaper", resourceCulture);
            }
        }
        
        public static string InOutStoreEditSourceInventoryPaperTT {
            get {
                return ResourceManager.GetString("InOutStoreEditSourceInventoryPaperTT", resourceCulture);
            }
        }
        
        public static string InOutStoreEditStorePaperNotFound {
            get {
                return ResourceManager.GetString("InOutStoreEditStorePaperNotFound", resourceCulture);
            }
        }
        
        public static string InsertCommand {
            get {
                return ResourceManager.GetString("InsertCommand", resourceCulture);
            }
        }
        
        public static string InsertEntryToTable {
            get {
                return ResourceManager.GetString("InsertEntryToTable", resourceCulture);
            }
        }
        
        public static string InsertNewItem {
            get {
                return ResourceManager.GetString("InsertNewItem", resourceCulture);
            }
        }
        
        public static string InsertToCart {
            get {
                return ResourceManager.GetString("InsertToCart", resourceCulture);
            }
        }
        
        public static string InstallDatabaseTypePOSMobile {
            get {
                return ResourceManager.GetString("InstallDatabaseTypePOSMobile", resourceCulture);
            }
        }
        
        public static string InstallDatabaseTypePOSMobileTT {
            get {
                return ResourceManager.GetString("InstallDatabaseTypePOSMobileTT", resourceCulture);
            }
        }
        
        public static string InternalLoyalityAccount {
            get {
                return ResourceManager.GetString("InternalLoyalityAccount", resourceCulture);
            }
        }
        
        public static string InternalLoyalityAccountChangeRulesTitle {
            get {
                return ResourceManager.GetString("InternalLoyalityAccountChangeRulesTitle", resourceCulture);
            }
        }
        
        public static string InternalLoyalityAccountInnerClaimedVoucher {
            get {
                return ResourceManager.GetString("InternalLoyalityAccountInnerClaimedVoucher", resourceCulture);
            }
        }
        
        public static string InternalLoyalityAccountProgramAgreement {
            get {
                return ResourceManager.GetString("InternalLoyalityAccountProgramAgreement", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageAgreement {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageAgreement", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageAgreementConfError {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageAgreementConfError", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageConfirmAgreementTitle {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageConfirmAgreementTitle", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageConfirmMyPaperAddDiscount {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageConfirmMyPaperAddDiscount", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageLoginOrRegisterToRegister {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageLoginOrRegisterToRegister", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageRegisterDesc {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageRegisterDesc", resourceCulture);
            }
        }
        
        public static string InternalLoyalityMessageRegisterText {
            get {
                return ResourceManager.GetString("InternalLoyalityMessageRegisterText", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterCancelForUser {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterCancelForUser", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterConfirmError {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterConfirmError", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterConfirmForUser {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterConfirmForUser", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterConfirmSuccess {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterConfirmSuccess", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterEndApprovalSuccess {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterEndApprovalSuccess", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterRemoveUserError {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterRemoveUserError", resourceCulture);
            }
        }
        
        public static string InternalLoyalityRegisterSelectConfirm {
            get {
                return ResourceManager.GetString("InternalLoyalityRegisterSelectConfirm", resourceCulture);
            }
        }
        
        public static string InternalName {
            get {
                return ResourceManager.GetString("InternalName", resourceCulture);
            }
        }
        
        public static string InternalNamePOSOnlineDevicesConnectionsWasReinited {
            get {
                return ResourceManager.GetString("InternalNamePOSOnlineDevicesConnectionsWasReinited", resourceCulture);
            }
        }
        
        public static string InternalPaperNo {
            get {
                return ResourceManager.GetString("InternalPaperNo", resourceCulture);
            }
        }
        
        public static string InternalPaperNoToolTip {
            get {
                return ResourceManager.GetString("InternalPaperNoToolTip", resourceCulture);
            }
        }
        
        public static string IntervalReportClose {
            get {
                return ResourceManager.GetString("IntervalReportClose", resourceCulture);
            }
        }
        
        public static string IntervalReportCloseTT {
            get {
                return ResourceManager.GetString("IntervalReportCloseTT", resourceCulture);
            }
        }
        
        public static string IntervalReportColBase {
            get {
                return ResourceManager.GetString("IntervalReportColBase", resourceCulture);
            }
        }
        
        public static string IntervalReportColPeriod {
            get {
                return ResourceManager.GetString("IntervalReportColPeriod", resourceCulture);
            }
        }
        
        public static string IntervalReportColRate {
            get {
                return ResourceManager.GetString("IntervalReportColRate", resourceCulture);
            }
        }
        
        public static string IntervalReportColTax {
            get {
                return ResourceManager.GetString("IntervalReportColTax", resourceCulture);
            }
        }
        
        public static string IntervalReportColTotal {
            get {
                return ResourceManager.GetString("IntervalReportColTotal", resourceCulture);
            }
        }
        
        public static string IntervalReportCreatedMsg {
            get {
                return ResourceManager.GetString("IntervalReportCreatedMsg", resourceCulture);
            }
        }
        
        public static string IntervalReportDelete {
            get {
                return ResourceManager.GetString("IntervalReportDelete", resourceCulture);
            }
        }
        
        public static string IntervalReportDeleteConfirm {
            get {
                return ResourceManager.GetString("IntervalReportDeleteConfirm", resourceCulture);
            }
        }
        
        public static string IntervalReportDeletedMsg {
            get {
                return ResourceManager.GetString("IntervalReportDeletedMsg", resourceCulture);
            }
        }
        
        public static string IntervalReportDeleteTT {
            get {
                return ResourceManager.GetString("IntervalReportDeleteTT", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailCreated {
            get {
                return ResourceManager.GetString("IntervalReportDetailCreated", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailPapersCount {
            get {
                return ResourceManager.GetString("IntervalReportDetailPapersCount", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailRangeLabel {
            get {
                return ResourceManager.GetString("IntervalReportDetailRangeLabel", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailRecalculated {
            get {
                return ResourceManager.GetString("IntervalReportDetailRecalculated", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailTax {
            get {
                return ResourceManager.GetString("IntervalReportDetailTax", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailTitle {
            get {
                return ResourceManager.GetString("IntervalReportDetailTitle", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailTotal {
            get {
                return ResourceManager.GetString("IntervalReportDetailTotal", resourceCulture);
            }
        }
        
        public static string IntervalReportDetailUser {
            get {
                return ResourceManager.GetString("IntervalReportDetailUser", resourceCulture);
            }
        }
        
        public static string IntervalReportEmptyList {
            get {
                return ResourceManager.GetString("IntervalReportEmptyList", resourceCulture);
            }
        }
        
        public static string IntervalReportExportCsv {
            get {
                return ResourceManager.GetString("IntervalReportExportCsv", resourceCulture);
            }
        }
        
        public static string IntervalReportExportCsvTT {
            get {
                return ResourceManager.GetString("IntervalReportExportCsvTT", resourceCulture);
            }
        }
        
        public static string IntervalReportExportedMsg {
            get {
                return ResourceManager.GetString("IntervalReportExportedMsg", resourceCulture);
            }
        }
        
        public static string IntervalReportExportXml {
            get {
                return ResourceManager.GetString("IntervalReportExportXml", resourceCulture);
            }
        }
        
        public static string IntervalReportExportXmlTT {
            get {
                return ResourceManager.GetString("IntervalReportExportXmlTT", resourceCulture);
            }
        }
        
        public static string IntervalReportFileName {
            get {
                return ResourceManager.GetString("IntervalReportFileName", resourceCulture);
            }
        }
        
        public static string IntervalReportFilterDatesTT {
            get {
                return ResourceManager.GetString("IntervalReportFilterDatesTT", resourceCulture);
            }
        }
        
        public static string IntervalReportFuturePeriod {
            get {
                return ResourceManager.GetString("IntervalReportFuturePeriod", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupDeviceRequested {
            get {
                return ResourceManager.GetString("IntervalReportGroupDeviceRequested", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupDeviceVat {
            get {
                return ResourceManager.GetString("IntervalReportGroupDeviceVat", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupExternalBill {
            get {
                return ResourceManager.GetString("IntervalReportGroupExternalBill", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupNone {
            get {
                return ResourceManager.GetString("IntervalReportGroupNone", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupOther {
            get {
                return ResourceManager.GetString("IntervalReportGroupOther", resourceCulture);
            }
        }
        
        public static string IntervalReportGroupVat {
            get {
                return ResourceManager.GetString("IntervalReportGroupVat", resourceCulture);
            }
        }
        
        public static string IntervalReportInvalidPeriod {
            get {
                return ResourceManager.GetString("IntervalReportInvalidPeriod", resourceCulture);
            }
        }
        
        public static string IntervalReportInvoicePaymentsNote {
            get {
                return ResourceManager.GetString("IntervalReportInvoicePaymentsNote", resourceCulture);
            }
        }
        
        public static string IntervalReportInvoicePaymentsRow {
            get {
                return ResourceManager.GetString("IntervalReportInvoicePaymentsRow", resourceCulture);
            }
        }
        
        public static string IntervalReportInvoicePaymentsTitle {
            get {
                return ResourceManager.GetString("IntervalReportInvoicePaymentsTitle", resourceCulture);
            }
        }
        
        public static string IntervalReportNoPapers {
            get {
                return ResourceManager.GetString("IntervalReportNoPapers", resourceCulture);
            }
        }
        
        public static string IntervalReportPeriodNotFinished {
            get {
                return ResourceManager.GetString("IntervalReportPeriodNotFinished", resourceCulture);
            }
        }
        
        public static string IntervalReportPeriodNotFinishedTT {
            get {
                return ResourceManager.GetString("IntervalReportPeriodNotFinishedTT", resourceCulture);
            }
        }
        
        public static string IntervalReportPrint {
            get {
                return ResourceManager.GetString("IntervalReportPrint", resourceCulture);
            }
        }
        
        public static string IntervalReportPrintNoAnswer {
            get {
                return ResourceManager.GetString("IntervalReportPrintNoAnswer", resourceCulture);
            }
        }
        
        public static string IntervalReportPrintOnDeviceQ {
            get {
                return ResourceManager.GetString("IntervalReportPrintOnDeviceQ", resourceCulture);
            }
        }
        
        public static string IntervalReportPrintSentMsg {
            get {
                return ResourceManager.GetString("IntervalReportPrintSentMsg", resourceCulture);
            }
        }
        
        public static string IntervalReportPrintTT {
            get {
                return ResourceManager.GetString("IntervalReportPrintTT", resourceCulture);
            }
        }
        
        public static string IntervalReportRecalculate {
            get {
                return ResourceManager.GetString("IntervalReportRecalculate", resourceCulture);
            }
        }
        
        public static string IntervalReportRecalculateConfirm {
            get {
                return ResourceManager.GetString("IntervalReportRecalculateConfirm", resourceCulture);
            }
        }
        
        public static string IntervalReportRecalculatedMsg {
            get {
                return ResourceManager.GetString("IntervalReportRecalculatedMsg", resourceCulture);
            }
        }
        
        public static string IntervalReportRecalculateTT {
            get {
                return ResourceManager.GetString("IntervalReportRecalculateTT", resourceCulture);
            }
        }
        
        public static string IntervalReportRowPapersCount {
            get {
                return ResourceManager.GetString("IntervalReportRowPapersCount", resourceCulture);
            }
        }
        
        public static string IntervalReportRowRefunds {
            get {
                return ResourceManager.GetString("IntervalReportRowRefunds", resourceCulture);
            }
        }
        
        public static string IntervalReportRowReturnableIncome {
            get {
                return ResourceManager.GetString("IntervalReportRowReturnableIncome", resourceCulture);
            }
        }
        
        public static string IntervalReportRowReturnableSale {
            get {
                return ResourceManager.GetString("IntervalReportRowReturnableSale", resourceCulture);
            }
        }
        
        public static string IntervalReportRowSettlement {
            get {
                return ResourceManager.GetString("IntervalReportRowSettlement", resourceCulture);
            }
        }
        
        public static string IntervalReportRowTotal {
            get {
                return ResourceManager.GetString("IntervalReportRowTotal", resourceCulture);
            }
        }
        
        public static string IntervalReportRunButton {
            get {
                return ResourceManager.GetString("IntervalReportRunButton", resourceCulture);
            }
        }
        
        public static string IntervalReportRunButtonTT {
            get {
                return ResourceManager.GetString("IntervalReportRunButtonTT", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogConfirm {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogConfirm", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogExists {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogExists", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogNotFinished {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogNotFinished", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogPeriod {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogPeriod", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogPeriodTT {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogPeriodTT", resourceCulture);
            }
        }
        
        public static string IntervalReportRunDialogTitle {
            get {
                return ResourceManager.GetString("IntervalReportRunDialogTitle", resourceCulture);
            }
        }
        
        public static string IntervalReportSearchPeriodPlaceholder {
            get {
                return ResourceManager.GetString("IntervalReportSearchPeriodPlaceholder", resourceCulture);
            }
        }
        
        public static string IntervalReportSearchPeriodTT {
            get {
                return ResourceManager.GetString("IntervalReportSearchPeriodTT", resourceCulture);
            }
        }
        
        public static string IntervalReportShareTitle {
            get {
                return ResourceManager.GetString("IntervalReportShareTitle", resourceCulture);
            }
        }
        
        public static string IntervalReportsTitle {
            get {
                return ResourceManager.GetString("IntervalReportsTitle", resourceCulture);
            }
        }
        
        public static string IntervalReportSyncStateExported {
            get {
                return ResourceManager.GetString("IntervalReportSyncStateExported", resourceCulture);
            }
        }
        
        public static string IntervalReportSyncStateSent {
            get {
                return ResourceManager.GetString("IntervalReportSyncStateSent", resourceCulture);
            }
        }
        
        public static string IntFinPaperPaymentStateUnpaidIgnore {
            get {
                return ResourceManager.GetString("IntFinPaperPaymentStateUnpaidIgnore", resourceCulture);
            }
        }
        
        public static string IntFinPaperStateDeleted {
            get {
                return ResourceManager.GetString("IntFinPaperStateDeleted", resourceCulture);
            }
        }
        
        public static string IntVal {
            get {
                return ResourceManager.GetString("IntVal", resourceCulture);
            }
        }
        
        public static string InventoryNotContainsAnyRecords {
            get {
                return ResourceManager.GetString("InventoryNotContainsAnyRecords", resourceCulture);
            }
        }
        
        public static string InventoryNotContainsDifferenceRecords {
            get {
                return ResourceManager.GetString("InventoryNotContainsDifferenceRecords", resourceCulture);
            }
        }
        
        public static string InventoryQuickInventory {
            get {
                return ResourceManager.GetString("InventoryQuickInventory", resourceCulture);
            }
        }
        
        public static string InventoryQuickInventoryBar {
            get {
                return ResourceManager.GetString("InventoryQuickInventoryBar", resourceCulture);
            }
        }
        
        public static string InventoryQuickInventoryKitchen {
            get {
                return ResourceManager.GetString("InventoryQuickInventoryKitchen", resourceCulture);
            }
        }
        
        public static string InventoryQuickInventoryShop {
            get {
                return ResourceManager.GetString("InventoryQuickInventoryShop", resourceCulture);
            }
        }
        
        public static string InventoryQuickInventoryStore {
            get {
                return ResourceManager.GetString("InventoryQuickInventoryStore", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeCategoryDesc {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeCategoryDesc", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeCategoryTT {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeCategoryTT", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeCategoryWlftDesc {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeCategoryWlftDesc", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeCategoryWlftTT {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeCategoryWlftTT", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeInventedQuantityDesc {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeInventedQuantityDesc", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeQuantityPlace {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeQuantityPlace", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeQuantityPlaceTT {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeQuantityPlaceTT", resourceCulture);
            }
        }
        
        public static string InventoryReportColumnTypeSaleItemPriceDph {
            get {
                return ResourceManager.GetString("InventoryReportColumnTypeSaleItemPriceDph", resourceCulture);
            }
        }
    }
}
