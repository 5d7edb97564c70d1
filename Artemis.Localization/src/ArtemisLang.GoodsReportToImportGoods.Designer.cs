namespace Artemis.Localization {
    using System;
    
    
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči All.
        /// </summary>
        public static string GoodsReportSettingsReportPaperKindsAll {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperKindsAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Display all paper types.
        /// </summary>
        public static string GoodsReportSettingsReportPaperKindsAllTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperKindsAllTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can select multiple paper types.
        /// </summary>
        public static string GoodsReportSettingsReportPaperKindsTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperKindsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Paper type.
        /// </summary>
        public static string GoodsReportSettingsReportPaperTypes {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči All.
        /// </summary>
        public static string GoodsReportSettingsReportPaperTypesAll {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperTypesAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Displays all types of paper.
        /// </summary>
        public static string GoodsReportSettingsReportPaperTypesAllTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperTypesAllTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can select multiple paper types.
        /// </summary>
        public static string GoodsReportSettingsReportPaperTypesTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPaperTypesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Time to settle.
        /// </summary>
        public static string GoodsReportSettingsReportPeriodType {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPeriodType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Choose the time period to settle.
        /// </summary>
        public static string GoodsReportSettingsReportPeriodTypeTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPeriodTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Work shift closing.
        /// </summary>
        public static string GoodsReportSettingsReportPeriodWorkShift {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPeriodWorkShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Only work shift closings.
        /// </summary>
        public static string GoodsReportSettingsReportPeriodWorkShiftTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportPeriodWorkShiftTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Tags.
        /// </summary>
        public static string GoodsReportSettingsReportTags {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can pick multiple tags..
        /// </summary>
        public static string GoodsReportSettingsReportTagsTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportTagsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Report type.
        /// </summary>
        public static string GoodsReportSettingsReportType {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Choose one of the preset report types to understand the structure of the report..
        /// </summary>
        public static string GoodsReportSettingsReportTypeTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsReportTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Run report &apos;&apos;{0}&apos;&apos;.
        /// </summary>
        public static string GoodsReportSettingsRunReport {
            get {
                return ResourceManager.GetString("GoodsReportSettingsRunReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči The report will be created based on the selected settings.
        /// </summary>
        public static string GoodsReportSettingsRunReportTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsRunReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Report settings for &apos;&apos;{0}&apos;&apos;.
        /// </summary>
        public static string GoodsReportSettingsTT {
            get {
                return ResourceManager.GetString("GoodsReportSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Tags was generated..
        /// </summary>
        public static string GoodsReportTaleGoodsTagsWasGenerated {
            get {
                return ResourceManager.GetString("GoodsReportTaleGoodsTagsWasGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods not availability in sale.
        /// </summary>
        public static string GoodsSaleBan {
            get {
                return ResourceManager.GetString("GoodsSaleBan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods will not be offered in sale..
        /// </summary>
        public static string GoodsSaleBanTT {
            get {
                return ResourceManager.GetString("GoodsSaleBanTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add new group.
        /// </summary>
        public static string GoodsSearchBoxAddGroup {
            get {
                return ResourceManager.GetString("GoodsSearchBoxAddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can add new main group of goods..
        /// </summary>
        public static string GoodsSearchBoxAddGroupTT {
            get {
                return ResourceManager.GetString("GoodsSearchBoxAddGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can add a new product..
        /// </summary>
        public static string GoodsSearchBoxAddNewGoodsTT {
            get {
                return ResourceManager.GetString("GoodsSearchBoxAddNewGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add store product group.
        /// </summary>
        public static string GoodsSearchBoxAddStoreGroup {
            get {
                return ResourceManager.GetString("GoodsSearchBoxAddStoreGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can add store product group.
        /// </summary>
        public static string GoodsSearchBoxAddStoreGroupTT {
            get {
                return ResourceManager.GetString("GoodsSearchBoxAddStoreGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Clear the search field..
        /// </summary>
        public static string GoodsSearchBoxClearSearchBoxTT {
            get {
                return ResourceManager.GetString("GoodsSearchBoxClearSearchBoxTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Make an item.
        /// </summary>
        public static string GoodsSearchBoxSelectCustomGoods {
            get {
                return ResourceManager.GetString("GoodsSearchBoxSelectCustomGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči If you want to create an item, select the make article option and enter your data..
        /// </summary>
        public static string GoodsSearchBoxSelectCustomGoodsTT {
            get {
                return ResourceManager.GetString("GoodsSearchBoxSelectCustomGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Item not found.
        /// </summary>
        public static string GoodsSearchResultItemsNotFound {
            get {
                return ResourceManager.GetString("GoodsSearchResultItemsNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods search.
        /// </summary>
        public static string GoodsSearchToolTip {
            get {
                return ResourceManager.GetString("GoodsSearchToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči goods selection.
        /// </summary>
        public static string GoodsSelect {
            get {
                return ResourceManager.GetString("GoodsSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči A product with this code already exists.
        /// </summary>
        public static string GoodsServiceControlUniqGoodsCodeCodeAlreadyExists {
            get {
                return ResourceManager.GetString("GoodsServiceControlUniqGoodsCodeCodeAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You have to enter an item code..
        /// </summary>
        public static string GoodsServiceControlUniqGoodsCodeCodeIsEmpty {
            get {
                return ResourceManager.GetString("GoodsServiceControlUniqGoodsCodeCodeIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods in the form of a small snippet..
        /// </summary>
        public static string GoodsSmallViewerDescription {
            get {
                return ResourceManager.GetString("GoodsSmallViewerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Small goods viewer.
        /// </summary>
        public static string GoodsSmallViewerName {
            get {
                return ResourceManager.GetString("GoodsSmallViewerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods sorting.
        /// </summary>
        public static string GoodsSortToolTip {
            get {
                return ResourceManager.GetString("GoodsSortToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods status quantity  &apos;&apos;{0}&apos;&apos;.
        /// </summary>
        public static string GoodsStateQuantityAvailability {
            get {
                return ResourceManager.GetString("GoodsStateQuantityAvailability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods status quantity  &apos;&apos;{0}&apos;&apos;..
        /// </summary>
        public static string GoodsStateQuantityAvailabilityTT {
            get {
                return ResourceManager.GetString("GoodsStateQuantityAvailabilityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Basic.
        /// </summary>
        public static string GoodsTabBasic {
            get {
                return ResourceManager.GetString("GoodsTabBasic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Total [products].
        /// </summary>
        public static string GoodsTotalItemsToolTip {
            get {
                return ResourceManager.GetString("GoodsTotalItemsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Bottle.
        /// </summary>
        public static string GoodsTypeBottle {
            get {
                return ResourceManager.GetString("GoodsTypeBottle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči By the glass.
        /// </summary>
        public static string GoodsTypeByTheGlass {
            get {
                return ResourceManager.GetString("GoodsTypeByTheGlass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Product.
        /// </summary>
        public static string GoodsTypeDefault {
            get {
                return ResourceManager.GetString("GoodsTypeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Product in FIFO.
        /// </summary>
        public static string GoodsTypeFifoDefault {
            get {
                return ResourceManager.GetString("GoodsTypeFifoDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Raw material.
        /// </summary>
        public static string GoodsTypeFifoRawMaterial {
            get {
                return ResourceManager.GetString("GoodsTypeFifoRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Dish.
        /// </summary>
        public static string GoodsTypeFifoRecipe {
            get {
                return ResourceManager.GetString("GoodsTypeFifoRecipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Item with a serial number.
        /// </summary>
        public static string GoodsTypeFifoSerialNumber {
            get {
                return ResourceManager.GetString("GoodsTypeFifoSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Gift coupon.
        /// </summary>
        public static string GoodsTypeGiftVoucher {
            get {
                return ResourceManager.GetString("GoodsTypeGiftVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods without evidence.
        /// </summary>
        public static string GoodsTypeGoodsWithoutEvidence {
            get {
                return ResourceManager.GetString("GoodsTypeGoodsWithoutEvidence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Credit.
        /// </summary>
        public static string GoodsTypeKredit {
            get {
                return ResourceManager.GetString("GoodsTypeKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Raw material.
        /// </summary>
        public static string GoodsTypeRawMaterial {
            get {
                return ResourceManager.GetString("GoodsTypeRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Recipe.
        /// </summary>
        public static string GoodsTypeRecipe {
            get {
                return ResourceManager.GetString("GoodsTypeRecipe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Returnable packaging.
        /// </summary>
        public static string GoodsTypeReturnableWrapper {
            get {
                return ResourceManager.GetString("GoodsTypeReturnableWrapper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Serial number.
        /// </summary>
        public static string GoodsTypeSerialNumber {
            get {
                return ResourceManager.GetString("GoodsTypeSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Service.
        /// </summary>
        public static string GoodsTypeService {
            get {
                return ResourceManager.GetString("GoodsTypeService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Set.
        /// </summary>
        public static string GoodsTypeSetOfGoods {
            get {
                return ResourceManager.GetString("GoodsTypeSetOfGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Text.
        /// </summary>
        public static string GoodsTypeText {
            get {
                return ResourceManager.GetString("GoodsTypeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Transport.
        /// </summary>
        public static string GoodsTypeTransport {
            get {
                return ResourceManager.GetString("GoodsTypeTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Voucher.
        /// </summary>
        public static string GoodsTypeVoucher {
            get {
                return ResourceManager.GetString("GoodsTypeVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Packaging.
        /// </summary>
        public static string GoodsTypeWrapper {
            get {
                return ResourceManager.GetString("GoodsTypeWrapper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Unit type.
        /// </summary>
        public static string GoodsUnit {
            get {
                return ResourceManager.GetString("GoodsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Measuring unit is limited to 20 characters.
        /// </summary>
        public static string GoodsUnitTooLong {
            get {
                return ResourceManager.GetString("GoodsUnitTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Unit .
        /// </summary>
        public static string GoodsUnitTT {
            get {
                return ResourceManager.GetString("GoodsUnitTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči VAT {0} applies to default price&gt; {1}.
        /// </summary>
        public static string GoodsVatRuleRecordToDPH {
            get {
                return ResourceManager.GetString("GoodsVatRuleRecordToDPH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add rule.
        /// </summary>
        public static string GoodsVatRulesPanelAddRule {
            get {
                return ResourceManager.GetString("GoodsVatRulesPanelAddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can create new rule.
        /// </summary>
        public static string GoodsVatRulesPanelAddRuleTT {
            get {
                return ResourceManager.GetString("GoodsVatRulesPanelAddRuleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You cannot remove the last VAT rule.
        /// </summary>
        public static string GoodsVatRulesPanelCannotDeleteRule {
            get {
                return ResourceManager.GetString("GoodsVatRulesPanelCannotDeleteRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči VAT {0}.
        /// </summary>
        public static string GoodsVatRulesPanelRecordRuleName {
            get {
                return ResourceManager.GetString("GoodsVatRulesPanelRecordRuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Back.
        /// </summary>
        public static string GoodsViewBack {
            get {
                return ResourceManager.GetString("GoodsViewBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Returns to the list of goods..
        /// </summary>
        public static string GoodsViewBackTT {
            get {
                return ResourceManager.GetString("GoodsViewBackTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Action.
        /// </summary>
        public static string GoodsViewerAction {
            get {
                return ResourceManager.GetString("GoodsViewerAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add to compare.
        /// </summary>
        public static string GoodsViewerAddToCompare {
            get {
                return ResourceManager.GetString("GoodsViewerAddToCompare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Description.
        /// </summary>
        public static string GoodsViewerDescription {
            get {
                return ResourceManager.GetString("GoodsViewerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Discount.
        /// </summary>
        public static string GoodsViewerDiscount {
            get {
                return ResourceManager.GetString("GoodsViewerDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Documents.
        /// </summary>
        public static string GoodsViewerDocuments {
            get {
                return ResourceManager.GetString("GoodsViewerDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Similar items.
        /// </summary>
        public static string GoodsViewerLikeGoods {
            get {
                return ResourceManager.GetString("GoodsViewerLikeGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Name.
        /// </summary>
        public static string GoodsViewerName {
            get {
                return ResourceManager.GetString("GoodsViewerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči News.
        /// </summary>
        public static string GoodsViewerNews {
            get {
                return ResourceManager.GetString("GoodsViewerNews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Product parameters.
        /// </summary>
        public static string GoodsViewerParametersOfGoods {
            get {
                return ResourceManager.GetString("GoodsViewerParametersOfGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Recommended.
        /// </summary>
        public static string GoodsViewerRecommendedGoods {
            get {
                return ResourceManager.GetString("GoodsViewerRecommendedGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Show ({0}).
        /// </summary>
        public static string GoodsViewerShowCompare {
            get {
                return ResourceManager.GetString("GoodsViewerShowCompare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Active.
        /// </summary>
        public static string GoodsViewerUIListActive {
            get {
                return ResourceManager.GetString("GoodsViewerUIListActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Sets up the user interface list status..
        /// </summary>
        public static string GoodsViewerUIListActiveTT {
            get {
                return ResourceManager.GetString("GoodsViewerUIListActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add.
        /// </summary>
        public static string GoodsViewerUIListAddEmpty {
            get {
                return ResourceManager.GetString("GoodsViewerUIListAddEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči UIList Book identification (Control ID) ex: @UIList:btn2_TestBookID@.
        /// </summary>
        public static string GoodsViewerUIListControlID {
            get {
                return ResourceManager.GetString("GoodsViewerUIListControlID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Book identification (a control identifier under which it will be registered in the open protocol)..
        /// </summary>
        public static string GoodsViewerUIListControlIDTT {
            get {
                return ResourceManager.GetString("GoodsViewerUIListControlIDTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči UIList Virtual Path (Opendata path) ex: Áruh Lists / List 2.
        /// </summary>
        public static string GoodsViewerUIListControlVirtualPath {
            get {
                return ResourceManager.GetString("GoodsViewerUIListControlVirtualPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Sets the virtual path - otherwise in the studio it will be displayed directly at the root of the cash register..
        /// </summary>
        public static string GoodsViewerUIListControlVirtualPathTT {
            get {
                return ResourceManager.GetString("GoodsViewerUIListControlVirtualPathTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči UIList Description.
        /// </summary>
        public static string GoodsViewerUIListDescription {
            get {
                return ResourceManager.GetString("GoodsViewerUIListDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Description to be shown to the user whe…OL in the list.
        /// </summary>
        public static string GoodsViewerUIListDescriptionTT {
            get {
                return ResourceManager.GetString("GoodsViewerUIListDescriptionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči UIList Name.
        /// </summary>
        public static string GoodsViewerUIListName {
            get {
                return ResourceManager.GetString("GoodsViewerUIListName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Name to be shown to the user when reproducing th…OL in the list .
        /// </summary>
        public static string GoodsViewerUIListNameTT {
            get {
                return ResourceManager.GetString("GoodsViewerUIListNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči UIList settings.
        /// </summary>
        public static string GoodsViewerUIListTitle {
            get {
                return ResourceManager.GetString("GoodsViewerUIListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Create list only here..UIList not registered in the security list system
        ///could create va….
        /// </summary>
        public static string GoodsViewerUIListWarning01 {
            get {
                return ResourceManager.GetString("GoodsViewerUIListWarning01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can select more than one tag for an item..
        /// </summary>
        public static string GoodsVoTagTT {
            get {
                return ResourceManager.GetString("GoodsVoTagTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči There are no goods available..
        /// </summary>
        public static string GoodsWrapperPickerEmpty {
            get {
                return ResourceManager.GetString("GoodsWrapperPickerEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Loading packaging, please wait....
        /// </summary>
        public static string GoodsWrapperPickerLoading {
            get {
                return ResourceManager.GetString("GoodsWrapperPickerLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči By name or code....
        /// </summary>
        public static string GoodsWrapperPickerSearchPlaceholder {
            get {
                return ResourceManager.GetString("GoodsWrapperPickerSearchPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Select packaging.
        /// </summary>
        public static string GoodsWrapperPickerTitle {
            get {
                return ResourceManager.GetString("GoodsWrapperPickerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Google.
        /// </summary>
        public static string Google {
            get {
                return ResourceManager.GetString("Google", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GoPay.
        /// </summary>
        public static string GoPayName {
            get {
                return ResourceManager.GetString("GoPayName", resourceCulture);
            }
        }

        /// <summary>
        ///    Vyhledá přeložený řetězec, který odpovídá klíči {0} GoPay -&gt; Operation not complete - low resources.
        /// </summary>
        public static string GoPayOperationFailLowResources {
            get {
                return ResourceManager.GetString("GoPayOperationFailLowResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Partial refund.
        /// </summary>
        public static string GoPayOperationPartialRefundState {
            get {
                return ResourceManager.GetString("GoPayOperationPartialRefundState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Partial refund.
        /// </summary>
        public static string GoPayOperationPartialRefundStateDesp {
            get {
                return ResourceManager.GetString("GoPayOperationPartialRefundStateDesp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Partial refund.
        /// </summary>
        public static string GoPayOperationPartialRefundStateTT {
            get {
                return ResourceManager.GetString("GoPayOperationPartialRefundStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Refund for the payment of ID {0} to order ID {1} has been successful.
        /// </summary>
        public static string GoPayOperationRefund {
            get {
                return ResourceManager.GetString("GoPayOperationRefund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Refund for the payment of order number {0} has been successful..
        /// </summary>
        public static string GoPayOperationRefundUserMessage {
            get {
                return ResourceManager.GetString("GoPayOperationRefundUserMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Response timed out..
        /// </summary>
        public static string GoPayOperationTimeouted {
            get {
                return ResourceManager.GetString("GoPayOperationTimeouted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Undefined.
        /// </summary>
        public static string GoPayOperationUnknownState {
            get {
                return ResourceManager.GetString("GoPayOperationUnknownState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Waiting for payment.
        /// </summary>
        public static string GoPayOperationWaitingState {
            get {
                return ResourceManager.GetString("GoPayOperationWaitingState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Payment by card via GoPay.
        /// </summary>
        public static string GoPayPaymentName {
            get {
                return ResourceManager.GetString("GoPayPaymentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GoPay -&gt; News from the bank ({0}-{1}).
        /// </summary>
        public static string GoPaySystemNofityFromBank {
            get {
                return ResourceManager.GetString("GoPaySystemNofityFromBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Go to page.
        /// </summary>
        public static string GoToPageToolTip {
            get {
                return ResourceManager.GetString("GoToPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay.
        /// </summary>
        public static string GPWebpayName {
            get {
                return ResourceManager.GetString("GPWebpayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Operation not complete..
        /// </summary>
        public static string GPWebpayOperationFail {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Operation not complete.
        /// </summary>
        public static string GPWebpayOperationFail11 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Transaction terminated by user.
        /// </summary>
        public static string GPWebpayOperationFail17 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Authorization rejected..
        /// </summary>
        public static string GPWebpayOperationFail18 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Operation not allowed to the merchant from the PVN bank system.
        /// </summary>
        public static string GPWebpayOperationFail20 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Unsuccessful authentication..
        /// </summary>
        public static string GPWebpayOperationFail26 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Error during payment..
        /// </summary>
        public static string GPWebpayOperationFail28 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Operation not complete.
        /// </summary>
        public static string GPWebpayOperationFail30 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay - Operation not complete.
        /// </summary>
        public static string GPWebpayOperationFail31 {
            get {
                return ResourceManager.GetString("GPWebpayOperationFail31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay -  Operation terminated successfully.
        /// </summary>
        public static string GPWebpayOperationOk {
            get {
                return ResourceManager.GetString("GPWebpayOperationOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči GP webpay -  Status unknown.
        /// </summary>
        public static string GPWebpayOperationUnknown {
            get {
                return ResourceManager.GetString("GPWebpayOperationUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Status of the GP webpay operation has not been confirmed. Data cannot be displayed..
        /// </summary>
        public static string GPWebpayOperationUnknownDisp {
            get {
                return ResourceManager.GetString("GPWebpayOperationUnknownDisp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Status is not known (yet)!.
        /// </summary>
        public static string GPWebpayOperationUnknownState {
            get {
                return ResourceManager.GetString("GPWebpayOperationUnknownState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči If the status is not known for a long time, please contact us..
        /// </summary>
        public static string GPWebpayOperationUnknownStateTT {
            get {
                return ResourceManager.GetString("GPWebpayOperationUnknownStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči The status of the GP webpay operation has not been confirmed. It may be a temporary problem, please try again later..
        /// </summary>
        public static string GPWebpayOperationUnknownTT {
            get {
                return ResourceManager.GetString("GPWebpayOperationUnknownTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Nebyla nalezena žádná data.
        /// </summary>
        public static string GridViewEmptyResult {
            get {
                return ResourceManager.GetString("GridViewEmptyResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Group.
        /// </summary>
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Group not found.
        /// </summary>
        public static string GroupNotFound {
            get {
                return ResourceManager.GetString("GroupNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Groups.
        /// </summary>
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Product group label for documents.
        /// </summary>
        public static string GroupsDocuments {
            get {
                return ResourceManager.GetString("GroupsDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can select another product group.
        /// </summary>
        public static string GroupSelectBoxChangeSelectedGroupTT {
            get {
                return ResourceManager.GetString("GroupSelectBoxChangeSelectedGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Select a product group.
        /// </summary>
        public static string GroupSelectBoxSelectGroup {
            get {
                return ResourceManager.GetString("GroupSelectBoxSelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Groups of entities.
        /// </summary>
        public static string GroupsPersons {
            get {
                return ResourceManager.GetString("GroupsPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Group of parameters.
        /// </summary>
        public static string GroupsProps {
            get {
                return ResourceManager.GetString("GroupsProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Groups and goods (big buttons).
        /// </summary>
        public static string GroupsShowTypeBigGroupsAdndGoods {
            get {
                return ResourceManager.GetString("GroupsShowTypeBigGroupsAdndGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči If the button height is more than 0, the buttons will appear auto-sized..
        /// </summary>
        public static string GroupsShowTypeBigGroupsAdndGoodsTT {
            get {
                return ResourceManager.GetString("GroupsShowTypeBigGroupsAdndGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Groups and goods.
        /// </summary>
        public static string GroupsShowTypeGroupsAndGoods {
            get {
                return ResourceManager.GetString("GroupsShowTypeGroupsAndGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Mixed display of goods and goods.
        /// </summary>
        public static string GroupsShowTypeGroupsAndGoodsTT {
            get {
                return ResourceManager.GetString("GroupsShowTypeGroupsAndGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči None.
        /// </summary>
        public static string GroupsShowTypeNone {
            get {
                return ResourceManager.GetString("GroupsShowTypeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Group switch buttons not shown..
        /// </summary>
        public static string GroupsShowTypeNoneTT {
            get {
                return ResourceManager.GetString("GroupsShowTypeNoneTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Goods.
        /// </summary>
        public static string GroupsShowTypeOnlyGoods {
            get {
                return ResourceManager.GetString("GroupsShowTypeOnlyGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Only goods in selected group are displayed..
        /// </summary>
        public static string GroupsShowTypeOnlyGoodsTT {
            get {
                return ResourceManager.GetString("GroupsShowTypeOnlyGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Groups.
        /// </summary>
        public static string GroupsShowTypeOnlyGroups {
            get {
                return ResourceManager.GetString("GroupsShowTypeOnlyGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Only groups are shown; outside the opened groups, only the unassigned good are shown..
        /// </summary>
        public static string GroupsShowTypeOnlyGroupsTT {
            get {
                return ResourceManager.GetString("GroupsShowTypeOnlyGroupsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Half.
        /// </summary>
        public static string HalfQuantityUnit {
            get {
                return ResourceManager.GetString("HalfQuantityUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Help.
        /// </summary>
        public static string HelpLinkTitle {
            get {
                return ResourceManager.GetString("HelpLinkTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can also specify the system user&apos;s guide.
        /// </summary>
        public static string HelpLinkTT {
            get {
                return ResourceManager.GetString("HelpLinkTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči When making any change, this banner will appear again and must be hidden again..
        /// </summary>
        public static string HideBannerAboutQrCodesAtOfficeInformationChangeAfterReloadPage {
            get {
                return ResourceManager.GetString("HideBannerAboutQrCodesAtOfficeInformationChangeAfterReloadPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči VAT ID.
        /// </summary>
        public static string IcDph {
            get {
                return ResourceManager.GetString("IcDph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Identification Number.
        /// </summary>
        public static string Ico {
            get {
                return ResourceManager.GetString("Ico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Refering to Institute of Health of MZ ČR registration number: .
        /// </summary>
        public static string ICSBL {
            get {
                return ResourceManager.GetString("ICSBL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči ID.
        /// </summary>
        public static string Ident {
            get {
                return ResourceManager.GetString("Ident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Orders will be searched according to the state of the work shift done in cash desk you are logged in..
        /// </summary>
        public static string SaleSettingsStoreScopeTT {
            get {
                return ResourceManager.GetString("SaleSettingsStoreScopeTT", resourceCulture);
            }
        }

        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Enable sale tips.
        /// </summary>
        public static string SaleSettingsTipEnable {
            get {
                return ResourceManager.GetString("SaleSettingsTipEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči When enabled, a tip amount is automatically added as a payment line when the sale is closed..
        /// </summary>
        public static string SaleSettingsTipEnableTT {
            get {
                return ResourceManager.GetString("SaleSettingsTipEnableTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Sale tips.
        /// </summary>
        public static string SaleSettingsTipSection {
            get {
                return ResourceManager.GetString("SaleSettingsTipSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Cash desk.
        /// </summary>
        public static string TipCashDeskSection {
            get {
                return ResourceManager.GetString("TipCashDeskSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add rule.
        /// </summary>
        public static string TipRulesAddRule {
            get {
                return ResourceManager.GetString("TipRulesAddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči New tip rule.
        /// </summary>
        public static string TipRulesAddRuleDialogTitle {
            get {
                return ResourceManager.GetString("TipRulesAddRuleDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Add a new tip rule of any supported type..
        /// </summary>
        public static string TipRulesAddRuleTT {
            get {
                return ResourceManager.GetString("TipRulesAddRuleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Round the calculated tip up to the nearest whole unit when checked..
        /// </summary>
        public static string TipRulesColumnRound {
            get {
                return ResourceManager.GetString("TipRulesColumnRound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Type.
        /// </summary>
        public static string TipRulesColumnType {
            get {
                return ResourceManager.GetString("TipRulesColumnType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Value.
        /// </summary>
        public static string TipRulesColumnValue {
            get {
                return ResourceManager.GetString("TipRulesColumnValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči No tip rules are configured..
        /// </summary>
        public static string TipRulesEmptyNote {
            get {
                return ResourceManager.GetString("TipRulesEmptyNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Move the selected tip rule down in priority..
        /// </summary>
        public static string TipRulesMoveDownTT {
            get {
                return ResourceManager.GetString("TipRulesMoveDownTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Move the selected tip rule up in priority..
        /// </summary>
        public static string TipRulesMoveUpTT {
            get {
                return ResourceManager.GetString("TipRulesMoveUpTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči No tip.
        /// </summary>
        public static string TipRulesNewNone {
            get {
                return ResourceManager.GetString("TipRulesNewNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Always records a zero-value tip, useful for explicitly disabling tipping in some flows..
        /// </summary>
        public static string TipRulesNewNoneDesc {
            get {
                return ResourceManager.GetString("TipRulesNewNoneDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Percentage of sale.
        /// </summary>
        public static string TipRulesNewPercentage {
            get {
                return ResourceManager.GetString("TipRulesNewPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Computes the tip as a percentage of the order&apos;s top-level selling price..
        /// </summary>
        public static string TipRulesNewPercentageDesc {
            get {
                return ResourceManager.GetString("TipRulesNewPercentageDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Fixed amount.
        /// </summary>
        public static string TipRulesNewValue {
            get {
                return ResourceManager.GetString("TipRulesNewValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Always records the same configured amount, tax-free..
        /// </summary>
        public static string TipRulesNewValueDesc {
            get {
                return ResourceManager.GetString("TipRulesNewValueDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Cash desk currency screen is missing the name and the code.
        /// </summary>
        public static string TipRulesNoCurrencyWarning {
            get {
                return ResourceManager.GetString("TipRulesNoCurrencyWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Preview.
        /// </summary>
        public static string TipRulesPreview {
            get {
                return ResourceManager.GetString("TipRulesPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Recalculate the preview against the currently typed order total and cash desk.
        /// </summary>
        public static string TipRulesRefreshPreviewTT {
            get {
                return ResourceManager.GetString("TipRulesRefreshPreviewTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Reset defaults.
        /// </summary>
        public static string TipRulesResetDefaults {
            get {
                return ResourceManager.GetString("TipRulesResetDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči This will replace all tip rules with the default rules (No tip, 5 percent, 20 percent). Continue?.
        /// </summary>
        public static string TipRulesResetDefaultsConfirm {
            get {
                return ResourceManager.GetString("TipRulesResetDefaultsConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Replace the saved list with the three default tip rules..
        /// </summary>
        public static string TipRulesResetDefaultsTT {
            get {
                return ResourceManager.GetString("TipRulesResetDefaultsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Tip rules.
        /// </summary>
        public static string TipRulesSectionTitle {
            get {
                return ResourceManager.GetString("TipRulesSectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Pokladna.
        /// </summary>
        public static string lorviToPokladnaAppName {
            get {
                return ResourceManager.GetString("lorviToPokladnaAppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Pokladna.
        /// </summary>
        public static string lorviToPokladnaAppShortName {
            get {
                return ResourceManager.GetString("lorviToPokladnaAppShortName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Store requested for import of the catalog is not found in the DB..
        /// </summary>
        public static string ImportCataloqueStoreNotFound {
            get {
                return ResourceManager.GetString("ImportCataloqueStoreNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči No status change..
        /// </summary>
        public static string ImportChangeStateActionNoStateChange {
            get {
                return ResourceManager.GetString("ImportChangeStateActionNoStateChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči You can&apos;t create a customer/supplier with this import (Import own account)..
        /// </summary>
        public static string ImportCompanyImportOwnAccountMessage {
            get {
                return ResourceManager.GetString("ImportCompanyImportOwnAccountMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Import own account.
        /// </summary>
        public static string ImportCompanyImportOwnAccountTitle {
            get {
                return ResourceManager.GetString("ImportCompanyImportOwnAccountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Import company data ICO:{0}&lt;BR/&gt;
        ///        ID:&apos;{1}&apos;&lt;BR/&gt;
        ///        Name&apos;{2}&apos;&lt;BR/&gt;
        ///        It is own account. This action can not be executed!.
        /// </summary>
        public static string ImportCompanyImportOwnAccountWarning {
            get {
                return ResourceManager.GetString("ImportCompanyImportOwnAccountWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Products imported successfully, {0} product imported (from {1} newly created)..
        /// </summary>
        public static string ImportCsvGoodsSuccessful {
            get {
                return ResourceManager.GetString("ImportCsvGoodsSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Products imported successfully, transform to xml to do import..
        /// </summary>
        public static string ImportCsvGoodsSuccessfulTransformToXml {
            get {
                return ResourceManager.GetString("ImportCsvGoodsSuccessfulTransformToXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Failed to delete connected external system {0}.
        /// </summary>
        public static string ImportDevicesCannotBeDeleted {
            get {
                return ResourceManager.GetString("ImportDevicesCannotBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Financial record not found or no status change..
        /// </summary>
        public static string ImportFinPaperNoStateChange {
            get {
                return ResourceManager.GetString("ImportFinPaperNoStateChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči lorviTo - Global settings.
        /// </summary>
        public static string ImportGlobalSettings {
            get {
                return ResourceManager.GetString("ImportGlobalSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Error during import of products from csv file..
        /// </summary>
        public static string ImportGoodsFromCsvImportFiled {
            get {
                return ResourceManager.GetString("ImportGoodsFromCsvImportFiled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Interactive products import from CSV..
        /// </summary>
        public static string ImportGoodsFromCsvJobTitle {
            get {
                return ResourceManager.GetString("ImportGoodsFromCsvJobTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Import can&apos;t be performed. XPath SemiStruct required missing column(s){0}..
        /// </summary>
        public static string ImportGoodsFromCsvUnsupportedXPathMissingCollumn {
            get {
                return ResourceManager.GetString("ImportGoodsFromCsvUnsupportedXPathMissingCollumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, který odpovídá klíči Import can&apos;t be performed. XPath SemiStruct required missing column ItemNo..
        /// </summary>
        public static string ImportGoodsFromCsvUnsupportedXPathMissingItemNo {
            get {
                return ResourceManager.GetString("ImportGoodsFromCsvUnsupportedXPathMissingItemNo", resourceCulture);
            }
        }
    }
}
