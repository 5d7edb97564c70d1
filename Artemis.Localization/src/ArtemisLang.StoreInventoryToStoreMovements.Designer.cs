namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {

        public static string StoreInventoryEditDownloadXml
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditDownloadXml", resourceCulture);
            }
        }

        public static string StoreInventoryEditDownloadXmlTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditDownloadXmlTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditExportDesc
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditExportDesc", resourceCulture);
            }
        }

        public static string StoreInventoryEditExportSelectType
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditExportSelectType", resourceCulture);
            }
        }

        public static string StoreInventoryEditExportTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditExportTitle", resourceCulture);
            }
        }

        public static string StoreInventoryEditExportWithInventedItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditExportWithInventedItems", resourceCulture);
            }
        }

        public static string StoreInventoryEditGoodsIsActualyInInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditGoodsIsActualyInInventory", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryDate
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryDate", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryDateTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryDateTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryGoodsAdded
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryGoodsAdded", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryNotFound
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryNotFound", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryQuantityReloaeded
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryQuantityReloaeded", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryType
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryType", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryTypeAllStoreGoods
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryTypeAllStoreGoods", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryTypeOnlyGoods
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryTypeOnlyGoods", resourceCulture);
            }
        }

        public static string StoreInventoryEditInventoryTypeTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditInventoryTypeTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditNotExistRecordInInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditNotExistRecordInInventory", resourceCulture);
            }
        }

        public static string StoreInventoryEditNotSelectedGoodsToAddToInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditNotSelectedGoodsToAddToInventory", resourceCulture);
            }
        }

        public static string StoreInventoryEditOutputOnlyDifferenceItens
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditOutputOnlyDifferenceItens", resourceCulture);
            }
        }

        public static string StoreInventoryEditOutputWithInventedItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditOutputWithInventedItems", resourceCulture);
            }
        }

        public static string StoreInventoryEditPaperIsLocked
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditPaperIsLocked", resourceCulture);
            }
        }

        public static string StoreInventoryEditPaperIsLockedForEdit
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditPaperIsLockedForEdit", resourceCulture);
            }
        }

        public static string StoreInventoryEditPrintInventoryTool
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditPrintInventoryTool", resourceCulture);
            }
        }

        public static string StoreInventoryEditPrintInventoryToolTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditPrintInventoryToolTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditPrintInventoryTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditPrintInventoryTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndCloseInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndCloseInventory", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndCloseInventoryConfirmQ
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndCloseInventoryConfirmQ", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndCloseInventoryTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndCloseInventoryTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndSetControlState
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndSetControlState", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndSetControlStateTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndSetControlStateTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndShowStats
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndShowStats", resourceCulture);
            }
        }

        public static string StoreInventoryEditSaveAndShowStatsTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSaveAndShowStatsTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditSelectInventoryOutputTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSelectInventoryOutputTitle", resourceCulture);
            }
        }

        public static string StoreInventoryEditSendToDeviceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditSendToDeviceTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditShowEditInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditShowEditInventory", resourceCulture);
            }
        }

        public static string StoreInventoryEditShowEditInventoryTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditShowEditInventoryTT", resourceCulture);
            }
        }

        public static string StoreInventoryEditStorePapers
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditStorePapers", resourceCulture);
            }
        }

        public static string StoreInventoryEditStorePapersTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEditStorePapersTT", resourceCulture);
            }
        }

        public static string StoreInventoryEdittSelectInventoryTypeToInsert
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryEdittSelectInventoryTypeToInsert", resourceCulture);
            }
        }

        public static string StoreInventoryItemsImportFileFromCSVTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryItemsImportFileFromCSVTT", resourceCulture);
            }
        }

        public static string StoreInventoryItemsQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryItemsQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryItemsQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryItemsQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventorypaperInventoryByPlace
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventorypaperInventoryByPlace", resourceCulture);
            }
        }

        public static string StoreInventorypaperInventoryByPlaceDesc
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventorypaperInventoryByPlaceDesc", resourceCulture);
            }
        }

        public static string StoreInventoryPapers
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapers", resourceCulture);
            }
        }

        public static string StoreInventoryPapersBackToStoreTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersBackToStoreTT", resourceCulture);
            }
        }

        public static string StoreInventoryPapersNewInventoryTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersNewInventoryTT", resourceCulture);
            }
        }

        public static string StoreInventoryPapersNewInventure
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersNewInventure", resourceCulture);
            }
        }

        public static string StoreInventoryPapersQuickInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersQuickInventory", resourceCulture);
            }
        }

        public static string StoreInventoryPapersQuickInventoryTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersQuickInventoryTT", resourceCulture);
            }
        }

        public static string StoreInventoryPapersTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPapersTT", resourceCulture);
            }
        }

        public static string StoreInventoryPartRecordQuantityInOpenBottleTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPartRecordQuantityInOpenBottleTT", resourceCulture);
            }
        }

        public static string StoreInventoryPartRecordRemoveTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPartRecordRemoveTT", resourceCulture);
            }
        }

        public static string StoreInventoryPrinter
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinter", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterChangeColumnOrder
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterChangeColumnOrder", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterDefaultOutput
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterDefaultOutput", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterDeleteOutputSuccess
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterDeleteOutputSuccess", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterDeleteQ
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterDeleteQ", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterDeleteTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterDeleteTT", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterEmptyOutputName
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterEmptyOutputName", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterOutputSettings
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterOutputSettings", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterSaveOputputTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterSaveOputputTitle", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterSelectAnyColVisible
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterSelectAnyColVisible", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterShowedColumns
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterShowedColumns", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterTitle", resourceCulture);
            }
        }

        public static string StoreInventoryPrinterTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrinterTT", resourceCulture);
            }
        }

        public static string StoreInventoryPrintPaperQ
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryPrintPaperQ", resourceCulture);
            }
        }

        public static string StoreInventoryRecordAddCustomQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordAddCustomQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryRecordAddCustomQuantityPlaceholder
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordAddCustomQuantityPlaceholder", resourceCulture);
            }
        }

        public static string StoreInventoryRecordAddCustomQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordAddCustomQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordChangeBottleType
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordChangeBottleType", resourceCulture);
            }
        }

        public static string StoreInventoryRecordChangeBottleTypeTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordChangeBottleTypeTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordCustomQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordCustomQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryRecordFullBottleItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordFullBottleItems", resourceCulture);
            }
        }

        public static string StoreInventoryRecordFullItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordFullItems", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenAddNew
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenAddNew", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenAddNewTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenAddNewTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenBottleImageFillTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenBottleImageFillTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenBottleItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenBottleItems", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenCustomQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenCustomQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenItems
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenItems", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenItemsSum
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenItemsSum", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenShowHalfQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenShowHalfQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenShowNextOpenTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenShowNextOpenTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenShowPreviusOpenTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenShowPreviusOpenTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenShowQuarterQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenShowQuarterQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordOpenShowThreeQuarterQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordOpenShowThreeQuarterQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventoryRecordQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryRecordQuantityPlaceHolder
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordQuantityPlaceHolder", resourceCulture);
            }
        }

        public static string StoreInventoryRecordSelectModelToFill
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryRecordSelectModelToFill", resourceCulture);
            }
        }

        public static string StoreInventoryResultAllInventedGoodsInInventoryTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultAllInventedGoodsInInventoryTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultBottleNotOpenMsg
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultBottleNotOpenMsg", resourceCulture);
            }
        }

        public static string StoreInventoryResultBottleWrongOpenMsg
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultBottleWrongOpenMsg", resourceCulture);
            }
        }

        public static string StoreInventoryResultinventedGoods
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultinventedGoods", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsDifference
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsDifference", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsIncomeTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsIncomeTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsIncomeTitleClosed
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsIncomeTitleClosed", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsInInventoryTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsInInventoryTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsNotInInventoryTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsNotInInventoryTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsOutcomeTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsOutcomeTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsOutcomeTitleClosed
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsOutcomeTitleClosed", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsRawGoodsIncome
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsRawGoodsIncome", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedGoodsRawGoodsOutcome
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedGoodsRawGoodsOutcome", resourceCulture);
            }
        }

        public static string StoreInventoryResultinventedGoodsTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultinventedGoodsTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultinventedRawmaterials
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultinventedRawmaterials", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventedRawMaterialsNotInInventoryTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventedRawMaterialsNotInInventoryTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultinventedRawmaterialsTitle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultinventedRawmaterialsTitle", resourceCulture);
            }
        }

        public static string StoreInventoryResultInventoryHasNotAnyRecords
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInventoryHasNotAnyRecords", resourceCulture);
            }
        }

        public static string StoreInventoryResultInvStorePrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInvStorePrice", resourceCulture);
            }
        }

        public static string StoreInventoryResultInvStorePriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultInvStorePriceTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultPrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultPrice", resourceCulture);
            }
        }

        public static string StoreInventoryResultPriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultPriceTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultQuantityLoaded
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultQuantityLoaded", resourceCulture);
            }
        }

        public static string StoreInventoryResultRawMaterialNotOkMsg
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRawMaterialNotOkMsg", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsInventCheckedRawMaterials
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsInventCheckedRawMaterials", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsInventCheckedRawMaterialsTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsInventCheckedRawMaterialsTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsInventCheckItemTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsInventCheckItemTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsNotSelectedAnyRawMaterial
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsNotSelectedAnyRawMaterial", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsRawMaterialIsInInventory
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsRawMaterialIsInInventory", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalPriceMinus
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalPriceMinus", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalPriceMinusTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalPriceMinusTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalPricePlus
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalPricePlus", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalPricePlusTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalPricePlusTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePrice", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePriceMinus
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePriceMinus", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePriceMinusTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePriceMinusTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePricePlus
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePricePlus", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePricePlusTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePricePlusTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRecordsTotalStorePriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRecordsTotalStorePriceTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRefreshListTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRefreshListTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultRefresListAfterOpenBottle
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultRefresListAfterOpenBottle", resourceCulture);
            }
        }

        public static string StoreInventoryResultStorePrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStorePrice", resourceCulture);
            }
        }

        public static string StoreInventoryResultStorePriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStorePriceTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultStoreQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStoreQuantity", resourceCulture);
            }
        }

        public static string StoreInventoryResultStoreQuantityDiff
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStoreQuantityDiff", resourceCulture);
            }
        }

        public static string StoreInventoryResultStoreQuantityDiffTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStoreQuantityDiffTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultStoreQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultStoreQuantityTT", resourceCulture);
            }
        }

        public static string StoreInventoryResultSurplusMsg
        {
            get
            {
                return ResourceManager.GetString(@"StoreInventoryResultSurplusMsg", resourceCulture);
            }
        }

        public static string StoreMktOrders
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktOrders", resourceCulture);
            }
        }

        public static string StoreMktOrdersbackToFins
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktOrdersbackToFins", resourceCulture);
            }
        }

        public static string StoreMktOrdersbackToFinsTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktOrdersbackToFinsTT", resourceCulture);
            }
        }

        public static string StoreMktOrdersTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktOrdersTT", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityNotOut
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityNotOut", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityNotOutTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityNotOutTT", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityOut
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityOut", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityOutTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityOutTT", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityPrinted
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityPrinted", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityPrintedStorno
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityPrintedStorno", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityPrintedStornoTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityPrintedStornoTT", resourceCulture);
            }
        }

        public static string StoreMktPaperItemsQuantityPrintedTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPaperItemsQuantityPrintedTT", resourceCulture);
            }
        }

        public static string StoreMktPapers
        {
            get
            {
                return ResourceManager.GetString(@"StoreMktPapers", resourceCulture);
            }
        }

        public static string StoreMovementsDph
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsDph", resourceCulture);
            }
        }

        public static string StoreMovementsEndStorePrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsEndStorePrice", resourceCulture);
            }
        }

        public static string StoreMovementsEndStorePriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsEndStorePriceTT", resourceCulture);
            }
        }

        public static string StoreMovementsEndStoreQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsEndStoreQuantity", resourceCulture);
            }
        }

        public static string StoreMovementsEndStoreQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsEndStoreQuantityTT", resourceCulture);
            }
        }

        public static string StoreMovementsGenerated
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsGenerated", resourceCulture);
            }
        }

        public static string StoreMovementsGoodsActualStorePrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsGoodsActualStorePrice", resourceCulture);
            }
        }

        public static string StoreMovementsGoodsActualStorePriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsGoodsActualStorePriceTT", resourceCulture);
            }
        }

        public static string StoreMovementsIncomeQuant
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsIncomeQuant", resourceCulture);
            }
        }

        public static string StoreMovementsIncomeQuantTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsIncomeQuantTT", resourceCulture);
            }
        }

        public static string StoreMovementsIncomeTotalprice
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsIncomeTotalprice", resourceCulture);
            }
        }

        public static string StoreMovementsIncomeTotalpriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsIncomeTotalpriceTT", resourceCulture);
            }
        }

        public static string StoreMovementsItemsShowPaperContacts
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsItemsShowPaperContacts", resourceCulture);
            }
        }

        public static string StoreMovementsItemsShowPaperContactsTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsItemsShowPaperContactsTT", resourceCulture);
            }
        }

        public static string StoreMovementsListDate
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListDate", resourceCulture);
            }
        }

        public static string StoreMovementsListDateTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListDateTT", resourceCulture);
            }
        }

        public static string StoreMovementsListOldStoPrice
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListOldStoPrice", resourceCulture);
            }
        }

        public static string StoreMovementsListOldStoPriceTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListOldStoPriceTT", resourceCulture);
            }
        }

        public static string StoreMovementsListOldStoQuantity
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListOldStoQuantity", resourceCulture);
            }
        }

        public static string StoreMovementsListOldStoQuantityTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListOldStoQuantityTT", resourceCulture);
            }
        }

        public static string StoreMovementsListPaperKind
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListPaperKind", resourceCulture);
            }
        }

        public static string StoreMovementsListPaperKindTT
        {
            get
            {
                return ResourceManager.GetString(@"StoreMovementsListPaperKindTT", resourceCulture);
            }
        }
    }
}
