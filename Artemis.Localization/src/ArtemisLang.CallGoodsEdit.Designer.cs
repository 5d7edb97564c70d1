namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {
        
        public static string CallGoodsEditGoodsTypeGiftVoucherTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeGiftVoucherTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeGoodsByTheGlass {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeGoodsByTheGlass", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeGoodsByTheGlassUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeGoodsByTheGlassUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeKredit {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeKredit", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeNoStock {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeNoStock", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeNoStockUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeNoStockUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeO {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeO", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeOTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeOTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeRawMaterial {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeRawMaterial", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeRawMaterialUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeRawMaterialUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeRecipe {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeRecipe", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeReturnableWrapper {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeReturnableWrapper", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeReturnableWrapperUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeReturnableWrapperUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeService {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeService", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeServiceUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeServiceUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeSetOfGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeSetOfGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeSetOfGoodsUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeSetOfGoodsUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeText {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeText", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeTextUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeTextUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeTransport {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeTransport", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeVoucher {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeVoucher", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeWrapper {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeWrapper", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeWrapperUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeWrapperUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsVatValue {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsVatValue", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsVatValueQ {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsVatValueQ", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsVatValueTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsVatValueTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsWithoutPrepare {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsWithoutPrepare", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsWithoutPrepareTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsWithoutPrepareTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoToEditGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoToEditGoodsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoToProductionAsGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditGoToProductionAsGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditHalfQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditHalfQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditHalfQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditHalfQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditHalfQuantityUse {
            get {
                return ResourceManager.GetString("CallGoodsEditHalfQuantityUse", resourceCulture);
            }
        }
        
        public static string CallGoodsEditHideBottleModel {
            get {
                return ResourceManager.GetString("CallGoodsEditHideBottleModel", resourceCulture);
            }
        }
        
        public static string CallGoodsEditImgPreviewMoveImgDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditImgPreviewMoveImgDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditImgsPreview {
            get {
                return ResourceManager.GetString("CallGoodsEditImgsPreview", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoDailyMenuDashboard {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoDailyMenuDashboard", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoDailyMenuDashboardFormat {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoDailyMenuDashboardFormat", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoDailyMenuDashboardTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoDailyMenuDashboardTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoDisponibleQuantityIsUnderMinimalQ {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoDisponibleQuantityIsUnderMinimalQ", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsCategoryTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsCategoryTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsDashboard {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsDashboard", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsDashboardTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsDashboardTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsIncomeThisMonth {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsIncomeThisMonth", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsOutcomeThisMonth {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsOutcomeThisMonth", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsSalesThisMonth {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsSalesThisMonth", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsStoreQuantityThisMonth {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsStoreQuantityThisMonth", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoGoodsTypeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoGoodsTypeTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoShowDetailInfo {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoShowDetailInfo", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInfoShowDetailInfoTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInfoShowDetailInfoTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInsertCodeInSale {
            get {
                return ResourceManager.GetString("CallGoodsEditInsertCodeInSale", resourceCulture);
            }
        }
        
        public static string CallGoodsEditInsertCodeInSaleTT {
            get {
                return ResourceManager.GetString("CallGoodsEditInsertCodeInSaleTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditIsSBLGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditIsSBLGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditIsSBLGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditIsSBLGoodsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditJoinedGoodsTab {
            get {
                return ResourceManager.GetString("CallGoodsEditJoinedGoodsTab", resourceCulture);
            }
        }
        
        public static string CallGoodsEditLanguageNamesTranslateItems {
            get {
                return ResourceManager.GetString("CallGoodsEditLanguageNamesTranslateItems", resourceCulture);
            }
        }
        
        public static string CallGoodsEditLanguageNamesTranslateItemsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditLanguageNamesTranslateItemsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditLanguageRecordTranslateLanguage {
            get {
                return ResourceManager.GetString("CallGoodsEditLanguageRecordTranslateLanguage", resourceCulture);
            }
        }
        
        public static string CallGoodsEditLockPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditLockPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditLockPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditLockPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditName {
            get {
                return ResourceManager.GetString("CallGoodsEditName", resourceCulture);
            }
        }
        
        public static string CallGoodsEditNameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditNameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditNewFromTemplateTT {
            get {
                return ResourceManager.GetString("CallGoodsEditNewFromTemplateTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditNoGroupsError {
            get {
                return ResourceManager.GetString("CallGoodsEditNoGroupsError", resourceCulture);
            }
        }
        
        public static string CallGoodsEditNoPrint {
            get {
                return ResourceManager.GetString("CallGoodsEditNoPrint", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPluName {
            get {
                return ResourceManager.GetString("CallGoodsEditPluName", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPluNameShow {
            get {
                return ResourceManager.GetString("CallGoodsEditPluNameShow", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPluNameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPluNameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrepareTime {
            get {
                return ResourceManager.GetString("CallGoodsEditPrepareTime", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrepareTimeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrepareTimeTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrepareTimeUnitFormat {
            get {
                return ResourceManager.GetString("CallGoodsEditPrepareTimeUnitFormat", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPriceRequiredText {
            get {
                return ResourceManager.GetString("CallGoodsEditPriceRequiredText", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPriceToolTip {
            get {
                return ResourceManager.GetString("CallGoodsEditPriceToolTip", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrinters {
            get {
                return ResourceManager.GetString("CallGoodsEditPrinters", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersActivePrinterTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersActivePrinterTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersAsGroup {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersAsGroup", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersAsGroupChange {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersAsGroupChange", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersAsGroupTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersAsGroupTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersPreselectedDeliveryRoom {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersPreselectedDeliveryRoom", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersPreselectedDeliveryRoomTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersPreselectedDeliveryRoomTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintersTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintersTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintGoodsAlone {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintGoodsAlone", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPrintGoodsAloneTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPrintGoodsAloneTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectAutoOpen {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectAutoOpen", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectAutoOpenTT {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectAutoOpenTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectRawMaterial {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectRawMaterial", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessGoodsSelectRawMaterialTT {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessGoodsSelectRawMaterialTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditProcessQuantityRequiredText {
            get {
                return ResourceManager.GetString("CallGoodsEditProcessQuantityRequiredText", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPropDirectValTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPropDirectValTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPropManyValTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPropManyValTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditPropMaxOneValTT {
            get {
                return ResourceManager.GetString("CallGoodsEditPropMaxOneValTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQPLU {
            get {
                return ResourceManager.GetString("CallGoodsEditQPLU", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQPLUTT {
            get {
                return ResourceManager.GetString("CallGoodsEditQPLUTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuantityFromMeasure {
            get {
                return ResourceManager.GetString("CallGoodsEditQuantityFromMeasure", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuantityFromMeasureTT {
            get {
                return ResourceManager.GetString("CallGoodsEditQuantityFromMeasureTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuantityState {
            get {
                return ResourceManager.GetString("CallGoodsEditQuantityState", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuantityStateTT {
            get {
                return ResourceManager.GetString("CallGoodsEditQuantityStateTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuickNotes {
            get {
                return ResourceManager.GetString("CallGoodsEditQuickNotes", resourceCulture);
            }
        }
        
        public static string CallGoodsEditQuickNotesTT {
            get {
                return ResourceManager.GetString("CallGoodsEditQuickNotesTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsAddNextItem {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsAddNextItem", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemPicesCount {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemPicesCount", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemPicesCountTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemPicesCountTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemProcessQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemProcessQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemProcessQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemProcessQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemSalePrice {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemSalePrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsItemSalePriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsItemSalePriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsNormPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsNormPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsNormPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsNormPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsProcessQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsProcessQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialGoToGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialGoToGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialGoToGoodsFromEdit {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialGoToGoodsFromEdit", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialIsFrom {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialIsFrom", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRawMaterialRecipeQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRawMaterialRecipeQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRecipeIsFrom {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRecipeIsFrom", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRecipeGoodsRecipeIsFromMaterials {
            get {
                return ResourceManager.GetString("CallGoodsEditRecipeGoodsRecipeIsFromMaterials", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRequireQuantityOnAdd {
            get {
                return ResourceManager.GetString("CallGoodsEditRequireQuantityOnAdd", resourceCulture);
            }
        }
        
        public static string CallGoodsEditRequireQuantityOnAddTT {
            get {
                return ResourceManager.GetString("CallGoodsEditRequireQuantityOnAddTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditReturnableContainer {
            get {
                return ResourceManager.GetString("CallGoodsEditReturnableContainer", resourceCulture);
            }
        }
        
        public static string CallGoodsEditReturnableContainerTT {
            get {
                return ResourceManager.GetString("CallGoodsEditReturnableContainerTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditReturnableContainerVatAcr {
            get {
                return ResourceManager.GetString("CallGoodsEditReturnableContainerVatAcr", resourceCulture);
            }
        }
        
        public static string CallGoodsEditReturnableGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditReturnableGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditReturnableGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditReturnableGoodsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSaleAvaibleQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditSaleAvaibleQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSaleAvaibleQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSaleAvaibleQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSaleFractionalQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditSaleFractionalQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSaleFractionalQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSaleFractionalQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditScales {
            get {
                return ResourceManager.GetString("CallGoodsEditScales", resourceCulture);
            }
        }
        
        public static string CallGoodsEditScalesSelectByDevice {
            get {
                return ResourceManager.GetString("CallGoodsEditScalesSelectByDevice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditScalesSelectByDeviceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditScalesSelectByDeviceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditScalesTT {
            get {
                return ResourceManager.GetString("CallGoodsEditScalesTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSearchGoodsNameInCatalogTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSearchGoodsNameInCatalogTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectBottleModel {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectBottleModel", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectDailyMenuGoodsType {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectDailyMenuGoodsType", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectGoodsTypeTutorial {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectGoodsTypeTutorial", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectGoodsTypeTutorialTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectGoodsTypeTutorialTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectStoreGroup {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectStoreGroup", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSelectStoreGroupTitle {
            get {
                return ResourceManager.GetString("CallGoodsEditSelectStoreGroupTitle", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSendToExternalSystems {
            get {
                return ResourceManager.GetString("CallGoodsEditSendToExternalSystems", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSendToExternalSystemsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSendToExternalSystemsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSetHalfQuantityPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditSetHalfQuantityPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditShowDailuMenuModul {
            get {
                return ResourceManager.GetString("CallGoodsEditShowDailuMenuModul", resourceCulture);
            }
        }
        
        public static string CallGoodsEditShowInFavoutites {
            get {
                return ResourceManager.GetString("CallGoodsEditShowInFavoutites", resourceCulture);
            }
        }
        
        public static string CallGoodsEditShowInFavoutitesTT {
            get {
                return ResourceManager.GetString("CallGoodsEditShowInFavoutitesTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSmallRecordPreview {
            get {
                return ResourceManager.GetString("CallGoodsEditSmallRecordPreview", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSpecialCataloqueNameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSpecialCataloqueNameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSpecialCataloques {
            get {
                return ResourceManager.GetString("CallGoodsEditSpecialCataloques", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSpecialCataloquesTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSpecialCataloquesTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSpecialGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditSpecialGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSpecialGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSpecialGoodsTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreGoodsGroupsEdit {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreGoodsGroupsEdit", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreGoodsMinimalQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreGoodsMinimalQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreGoodsMinimalQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreGoodsMinimalQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreGoodsOrderQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreGoodsOrderQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreGoodsOrderQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreGoodsOrderQuantityTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditStoreQuantity {
            get {
                return ResourceManager.GetString("CallGoodsEditStoreQuantity", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierGoodsItemNameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierGoodsItemNameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierGoodsItemOrigPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierGoodsItemOrigPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierGoodsItemOrigPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierGoodsItemOrigPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierGoodsItemOrigPriceWithoutVat {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierGoodsItemOrigPriceWithoutVat", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierGoodsItemOrigPriceWithoutVatTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierGoodsItemOrigPriceWithoutVatTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditSupplierItemUpdateDate {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierItemUpdateDate", resourceCulture);
            }
        }
    }
}
