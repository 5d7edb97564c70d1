namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        /// <summary>
        /// Each property here is static and read-only. It passes its own name as a literal key,
        /// with the shared resourceCulture value, to ResourceManager.GetString and returns that
        /// result unchanged. Nothing is cached, so every read does a fresh lookup using the culture
        /// value current at that moment.
        /// </summary>
        public static string StoreFinPapersSelectPapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersSelectPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key passed is the string literal, not the property name. Renaming a property leaves
        /// lookups unchanged as long as the literal is kept, but editing the literal changes which
        /// resource entry is read.
        /// </summary>
        public static string StoreFinPapersShowStates {
            get {
                return ResourceManager.GetString("StoreFinPapersShowStates", resourceCulture);
            }
        }
        
        public static string StoreFinPapersShowStatesTT {
            get {
                return ResourceManager.GetString("StoreFinPapersShowStatesTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// No getter supplies its own default, trimming or formatting. Whatever the lookup yields
        /// for a key, including a missing entry, reaches the caller as is.
        /// </summary>
        public static string StoreFinPapersSpecialFilterNotSet {
            get {
                return ResourceManager.GetString("StoreFinPapersSpecialFilterNotSet", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSpecialFilters {
            get {
                return ResourceManager.GetString("StoreFinPapersSpecialFilters", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSpecialFiltersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersSpecialFiltersTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain form and the TT form are separate keys. Supplying a translated entry for one
        /// does not supply the other, so each key needs its own entry in every culture's resources.
        /// </summary>
        public static string StoreFinPapersSupplierPapers {
            get {
                return ResourceManager.GetString("StoreFinPapersSupplierPapers", resourceCulture);
            }
        }
        
        public static string StoreFinPapersSupplierPapersTT {
            get {
                return ResourceManager.GetString("StoreFinPapersSupplierPapersTT", resourceCulture);
            }
        }
        
        public static string StoreFinPapersTerminalAndOnlinePayments {
            get {
                return ResourceManager.GetString("StoreFinPapersTerminalAndOnlinePayments", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreFinRecord keys follow the same one-key-per-property rule. Several come as a
        /// plain, PlaceHolder and TT trio, and each member of a trio is looked up independently.
        /// </summary>
        public static string StoreFinRecordChangeRecordDphQ {
            get {
                return ResourceManager.GetString("StoreFinRecordChangeRecordDphQ", resourceCulture);
            }
        }
        
        public static string StoreFinRecordDiscount {
            get {
                return ResourceManager.GetString("StoreFinRecordDiscount", resourceCulture);
            }
        }
        
        public static string StoreFinRecordDiscountPlaceHolder {
            get {
                return ResourceManager.GetString("StoreFinRecordDiscountPlaceHolder", resourceCulture);
            }
        }
        
        public static string StoreFinRecordDiscountTT {
            get {
                return ResourceManager.GetString("StoreFinRecordDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This literal is written DPH, while neighbouring keys such as StoreFinRecordUnitPriceDph
        /// are written Dph. The exact literal shown is the key passed, so the resource entry must
        /// use this same casing.
        /// </summary>
        public static string StoreFinRecordDPHType {
            get {
                return ResourceManager.GetString("StoreFinRecordDPHType", resourceCulture);
            }
        }
        
        public static string StoreFinRecordDPHTypeTT {
            get {
                return ResourceManager.GetString("StoreFinRecordDPHTypeTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsDPH {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsDPH", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsDPHPlaceHolder {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsDPHPlaceHolder", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsDPHTT {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsDPHTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsLastIncome {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsLastIncome", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsLastIncomeTT {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsLastIncomeTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsProfit {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsProfit", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsProfitTT {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsProfitTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsSalePrice {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsSalePrice", resourceCulture);
            }
        }
        
        public static string StoreFinRecordGoodsSalePriceTT {
            get {
                return ResourceManager.GetString("StoreFinRecordGoodsSalePriceTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordImportGoods {
            get {
                return ResourceManager.GetString("StoreFinRecordImportGoods", resourceCulture);
            }
        }
        
        public static string StoreFinRecordImportGoodsTT {
            get {
                return ResourceManager.GetString("StoreFinRecordImportGoodsTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordItemNoteTT {
            get {
                return ResourceManager.GetString("StoreFinRecordItemNoteTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal runs to the full text shown, and the resource entry must carry exactly
        /// that name.
        /// </summary>
        public static string StoreFinRecordOrigGdsNameDefaultRecName {
            get {
                return ResourceManager.GetString("StoreFinRecordOrigGdsNameDefaultRecName", resourceCulture);
            }
        }
        
        public static string StoreFinRecordOrigGoodsNameTT {
            get {
                return ResourceManager.GetString("StoreFinRecordOrigGoodsNameTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordStoreGoodsItem {
            get {
                return ResourceManager.GetString("StoreFinRecordStoreGoodsItem", resourceCulture);
            }
        }
        
        public static string StoreFinRecordStoreGoodsItemTT {
            get {
                return ResourceManager.GetString("StoreFinRecordStoreGoodsItemTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPrice {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPrice", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPriceDph {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPriceDph", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPriceDphPlaceHolder {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPriceDphPlaceHolder", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPriceDphTT {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPriceDphTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPriceNotDphTT {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPriceNotDphTT", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPricePlaceHolder {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPricePlaceHolder", resourceCulture);
            }
        }
        
        public static string StoreFinRecordUnitPriceTT {
            get {
                return ResourceManager.GetString("StoreFinRecordUnitPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsCategory keys start here and run to StoreGoodsCategoryTitlePart. Each
        /// getter fetches one string per read, and the strings are not combined with one another
        /// within these getters.
        /// </summary>
        public static string StoreGoodsCategories {
            get {
                return ResourceManager.GetString("StoreGoodsCategories", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoriesLoading {
            get {
                return ResourceManager.GetString("StoreGoodsCategoriesLoading", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoriesToggleTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoriesToggleTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryActionNoGoods {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryActionNoGoods", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryAll {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryAll", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryChangeVat {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryChangeVat", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryChangeVatConfirm {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryChangeVatConfirm", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryChangeVatDone {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryChangeVatDone", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryChangeVatTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryChangeVatTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryCollapseTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryCollapseTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryDeleteConfirm {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryDeleteConfirm", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryDeleteHasChildren {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryDeleteHasChildren", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryDeleteTitle {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryDeleteTitle", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryEditTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryEditTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryExpandTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryExpandTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryMoveDownTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryMoveDownTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryMoveUpTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryMoveUpTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryNameRequired {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryNameRequired", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryNew {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryNew", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryNewChildTT {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryNewChildTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryRecolorDone {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryRecolorDone", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryRecolorGoods {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryRecolorGoods", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryRecolorNoColor {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryRecolorNoColor", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryTabActions {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryTabActions", resourceCulture);
            }
        }
        
        public static string StoreGoodsCategoryTitlePart {
            get {
                return ResourceManager.GetString("StoreGoodsCategoryTitlePart", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsExport keys use the same per-read lookup. Each read of
        /// StoreGoodsExportFileName goes back to the resources for the current culture rather than
        /// reusing an earlier value.
        /// </summary>
        public static string StoreGoodsExport {
            get {
                return ResourceManager.GetString("StoreGoodsExport", resourceCulture);
            }
        }
        
        public static string StoreGoodsExportEmpty {
            get {
                return ResourceManager.GetString("StoreGoodsExportEmpty", resourceCulture);
            }
        }
        
        public static string StoreGoodsExportFileName {
            get {
                return ResourceManager.GetString("StoreGoodsExportFileName", resourceCulture);
            }
        }
        
        public static string StoreGoodsExportShareTitle {
            get {
                return ResourceManager.GetString("StoreGoodsExportShareTitle", resourceCulture);
            }
        }
        
        public static string StoreGoodsExportTT {
            get {
                return ResourceManager.GetString("StoreGoodsExportTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsExtFilter keys are independent lookups, one per option label and tooltip.
        /// </summary>
        public static string StoreGoodsExtFilter {
            get {
                return ResourceManager.GetString("StoreGoodsExtFilter", resourceCulture);
            }
        }
        
        public static string StoreGoodsExtFilterNone {
            get {
                return ResourceManager.GetString("StoreGoodsExtFilterNone", resourceCulture);
            }
        }
        
        public static string StoreGoodsExtFilterSaleBan {
            get {
                return ResourceManager.GetString("StoreGoodsExtFilterSaleBan", resourceCulture);
            }
        }
        
        public static string StoreGoodsExtFilterTT {
            get {
                return ResourceManager.GetString("StoreGoodsExtFilterTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsImport keys start here and run alphabetically to StoreGoodsImportUpdated,
        /// each resolved on its own at every access.
        /// </summary>
        public static string StoreGoodsImport {
            get {
                return ResourceManager.GetString("StoreGoodsImport", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportBack {
            get {
                return ResourceManager.GetString("StoreGoodsImportBack", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportBackTT {
            get {
                return ResourceManager.GetString("StoreGoodsImportBackTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportColAction {
            get {
                return ResourceManager.GetString("StoreGoodsImportColAction", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportColRow {
            get {
                return ResourceManager.GetString("StoreGoodsImportColRow", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportColumnsHint {
            get {
                return ResourceManager.GetString("StoreGoodsImportColumnsHint", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportCreated {
            get {
                return ResourceManager.GetString("StoreGoodsImportCreated", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportFailed {
            get {
                return ResourceManager.GetString("StoreGoodsImportFailed", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportFilterAllTT {
            get {
                return ResourceManager.GetString("StoreGoodsImportFilterAllTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportFilterTT {
            get {
                return ResourceManager.GetString("StoreGoodsImportFilterTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportIntro {
            get {
                return ResourceManager.GetString("StoreGoodsImportIntro", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportNoItems {
            get {
                return ResourceManager.GetString("StoreGoodsImportNoItems", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportOnlyLocal {
            get {
                return ResourceManager.GetString("StoreGoodsImportOnlyLocal", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportPick {
            get {
                return ResourceManager.GetString("StoreGoodsImportPick", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportPickTT {
            get {
                return ResourceManager.GetString("StoreGoodsImportPickTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportTitle {
            get {
                return ResourceManager.GetString("StoreGoodsImportTitle", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportTotal {
            get {
                return ResourceManager.GetString("StoreGoodsImportTotal", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportTT {
            get {
                return ResourceManager.GetString("StoreGoodsImportTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsImportUpdated {
            get {
                return ResourceManager.GetString("StoreGoodsImportUpdated", resourceCulture);
            }
        }
        
        public static string StoreGoodsLoading {
            get {
                return ResourceManager.GetString("StoreGoodsLoading", resourceCulture);
            }
        }
        
        public static string StoreGoodsManageCategoriesTT {
            get {
                return ResourceManager.GetString("StoreGoodsManageCategoriesTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsNew {
            get {
                return ResourceManager.GetString("StoreGoodsNew", resourceCulture);
            }
        }
        
        public static string StoreGoodsNewTT {
            get {
                return ResourceManager.GetString("StoreGoodsNewTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal here begins StoreGoodsRepor and not StoreGoodsReport. The key passed is
        /// exactly this text, so only an entry spelled the same way is found, whatever the
        /// neighbouring names look like.
        /// </summary>
        public static string StoreGoodsReporEndStorePriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsReporEndStorePriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsReport keys begin here. Several come in both a plain TT form and a
        /// VatPayer TT form, and those are distinct keys with no fallback from one to the other
        /// inside these getters.
        /// </summary>
        public static string StoreGoodsReport {
            get {
                return ResourceManager.GetString("StoreGoodsReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spelling Ballance is part of the literal and must be matched exactly by the
        /// resource entry. The same holds for StoreGoodsReportEndBallance and
        /// StoreGoodsReportEndBallanceTT below.
        /// </summary>
        public static string StoreGoodsReportBallanceEndTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportBallanceEndTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportEndBallance {
            get {
                return ResourceManager.GetString("StoreGoodsReportEndBallance", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportEndBallanceTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportEndBallanceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportEndStorePriceVatPayerTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportEndStorePriceVatPayerTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportIncomeStorePriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportIncomeStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportIncomeStorePriceVatPayerTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportIncomeStorePriceVatPayerTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportIsNotSblReport {
            get {
                return ResourceManager.GetString("StoreGoodsReportIsNotSblReport", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportLastMonthStatsTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportLastMonthStatsTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportLoadStoreStats {
            get {
                return ResourceManager.GetString("StoreGoodsReportLoadStoreStats", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportLoadStoreStatsTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportLoadStoreStatsTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportOutcomeStorePriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportOutcomeStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportOutcomeStorePriceVatPayerTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportOutcomeStorePriceVatPayerTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityEnd {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityEnd", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityEndTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityEndTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityIncome {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityIncome", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityIncomeTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityIncomeTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityOutcome {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityOutcome", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityOutcomeTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityOutcomeTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityStart {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityStart", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportQuantityStartTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportQuantityStartTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportReportIsEmpty {
            get {
                return ResourceManager.GetString("StoreGoodsReportReportIsEmpty", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportReportIsMonthlyReport {
            get {
                return ResourceManager.GetString("StoreGoodsReportReportIsMonthlyReport", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportSBLExportAsXml {
            get {
                return ResourceManager.GetString("StoreGoodsReportSBLExportAsXml", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportSBLExportAsXmlTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportSBLExportAsXmlTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportSblReportFileName {
            get {
                return ResourceManager.GetString("StoreGoodsReportSblReportFileName", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportSblReportName {
            get {
                return ResourceManager.GetString("StoreGoodsReportSblReportName", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportSetMonthsStatsTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportSetMonthsStatsTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportShowGoodsOnlyWithMovements {
            get {
                return ResourceManager.GetString("StoreGoodsReportShowGoodsOnlyWithMovements", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportShowGoodsOnlyWithMovementsTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportShowGoodsOnlyWithMovementsTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportShowSblSuppliers {
            get {
                return ResourceManager.GetString("StoreGoodsReportShowSblSuppliers", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportShowSblSuppliersTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportShowSblSuppliersTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportStartStorePriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportStartStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportStartStorePriceVatPayerTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportStartStorePriceVatPayerTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportStoreReportIsEmpty {
            get {
                return ResourceManager.GetString("StoreGoodsReportStoreReportIsEmpty", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportStoreReportName {
            get {
                return ResourceManager.GetString("StoreGoodsReportStoreReportName", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportThisMonthStatsTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportThisMonthStatsTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportTotalPriceEnd {
            get {
                return ResourceManager.GetString("StoreGoodsReportTotalPriceEnd", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportTotalPriceStart {
            get {
                return ResourceManager.GetString("StoreGoodsReportTotalPriceStart", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportTotalPriceValueIncome {
            get {
                return ResourceManager.GetString("StoreGoodsReportTotalPriceValueIncome", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportTotalPriceValueOutcome {
            get {
                return ResourceManager.GetString("StoreGoodsReportTotalPriceValueOutcome", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportTT {
            get {
                return ResourceManager.GetString("StoreGoodsReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every other getter, the Wron keys pass their literal verbatim, so the resource
        /// entries must carry that exact spelling.
        /// </summary>
        public static string StoreGoodsReportWronDataForExport {
            get {
                return ResourceManager.GetString("StoreGoodsReportWronDataForExport", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportWronDataForExportDesc {
            get {
                return ResourceManager.GetString("StoreGoodsReportWronDataForExportDesc", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportWronDataForExportGoods {
            get {
                return ResourceManager.GetString("StoreGoodsReportWronDataForExportGoods", resourceCulture);
            }
        }
        
        public static string StoreGoodsReportWronDataForExportPersons {
            get {
                return ResourceManager.GetString("StoreGoodsReportWronDataForExportPersons", resourceCulture);
            }
        }
        
        public static string StoreGoodsSearchPlaceholder {
            get {
                return ResourceManager.GetString("StoreGoodsSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string StoreGoodsSearchTT {
            get {
                return ResourceManager.GetString("StoreGoodsSearchTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsShowOnlyActive {
            get {
                return ResourceManager.GetString("StoreGoodsShowOnlyActive", resourceCulture);
            }
        }
        
        public static string StoreGoodsShowOnlyActiveTT {
            get {
                return ResourceManager.GetString("StoreGoodsShowOnlyActiveTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsSortByNameTT {
            get {
                return ResourceManager.GetString("StoreGoodsSortByNameTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsSortByPluTT {
            get {
                return ResourceManager.GetString("StoreGoodsSortByPluTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsTitle {
            get {
                return ResourceManager.GetString("StoreGoodsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsToOrder keys begin here and follow the same direct-lookup pattern through
        /// StoreGoodsToOrderTT.
        /// </summary>
        public static string StoreGoodsToOrder {
            get {
                return ResourceManager.GetString("StoreGoodsToOrder", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderDisponibleQuantity {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderDisponibleQuantity", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderDisponibleQuantityTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderDisponibleQuantityTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderEmptyList {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderEmptyList", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderInPageModuleTitle {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderInPageModuleTitle", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderMinimalQuantity {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderMinimalQuantity", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderMinimalQuantityTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderMinimalQuantityTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderOrderQuantity {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderOrderQuantity", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderOrderQuantityTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderOrderQuantityTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderRefreshListTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderRefreshListTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both this key and its TT sibling are spelled ShoppingListOtalPriceVat. Each resolves
        /// only against an entry with that exact spelling, separately from the
        /// ShoppingListTotalPrice keys further down.
        /// </summary>
        public static string StoreGoodsToOrderShoppingListOtalPriceVat {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShoppingListOtalPriceVat", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShoppingListOtalPriceVatTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShoppingListOtalPriceVatTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShoppingListTotalPrice {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShoppingListTotalPrice", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShoppingListTotalPriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShoppingListTotalPriceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShoppingListTotalPriceVatPayerTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShoppingListTotalPriceVatPayerTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShowFullReport {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShowFullReport", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderShowFullReportTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderShowFullReportTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderStorePrice {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderStorePrice", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderStorePriceTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderStorePriceTT", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderTitle {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderTitle", resourceCulture);
            }
        }
        
        public static string StoreGoodsToOrderTT {
            get {
                return ResourceManager.GetString("StoreGoodsToOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreGoodsType keys are three independent lookups, with no shared state beyond the
        /// common resourceCulture value.
        /// </summary>
        public static string StoreGoodsTypeAll {
            get {
                return ResourceManager.GetString("StoreGoodsTypeAll", resourceCulture);
            }
        }
        
        public static string StoreGoodsTypeFilter {
            get {
                return ResourceManager.GetString("StoreGoodsTypeFilter", resourceCulture);
            }
        }
        
        public static string StoreGoodsTypeFilterTT {
            get {
                return ResourceManager.GetString("StoreGoodsTypeFilterTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four StoreGroup keys follow, each a single string lookup with nothing attached to it
        /// here.
        /// </summary>
        public static string StoreGroupBar {
            get {
                return ResourceManager.GetString("StoreGroupBar", resourceCulture);
            }
        }
        
        public static string StoreGroupKitchen {
            get {
                return ResourceManager.GetString("StoreGroupKitchen", resourceCulture);
            }
        }
        
        public static string StoreGroupShop {
            get {
                return ResourceManager.GetString("StoreGroupShop", resourceCulture);
            }
        }
        
        public static string StoreGroupStore {
            get {
                return ResourceManager.GetString("StoreGroupStore", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreInventoryEdit keys begin here. As elsewhere, every access performs a new lookup
        /// with the current resourceCulture value, so a change to that value shows up on the next
        /// read.
        /// </summary>
        public static string StoreInventoryEditAcceptor {
            get {
                return ResourceManager.GetString("StoreInventoryEditAcceptor", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditAcceptorTT {
            get {
                return ResourceManager.GetString("StoreInventoryEditAcceptorTT", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditAddGoodsToInventoryFailed {
            get {
                return ResourceManager.GetString("StoreInventoryEditAddGoodsToInventoryFailed", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditCloseInventoryLog {
            get {
                return ResourceManager.GetString("StoreInventoryEditCloseInventoryLog", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditDeletePaperIsLocked {
            get {
                return ResourceManager.GetString("StoreInventoryEditDeletePaperIsLocked", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditDeleteQ {
            get {
                return ResourceManager.GetString("StoreInventoryEditDeleteQ", resourceCulture);
            }
        }
        
        public static string StoreInventoryEditDownloadCsv {
            get {
                return ResourceManager.GetString("StoreInventoryEditDownloadCsv", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter in this part behaves exactly like the others. Adding a new string means
        /// adding a property of this same shape with a literal that matches a resource entry name
        /// exactly.
        /// </summary>
        public static string StoreInventoryEditDownloadCsvTT {
            get {
                return ResourceManager.GetString("StoreInventoryEditDownloadCsvTT", resourceCulture);
            }
        }
    }
}
