namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string StoreMovementsListPaperNo {
            get {
                return ResourceManager.GetString("StoreMovementsListPaperNo", resourceCulture);
            }
        }
        
        public static string StoreMovementsListPaperNoTT {
            get {
                return ResourceManager.GetString("StoreMovementsListPaperNoTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsListPrice {
            get {
                return ResourceManager.GetString("StoreMovementsListPrice", resourceCulture);
            }
        }
        
        public static string StoreMovementsListPriceTT {
            get {
                return ResourceManager.GetString("StoreMovementsListPriceTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsListQuantity {
            get {
                return ResourceManager.GetString("StoreMovementsListQuantity", resourceCulture);
            }
        }
        
        public static string StoreMovementsListQuantityTT {
            get {
                return ResourceManager.GetString("StoreMovementsListQuantityTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsOutcomeQuant {
            get {
                return ResourceManager.GetString("StoreMovementsOutcomeQuant", resourceCulture);
            }
        }
        
        public static string StoreMovementsOutcomeQuantTT {
            get {
                return ResourceManager.GetString("StoreMovementsOutcomeQuantTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsOutcomeTotalprice {
            get {
                return ResourceManager.GetString("StoreMovementsOutcomeTotalprice", resourceCulture);
            }
        }
        
        public static string StoreMovementsOutcomeTotalpriceTT {
            get {
                return ResourceManager.GetString("StoreMovementsOutcomeTotalpriceTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsRefreshList {
            get {
                return ResourceManager.GetString("StoreMovementsRefreshList", resourceCulture);
            }
        }
        
        public static string StoreMovementsRefreshListTT {
            get {
                return ResourceManager.GetString("StoreMovementsRefreshListTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsSalePrice {
            get {
                return ResourceManager.GetString("StoreMovementsSalePrice", resourceCulture);
            }
        }
        
        public static string StoreMovementsSalePriceWithoutDph {
            get {
                return ResourceManager.GetString("StoreMovementsSalePriceWithoutDph", resourceCulture);
            }
        }
        
        public static string StoreMovementsSaleProfit {
            get {
                return ResourceManager.GetString("StoreMovementsSaleProfit", resourceCulture);
            }
        }
        
        public static string StoreMovementsSaleProfitTT {
            get {
                return ResourceManager.GetString("StoreMovementsSaleProfitTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsSaleQuant {
            get {
                return ResourceManager.GetString("StoreMovementsSaleQuant", resourceCulture);
            }
        }
        
        public static string StoreMovementsSaleQuantTT {
            get {
                return ResourceManager.GetString("StoreMovementsSaleQuantTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsServiceRecItemErrorTextEmptyEan {
            get {
                return ResourceManager.GetString("StoreMovementsServiceRecItemErrorTextEmptyEan", resourceCulture);
            }
        }
        
        public static string StoreMovementsServiceRecItemErrorTextEmptyEanAndPerson {
            get {
                return ResourceManager.GetString("StoreMovementsServiceRecItemErrorTextEmptyEanAndPerson", resourceCulture);
            }
        }
        
        public static string StoreMovementsServiceRecItemErrorTextPerson {
            get {
                return ResourceManager.GetString("StoreMovementsServiceRecItemErrorTextPerson", resourceCulture);
            }
        }
        
        public static string StoreMovementsStartStorePrice {
            get {
                return ResourceManager.GetString("StoreMovementsStartStorePrice", resourceCulture);
            }
        }
        
        public static string StoreMovementsStartStorePriceTT {
            get {
                return ResourceManager.GetString("StoreMovementsStartStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsStartStoreQuantity {
            get {
                return ResourceManager.GetString("StoreMovementsStartStoreQuantity", resourceCulture);
            }
        }
        
        public static string StoreMovementsStartStoreQuantityTT {
            get {
                return ResourceManager.GetString("StoreMovementsStartStoreQuantityTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsSumSalePrice {
            get {
                return ResourceManager.GetString("StoreMovementsSumSalePrice", resourceCulture);
            }
        }
        
        public static string StoreMovementsSumSalePriceTT {
            get {
                return ResourceManager.GetString("StoreMovementsSumSalePriceTT", resourceCulture);
            }
        }
        
        public static string StoreMovementsTitle {
            get {
                return ResourceManager.GetString("StoreMovementsTitle", resourceCulture);
            }
        }
        
        public static string StoreOnlineDesc {
            get {
                return ResourceManager.GetString("StoreOnlineDesc", resourceCulture);
            }
        }
        
        public static string StoreOnlineTitle {
            get {
                return ResourceManager.GetString("StoreOnlineTitle", resourceCulture);
            }
        }
        
        public static string StoreOrdersAllStates {
            get {
                return ResourceManager.GetString("StoreOrdersAllStates", resourceCulture);
            }
        }
        
        public static string StoreOrdersBasicDataSection {
            get {
                return ResourceManager.GetString("StoreOrdersBasicDataSection", resourceCulture);
            }
        }
        
        public static string StoreOrdersCurrency {
            get {
                return ResourceManager.GetString("StoreOrdersCurrency", resourceCulture);
            }
        }
        
        public static string StoreOrdersLoading {
            get {
                return ResourceManager.GetString("StoreOrdersLoading", resourceCulture);
            }
        }
        
        public static string StoreOrdersNavTT {
            get {
                return ResourceManager.GetString("StoreOrdersNavTT", resourceCulture);
            }
        }
        
        public static string StoreOrdersOpenInSale {
            get {
                return ResourceManager.GetString("StoreOrdersOpenInSale", resourceCulture);
            }
        }
        
        public static string StoreOrdersTitle {
            get {
                return ResourceManager.GetString("StoreOrdersTitle", resourceCulture);
            }
        }
        
        public static string StoreOrdersUpdateDate {
            get {
                return ResourceManager.GetString("StoreOrdersUpdateDate", resourceCulture);
            }
        }
        
        public static string StorePaperItemLockedPaper {
            get {
                return ResourceManager.GetString("StorePaperItemLockedPaper", resourceCulture);
            }
        }
        
        public static string StorePaperItemLockedPaperTT {
            get {
                return ResourceManager.GetString("StorePaperItemLockedPaperTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemPaperNoTT {
            get {
                return ResourceManager.GetString("StorePaperItemPaperNoTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsBeforeIncome {
            get {
                return ResourceManager.GetString("StorePaperItemsBeforeIncome", resourceCulture);
            }
        }
        
        public static string StorePaperItemsBeforeIncomeTT {
            get {
                return ResourceManager.GetString("StorePaperItemsBeforeIncomeTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsCurrentPaperPriceMustBeGraterZero {
            get {
                return ResourceManager.GetString("StorePaperItemsCurrentPaperPriceMustBeGraterZero", resourceCulture);
            }
        }
        
        public static string StorePaperItemSelectItemTT {
            get {
                return ResourceManager.GetString("StorePaperItemSelectItemTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsImportIssueRecordsFromFile {
            get {
                return ResourceManager.GetString("StorePaperItemsImportIssueRecordsFromFile", resourceCulture);
            }
        }
        
        public static string StorePaperItemsImportIssueRecordsFromFileFormat {
            get {
                return ResourceManager.GetString("StorePaperItemsImportIssueRecordsFromFileFormat", resourceCulture);
            }
        }
        
        public static string StorePaperItemsItemPrice {
            get {
                return ResourceManager.GetString("StorePaperItemsItemPrice", resourceCulture);
            }
        }
        
        public static string StorePaperItemsItemPriceDph {
            get {
                return ResourceManager.GetString("StorePaperItemsItemPriceDph", resourceCulture);
            }
        }
        
        public static string StorePaperItemsItemPriceTT {
            get {
                return ResourceManager.GetString("StorePaperItemsItemPriceTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsItemPriceWithoutVat {
            get {
                return ResourceManager.GetString("StorePaperItemsItemPriceWithoutVat", resourceCulture);
            }
        }
        
        public static string StorePaperItemsNewPaperPriceMustBeGraterZero {
            get {
                return ResourceManager.GetString("StorePaperItemsNewPaperPriceMustBeGraterZero", resourceCulture);
            }
        }
        
        public static string StorePaperItemsPaperQuantityTT {
            get {
                return ResourceManager.GetString("StorePaperItemsPaperQuantityTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsProfit {
            get {
                return ResourceManager.GetString("StorePaperItemsProfit", resourceCulture);
            }
        }
        
        public static string StorePaperItemsProfitTT {
            get {
                return ResourceManager.GetString("StorePaperItemsProfitTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsRecalculateTotalPriceValTT {
            get {
                return ResourceManager.GetString("StorePaperItemsRecalculateTotalPriceValTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsSalePrice {
            get {
                return ResourceManager.GetString("StorePaperItemsSalePrice", resourceCulture);
            }
        }
        
        public static string StorePaperItemsSalePriceTT {
            get {
                return ResourceManager.GetString("StorePaperItemsSalePriceTT", resourceCulture);
            }
        }
        
        public static string StorePaperItemsStorePrice {
            get {
                return ResourceManager.GetString("StorePaperItemsStorePrice", resourceCulture);
            }
        }
        
        public static string StorePaperItemsStorePriceTT {
            get {
                return ResourceManager.GetString("StorePaperItemsStorePriceTT", resourceCulture);
            }
        }
        
        public static string StorePapers {
            get {
                return ResourceManager.GetString("StorePapers", resourceCulture);
            }
        }
        
        public static string StorePapersActivateFunctionOnEmail {
            get {
                return ResourceManager.GetString("StorePapersActivateFunctionOnEmail", resourceCulture);
            }
        }
        
        public static string StorePapersAllPapers {
            get {
                return ResourceManager.GetString("StorePapersAllPapers", resourceCulture);
            }
        }
        
        public static string StorePapersAllPapersTT {
            get {
                return ResourceManager.GetString("StorePapersAllPapersTT", resourceCulture);
            }
        }
        
        public static string StorePapersAllSuppllierPapers {
            get {
                return ResourceManager.GetString("StorePapersAllSuppllierPapers", resourceCulture);
            }
        }
        
        public static string StorePapersFilterDatesTT {
            get {
                return ResourceManager.GetString("StorePapersFilterDatesTT", resourceCulture);
            }
        }
        
        public static string StorePapersFilterPaperKind {
            get {
                return ResourceManager.GetString("StorePapersFilterPaperKind", resourceCulture);
            }
        }
        
        public static string StorePapersFilterPaperStates {
            get {
                return ResourceManager.GetString("StorePapersFilterPaperStates", resourceCulture);
            }
        }
        
        public static string StorePapersFilterPaperStatesTT {
            get {
                return ResourceManager.GetString("StorePapersFilterPaperStatesTT", resourceCulture);
            }
        }
        
        public static string StorePapersFilterStore {
            get {
                return ResourceManager.GetString("StorePapersFilterStore", resourceCulture);
            }
        }
        
        public static string StorePapersFilterStoreTT {
            get {
                return ResourceManager.GetString("StorePapersFilterStoreTT", resourceCulture);
            }
        }
        
        public static string StorePapersFnPayedState {
            get {
                return ResourceManager.GetString("StorePapersFnPayedState", resourceCulture);
            }
        }
        
        public static string StorePapersFnPayedStateNoSet {
            get {
                return ResourceManager.GetString("StorePapersFnPayedStateNoSet", resourceCulture);
            }
        }
        
        public static string StorePapersFnPayedStateTT {
            get {
                return ResourceManager.GetString("StorePapersFnPayedStateTT", resourceCulture);
            }
        }
        
        public static string StorePapersIncomePapers {
            get {
                return ResourceManager.GetString("StorePapersIncomePapers", resourceCulture);
            }
        }
        
        public static string StorePapersIncomePapersTT {
            get {
                return ResourceManager.GetString("StorePapersIncomePapersTT", resourceCulture);
            }
        }
        
        public static string StorePapersNewIncomePaper {
            get {
                return ResourceManager.GetString("StorePapersNewIncomePaper", resourceCulture);
            }
        }
        
        public static string StorePapersNewIncomePaperTT {
            get {
                return ResourceManager.GetString("StorePapersNewIncomePaperTT", resourceCulture);
            }
        }
        
        public static string StorePapersNewOutcomePaper {
            get {
                return ResourceManager.GetString("StorePapersNewOutcomePaper", resourceCulture);
            }
        }
        
        public static string StorePapersNewOutcomePaperTT {
            get {
                return ResourceManager.GetString("StorePapersNewOutcomePaperTT", resourceCulture);
            }
        }
        
        public static string StorePapersOnlyIncomePapersFilter {
            get {
                return ResourceManager.GetString("StorePapersOnlyIncomePapersFilter", resourceCulture);
            }
        }
        
        public static string StorePapersOnlyOutcomePapersFilter {
            get {
                return ResourceManager.GetString("StorePapersOnlyOutcomePapersFilter", resourceCulture);
            }
        }
        
        public static string StorePapersOnlySBLPapersFilter {
            get {
                return ResourceManager.GetString("StorePapersOnlySBLPapersFilter", resourceCulture);
            }
        }
        
        public static string StorePapersOutcomePapers {
            get {
                return ResourceManager.GetString("StorePapersOutcomePapers", resourceCulture);
            }
        }
        
        public static string StorePapersOutcomePapersTT {
            get {
                return ResourceManager.GetString("StorePapersOutcomePapersTT", resourceCulture);
            }
        }
        
        public static string StorePapersPapersForSelectedCompany {
            get {
                return ResourceManager.GetString("StorePapersPapersForSelectedCompany", resourceCulture);
            }
        }
        
        public static string StorePapersPapersForSelectedCompanyTT {
            get {
                return ResourceManager.GetString("StorePapersPapersForSelectedCompanyTT", resourceCulture);
            }
        }
        
        public static string StorePapersPaperState {
            get {
                return ResourceManager.GetString("StorePapersPaperState", resourceCulture);
            }
        }
        
        public static string StorePapersPaperStateTT {
            get {
                return ResourceManager.GetString("StorePapersPaperStateTT", resourceCulture);
            }
        }
        
        public static string StorePapersSblPapers {
            get {
                return ResourceManager.GetString("StorePapersSblPapers", resourceCulture);
            }
        }
        
        public static string StorePapersSblPapersTT {
            get {
                return ResourceManager.GetString("StorePapersSblPapersTT", resourceCulture);
            }
        }
        
        public static string StorePapersSearchPaperNoTT {
            get {
                return ResourceManager.GetString("StorePapersSearchPaperNoTT", resourceCulture);
            }
        }
        
        public static string StorePapersSearchTextPlaceholder {
            get {
                return ResourceManager.GetString("StorePapersSearchTextPlaceholder", resourceCulture);
            }
        }
        
        public static string StorePapersShowSalesPapers {
            get {
                return ResourceManager.GetString("StorePapersShowSalesPapers", resourceCulture);
            }
        }
        
        public static string StorePapersShowSalesPapersTT {
            get {
                return ResourceManager.GetString("StorePapersShowSalesPapersTT", resourceCulture);
            }
        }
        
        public static string StorePapersShowSBLIncomes {
            get {
                return ResourceManager.GetString("StorePapersShowSBLIncomes", resourceCulture);
            }
        }
        
        public static string StorePapersShowSBLIncomesTT {
            get {
                return ResourceManager.GetString("StorePapersShowSBLIncomesTT", resourceCulture);
            }
        }
        
        public static string StorePapersStoreKinds {
            get {
                return ResourceManager.GetString("StorePapersStoreKinds", resourceCulture);
            }
        }
        
        public static string StorePapersStoreKindsOthers {
            get {
                return ResourceManager.GetString("StorePapersStoreKindsOthers", resourceCulture);
            }
        }
        
        public static string StorePapersStoreKindsSaleKinds {
            get {
                return ResourceManager.GetString("StorePapersStoreKindsSaleKinds", resourceCulture);
            }
        }
        
        public static string StorePapersStoreKindsStoreKinds {
            get {
                return ResourceManager.GetString("StorePapersStoreKindsStoreKinds", resourceCulture);
            }
        }
        
        public static string StorePapersStoreKindsTT {
            get {
                return ResourceManager.GetString("StorePapersStoreKindsTT", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperIncome {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperIncome", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperOutcome {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperOutcome", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperProductionIncome {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperProductionIncome", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperProductionIncomeDesc {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperProductionIncomeDesc", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperProductionOutcome {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperProductionOutcome", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperProductionOutcomeDesc {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperProductionOutcomeDesc", resourceCulture);
            }
        }
        
        public static string StorePapersStoreNewPaperSblOutcome {
            get {
                return ResourceManager.GetString("StorePapersStoreNewPaperSblOutcome", resourceCulture);
            }
        }
        
        public static string StorePapersStorePaperIncome {
            get {
                return ResourceManager.GetString("StorePapersStorePaperIncome", resourceCulture);
            }
        }
        
        public static string StorePapersStorePaperOutcome {
            get {
                return ResourceManager.GetString("StorePapersStorePaperOutcome", resourceCulture);
            }
        }
        
        public static string StorePapersStoreReports {
            get {
                return ResourceManager.GetString("StorePapersStoreReports", resourceCulture);
            }
        }
        
        public static string StorePapersStoreReportsTT {
            get {
                return ResourceManager.GetString("StorePapersStoreReportsTT", resourceCulture);
            }
        }
        
        public static string StorePapersStoreSblReports {
            get {
                return ResourceManager.GetString("StorePapersStoreSblReports", resourceCulture);
            }
        }
        
        public static string StorePapersStoreSblReportsTT {
            get {
                return ResourceManager.GetString("StorePapersStoreSblReportsTT", resourceCulture);
            }
        }
        
        public static string StorePapersTT {
            get {
                return ResourceManager.GetString("StorePapersTT", resourceCulture);
            }
        }
        
        public static string StorePaperVouchersBuyedVouchers {
            get {
                return ResourceManager.GetString("StorePaperVouchersBuyedVouchers", resourceCulture);
            }
        }
        
        public static string StorePaperVouchersUsedVouchers {
            get {
                return ResourceManager.GetString("StorePaperVouchersUsedVouchers", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersDelete {
            get {
                return ResourceManager.GetString("StorePermissionPapersDelete", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersDeleteDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersDeleteDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersExport {
            get {
                return ResourceManager.GetString("StorePermissionPapersExport", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersExportDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersExportDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersInsert {
            get {
                return ResourceManager.GetString("StorePermissionPapersInsert", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersInsertDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersInsertDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersLockType {
            get {
                return ResourceManager.GetString("StorePermissionPapersLockType", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersLockTypeDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersLockTypeDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersNoChange {
            get {
                return ResourceManager.GetString("StorePermissionPapersNoChange", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersNoChangeDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersNoChangeDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersSelect {
            get {
                return ResourceManager.GetString("StorePermissionPapersSelect", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersSelectDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersSelectDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersStorno {
            get {
                return ResourceManager.GetString("StorePermissionPapersStorno", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersStornoDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersStornoDesc", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersUpdate {
            get {
                return ResourceManager.GetString("StorePermissionPapersUpdate", resourceCulture);
            }
        }
        
        public static string StorePermissionPapersUpdateDesc {
            get {
                return ResourceManager.GetString("StorePermissionPapersUpdateDesc", resourceCulture);
            }
        }
        
        public static string StorePersmissionDesc {
            get {
                return ResourceManager.GetString("StorePersmissionDesc", resourceCulture);
            }
        }
        
        public static string StorePersmissionTitle {
            get {
                return ResourceManager.GetString("StorePersmissionTitle", resourceCulture);
            }
        }
        
        public static string StoreRoomActivate {
            get {
                return ResourceManager.GetString("StoreRoomActivate", resourceCulture);
            }
        }
        
        public static string StoreRoomApplyColorToTables {
            get {
                return ResourceManager.GetString("StoreRoomApplyColorToTables", resourceCulture);
            }
        }
        
        public static string StoreRoomApplyColorToTablesConfirm {
            get {
                return ResourceManager.GetString("StoreRoomApplyColorToTablesConfirm", resourceCulture);
            }
        }
        
        public static string StoreRoomApplyColorToTablesDone {
            get {
                return ResourceManager.GetString("StoreRoomApplyColorToTablesDone", resourceCulture);
            }
        }
        
        public static string StoreRoomApplyColorToTablesTT {
            get {
                return ResourceManager.GetString("StoreRoomApplyColorToTablesTT", resourceCulture);
            }
        }
        
        public static string StoreRoomColor {
            get {
                return ResourceManager.GetString("StoreRoomColor", resourceCulture);
            }
        }
        
        public static string StoreRoomDeleteRoomConfirm {
            get {
                return ResourceManager.GetString("StoreRoomDeleteRoomConfirm", resourceCulture);
            }
        }
        
        public static string StoreRoomDeleteTableConfirm {
            get {
                return ResourceManager.GetString("StoreRoomDeleteTableConfirm", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyList {
            get {
                return ResourceManager.GetString("StoreRoomEmptyList", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyTableShowType {
            get {
                return ResourceManager.GetString("StoreRoomEmptyTableShowType", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyTableShowTypeDefault {
            get {
                return ResourceManager.GetString("StoreRoomEmptyTableShowTypeDefault", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyTableShowTypeGrayscale {
            get {
                return ResourceManager.GetString("StoreRoomEmptyTableShowTypeGrayscale", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyTableShowTypeLightColor {
            get {
                return ResourceManager.GetString("StoreRoomEmptyTableShowTypeLightColor", resourceCulture);
            }
        }
        
        public static string StoreRoomEmptyTableShowTypeTT {
            get {
                return ResourceManager.GetString("StoreRoomEmptyTableShowTypeTT", resourceCulture);
            }
        }
        
        public static string StoreRoomHasOrdersCannotDelete {
            get {
                return ResourceManager.GetString("StoreRoomHasOrdersCannotDelete", resourceCulture);
            }
        }
        
        public static string StoreRoomInactive {
            get {
                return ResourceManager.GetString("StoreRoomInactive", resourceCulture);
            }
        }
        
        public static string StoreRoomName {
            get {
                return ResourceManager.GetString("StoreRoomName", resourceCulture);
            }
        }
        
        public static string StoreRoomNameRequired {
            get {
                return ResourceManager.GetString("StoreRoomNameRequired", resourceCulture);
            }
        }
        
        public static string StoreRoomNotUpdatedPaperMinutesError {
            get {
                return ResourceManager.GetString("StoreRoomNotUpdatedPaperMinutesError", resourceCulture);
            }
        }
        
        public static string StoreRoomNotUpdatedPaperMinutesErrorTT {
            get {
                return ResourceManager.GetString("StoreRoomNotUpdatedPaperMinutesErrorTT", resourceCulture);
            }
        }
        
        public static string StoreRoomsAddRoom {
            get {
                return ResourceManager.GetString("StoreRoomsAddRoom", resourceCulture);
            }
        }
        
        public static string StoreRoomsAddTable {
            get {
                return ResourceManager.GetString("StoreRoomsAddTable", resourceCulture);
            }
        }
        
        public static string StoreRoomSectionRoom {
            get {
                return ResourceManager.GetString("StoreRoomSectionRoom", resourceCulture);
            }
        }
        
        public static string StoreRoomSectionTable {
            get {
                return ResourceManager.GetString("StoreRoomSectionTable", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutCancelTT {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutCancelTT", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutHint {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutHint", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutNewTableName {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutNewTableName", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutNoTables {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutNoTables", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutReset {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutReset", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutResetConfirm {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutResetConfirm", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutResetTT {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutResetTT", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutSaveTT {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutSaveTT", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutShapeCircle {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutShapeCircle", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutShapeSquare {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutShapeSquare", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutTitle {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutTitle", resourceCulture);
            }
        }
        
        public static string StoreRoomsLayoutTT {
            get {
                return ResourceManager.GetString("StoreRoomsLayoutTT", resourceCulture);
            }
        }
        
        public static string StoreRoomsTitle {
            get {
                return ResourceManager.GetString("StoreRoomsTitle", resourceCulture);
            }
        }
        
        public static string StoreRoomTabExtended {
            get {
                return ResourceManager.GetString("StoreRoomTabExtended", resourceCulture);
            }
        }
        
        public static string StoreRoomTablesCount {
            get {
                return ResourceManager.GetString("StoreRoomTablesCount", resourceCulture);
            }
        }
        
        public static string StoreRoomTableUpdateDateShowType {
            get {
                return ResourceManager.GetString("StoreRoomTableUpdateDateShowType", resourceCulture);
            }
        }
        
        public static string StoreRoomTableUpdateDateShowTypeAlwaysShow {
            get {
                return ResourceManager.GetString("StoreRoomTableUpdateDateShowTypeAlwaysShow", resourceCulture);
            }
        }
        
        public static string StoreRoomTableUpdateDateShowTypeNone {
            get {
                return ResourceManager.GetString("StoreRoomTableUpdateDateShowTypeNone", resourceCulture);
            }
        }
        
        public static string StoreRoomTableUpdateDateShowTypeOnlyErrorState {
            get {
                return ResourceManager.GetString("StoreRoomTableUpdateDateShowTypeOnlyErrorState", resourceCulture);
            }
        }
        
        public static string StoreRoomTableUpdateDateShowTypeTT {
            get {
                return ResourceManager.GetString("StoreRoomTableUpdateDateShowTypeTT", resourceCulture);
            }
        }
        
        public static string StoreServiceCalculateMovementsCycleError {
            get {
                return ResourceManager.GetString("StoreServiceCalculateMovementsCycleError", resourceCulture);
            }
        }
        
        public static string StoreServiceInventoryClosedStateNotExist {
            get {
                return ResourceManager.GetString("StoreServiceInventoryClosedStateNotExist", resourceCulture);
            }
        }
        
        public static string StoreServiceInventoryIncomePaperNotExist {
            get {
                return ResourceManager.GetString("StoreServiceInventoryIncomePaperNotExist", resourceCulture);
            }
        }
        
        public static string StoreServiceInventoryOutcomePaperNotExist {
            get {
                return ResourceManager.GetString("StoreServiceInventoryOutcomePaperNotExist", resourceCulture);
            }
        }
        
        public static string StoreServiceInventoryStateNotExist {
            get {
                return ResourceManager.GetString("StoreServiceInventoryStateNotExist", resourceCulture);
            }
        }
        
        public static string StoreServiceMovementNotFoundError {
            get {
                return ResourceManager.GetString("StoreServiceMovementNotFoundError", resourceCulture);
            }
        }
        
        public static string StoreServiceNotAccessToStore {
            get {
                return ResourceManager.GetString("StoreServiceNotAccessToStore", resourceCulture);
            }
        }
        
        public static string StoreServiceNotSelectedPaperKind {
            get {
                return ResourceManager.GetString("StoreServiceNotSelectedPaperKind", resourceCulture);
            }
        }
        
        public static string StoreServicesNotStoreSelected {
            get {
                return ResourceManager.GetString("StoreServicesNotStoreSelected", resourceCulture);
            }
        }
        
        public static string StoreUsersLoading {
            get {
                return ResourceManager.GetString("StoreUsersLoading", resourceCulture);
            }
        }
        
        public static string StoreUsersNew {
            get {
                return ResourceManager.GetString("StoreUsersNew", resourceCulture);
            }
        }
        
        public static string StoreUsersNewTT {
            get {
                return ResourceManager.GetString("StoreUsersNewTT", resourceCulture);
            }
        }
        
        public static string StoreUsersSearchPlaceholder {
            get {
                return ResourceManager.GetString("StoreUsersSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string StoreUsersSearchTT {
            get {
                return ResourceManager.GetString("StoreUsersSearchTT", resourceCulture);
            }
        }
    }
}
