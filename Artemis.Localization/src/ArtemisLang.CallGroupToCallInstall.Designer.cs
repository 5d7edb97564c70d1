namespace Artemis.Localization {
    public partial class ArtemisLang {

        public static string CallGroupEdiOrderChildGroups {
            get {
                return ResourceManager.GetString("CallGroupEdiOrderChildGroups", resourceCulture);
            }
        }

        public static string CallGroupEditAllChangedGoodsForTypes {
            get {
                return ResourceManager.GetString("CallGroupEditAllChangedGoodsForTypes", resourceCulture);
            }
        }

        public static string CallGroupEditAllowCustomerAccess {
            get {
                return ResourceManager.GetString("CallGroupEditAllowCustomerAccess", resourceCulture);
            }
        }

        public static string CallGroupEditAllowCustomerAccessTT {
            get {
                return ResourceManager.GetString("CallGroupEditAllowCustomerAccessTT", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedCustomerActions {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedCustomerActions", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedCustomerActionsTT {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedCustomerActionsTT", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedPrinters {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedPrinters", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedPrintersTT {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedPrintersTT", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedTerminals {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedTerminals", resourceCulture);
            }
        }

        public static string CallGroupEditAllowedTerminalsTT {
            get {
                return ResourceManager.GetString("CallGroupEditAllowedTerminalsTT", resourceCulture);
            }
        }

        public static string CallGroupEditAnyChangeGoodsForType {
            get {
                return ResourceManager.GetString("CallGroupEditAnyChangeGoodsForType", resourceCulture);
            }
        }

        public static string CallGroupEditAutoOpenPropsPanel {
            get {
                return ResourceManager.GetString("CallGroupEditAutoOpenPropsPanel", resourceCulture);
            }
        }

        public static string CallGroupEditAutoOpenPropsPanelTT {
            get {
                return ResourceManager.GetString("CallGroupEditAutoOpenPropsPanelTT", resourceCulture);
            }
        }

        public static string CallGroupEditCancelDefaultImageFromGallery {
            get {
                return ResourceManager.GetString("CallGroupEditCancelDefaultImageFromGallery", resourceCulture);
            }
        }

        public static string CallGroupEditCancelDefaultImageFromGalleryTT {
            get {
                return ResourceManager.GetString("CallGroupEditCancelDefaultImageFromGalleryTT", resourceCulture);
            }
        }

        public static string CallGroupEditChangeColroForGoodsInGroup {
            get {
                return ResourceManager.GetString("CallGroupEditChangeColroForGoodsInGroup", resourceCulture);
            }
        }

        public static string CallGroupEditChangeColroForGoodsInGroupTT {
            get {
                return ResourceManager.GetString("CallGroupEditChangeColroForGoodsInGroupTT", resourceCulture);
            }
        }

        public static string CallGroupEditChangedGoodsTypesErrTitle {
            get {
                return ResourceManager.GetString("CallGroupEditChangedGoodsTypesErrTitle", resourceCulture);
            }
        }

        public static string CallGroupEditChangedGoodsTypesSuccTitle {
            get {
                return ResourceManager.GetString("CallGroupEditChangedGoodsTypesSuccTitle", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsType {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsType", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsTypeChange {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsTypeChange", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsTypeChangeQ {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsTypeChangeQ", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsTypeInSubcategory {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsTypeInSubcategory", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsTypeInSubcategoryTT {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsTypeInSubcategoryTT", resourceCulture);
            }
        }

        public static string CallGroupEditChangeGoodsTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditChangeGoodsTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditChangeLyonessSegmentNo {
            get {
                return ResourceManager.GetString("CallGroupEditChangeLyonessSegmentNo", resourceCulture);
            }
        }

        public static string CallGroupEditChangeLyonessSegmentNoMsg {
            get {
                return ResourceManager.GetString("CallGroupEditChangeLyonessSegmentNoMsg", resourceCulture);
            }
        }

        public static string CallGroupEditChangeLyonessSegmentNoQ {
            get {
                return ResourceManager.GetString("CallGroupEditChangeLyonessSegmentNoQ", resourceCulture);
            }
        }

        public static string CallGroupEditChangeLyonessSegmentNoTT {
            get {
                return ResourceManager.GetString("CallGroupEditChangeLyonessSegmentNoTT", resourceCulture);
            }
        }

        public static string CallGroupEditChangeSettingsForGoodsInGroup {
            get {
                return ResourceManager.GetString("CallGroupEditChangeSettingsForGoodsInGroup", resourceCulture);
            }
        }

        public static string CallGroupEditChangeSettingsForGoodsInGroupTT {
            get {
                return ResourceManager.GetString("CallGroupEditChangeSettingsForGoodsInGroupTT", resourceCulture);
            }
        }

        public static string CallGroupEditCode {
            get {
                return ResourceManager.GetString("CallGroupEditCode", resourceCulture);
            }
        }

        public static string CallGroupEditColor {
            get {
                return ResourceManager.GetString("CallGroupEditColor", resourceCulture);
            }
        }

        public static string CallGroupEditColorTT {
            get {
                return ResourceManager.GetString("CallGroupEditColorTT", resourceCulture);
            }
        }

        public static string CallGroupEditColorWeb {
            get {
                return ResourceManager.GetString("CallGroupEditColorWeb", resourceCulture);
            }
        }

        public static string CallGroupEditColorWebTT {
            get {
                return ResourceManager.GetString("CallGroupEditColorWebTT", resourceCulture);
            }
        }

        public static string CallGroupEditConsolidateGoodsDPH {
            get {
                return ResourceManager.GetString("CallGroupEditConsolidateGoodsDPH", resourceCulture);
            }
        }

        public static string CallGroupEditConsolidateGoodsDPHQ {
            get {
                return ResourceManager.GetString("CallGroupEditConsolidateGoodsDPHQ", resourceCulture);
            }
        }

        public static string CallGroupEditConsolidateGoodsDPHTT {
            get {
                return ResourceManager.GetString("CallGroupEditConsolidateGoodsDPHTT", resourceCulture);
            }
        }

        public static string CallGroupEditCzOrderChangeVatType {
            get {
                return ResourceManager.GetString("CallGroupEditCzOrderChangeVatType", resourceCulture);
            }
        }

        public static string CallGroupEditCzOrderChangeVatTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditCzOrderChangeVatTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditCzOrderDphType {
            get {
                return ResourceManager.GetString("CallGroupEditCzOrderDphType", resourceCulture);
            }
        }

        public static string CallGroupEditCzOrderDphTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditCzOrderDphTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultGoodsImage {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultGoodsImage", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultGoodsImageCustom {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultGoodsImageCustom", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultGoodsImageDesc {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultGoodsImageDesc", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultGoodsImageFromGallery {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultGoodsImageFromGallery", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultImageIsOnlyPreview {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultImageIsOnlyPreview", resourceCulture);
            }
        }

        public static string CallGroupEditDefaultImageIsOnlyPreviewTT {
            get {
                return ResourceManager.GetString("CallGroupEditDefaultImageIsOnlyPreviewTT", resourceCulture);
            }
        }

        public static string CallGroupEditDeleteGroupInDeliveryMenu {
            get {
                return ResourceManager.GetString("CallGroupEditDeleteGroupInDeliveryMenu", resourceCulture);
            }
        }

        public static string CallGroupEditDeleteGroupInMenu {
            get {
                return ResourceManager.GetString("CallGroupEditDeleteGroupInMenu", resourceCulture);
            }
        }

        public static string CallGroupEditDeliveryVatChange {
            get {
                return ResourceManager.GetString("CallGroupEditDeliveryVatChange", resourceCulture);
            }
        }

        public static string CallGroupEditDeliveryVatChangeSetQ {
            get {
                return ResourceManager.GetString("CallGroupEditDeliveryVatChangeSetQ", resourceCulture);
            }
        }

        public static string CallGroupEditDeliveryVatChangeSetTT {
            get {
                return ResourceManager.GetString("CallGroupEditDeliveryVatChangeSetTT", resourceCulture);
            }
        }

        public static string CallGroupEditDeliveryVatChangeTT {
            get {
                return ResourceManager.GetString("CallGroupEditDeliveryVatChangeTT", resourceCulture);
            }
        }

        public static string CallGroupEditDescription {
            get {
                return ResourceManager.GetString("CallGroupEditDescription", resourceCulture);
            }
        }

        public static string CallGroupEditEnablePrepayedOrder {
            get {
                return ResourceManager.GetString("CallGroupEditEnablePrepayedOrder", resourceCulture);
            }
        }

        public static string CallGroupEditEnablePrepayedOrderTT {
            get {
                return ResourceManager.GetString("CallGroupEditEnablePrepayedOrderTT", resourceCulture);
            }
        }

        public static string CallGroupEditFiskalPintersAsBonPrinters {
            get {
                return ResourceManager.GetString("CallGroupEditFiskalPintersAsBonPrinters", resourceCulture);
            }
        }

        public static string CallGroupEditGoodsOrderType {
            get {
                return ResourceManager.GetString("CallGroupEditGoodsOrderType", resourceCulture);
            }
        }

        public static string CallGroupEditGoodsOrderTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditGoodsOrderTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditGoodsVatChangedToValue {
            get {
                return ResourceManager.GetString("CallGroupEditGoodsVatChangedToValue", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoods {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoods", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsAuto {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsAuto", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsGroup {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsGroup", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsNames {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsNames", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsNamesTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsNamesTT", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsNoGroup {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsNoGroup", resourceCulture);
            }
        }

        public static string CallGroupEditGroupGoodsTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupGoodsTT", resourceCulture);
            }
        }

        public static string CallGroupEditGroupHideIfClose {
            get {
                return ResourceManager.GetString("CallGroupEditGroupHideIfClose", resourceCulture);
            }
        }

        public static string CallGroupEditGroupHideIfCloseTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupHideIfCloseTT", resourceCulture);
            }
        }

        public static string CallGroupEditGroupHidePublicGroup {
            get {
                return ResourceManager.GetString("CallGroupEditGroupHidePublicGroup", resourceCulture);
            }
        }

        public static string CallGroupEditGroupHidePublicGroupTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupHidePublicGroupTT", resourceCulture);
            }
        }

        public static string CallGroupEditGroupNotAvaibleGroup {
            get {
                return ResourceManager.GetString("CallGroupEditGroupNotAvaibleGroup", resourceCulture);
            }
        }

        public static string CallGroupEditGroupNotAvaibleGroupTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupNotAvaibleGroupTT", resourceCulture);
            }
        }

        public static string CallGroupEditGroupTableVisible {
            get {
                return ResourceManager.GetString("CallGroupEditGroupTableVisible", resourceCulture);
            }
        }

        public static string CallGroupEditGroupTableVisibleTT {
            get {
                return ResourceManager.GetString("CallGroupEditGroupTableVisibleTT", resourceCulture);
            }
        }

        public static string CallGroupEditGrupChangeGoodsTypes {
            get {
                return ResourceManager.GetString("CallGroupEditGrupChangeGoodsTypes", resourceCulture);
            }
        }

        public static string CallGroupEditHalfQuantityAsFull {
            get {
                return ResourceManager.GetString("CallGroupEditHalfQuantityAsFull", resourceCulture);
            }
        }

        public static string CallGroupEditHalfQuantityAsFullTT {
            get {
                return ResourceManager.GetString("CallGroupEditHalfQuantityAsFullTT", resourceCulture);
            }
        }

        public static string CallGroupEdithidePayedOrdersAtTable {
            get {
                return ResourceManager.GetString("CallGroupEdithidePayedOrdersAtTable", resourceCulture);
            }
        }

        public static string CallGroupEdithidePayedOrdersAtTableTT {
            get {
                return ResourceManager.GetString("CallGroupEdithidePayedOrdersAtTableTT", resourceCulture);
            }
        }

        public static string CallGroupEdithideSearchGoodsAtTable {
            get {
                return ResourceManager.GetString("CallGroupEdithideSearchGoodsAtTable", resourceCulture);
            }
        }

        public static string CallGroupEdithideSearchGoodsAtTableTT {
            get {
                return ResourceManager.GetString("CallGroupEdithideSearchGoodsAtTableTT", resourceCulture);
            }
        }

        public static string CallGroupEdithideSearchGoodsOnlyGroupAtTable {
            get {
                return ResourceManager.GetString("CallGroupEdithideSearchGoodsOnlyGroupAtTable", resourceCulture);
            }
        }

        public static string CallGroupEdithideSearchGoodsOnlyGroupAtTableTT {
            get {
                return ResourceManager.GetString("CallGroupEdithideSearchGoodsOnlyGroupAtTableTT", resourceCulture);
            }
        }

        public static string CallGroupEditImagesUpload {
            get {
                return ResourceManager.GetString("CallGroupEditImagesUpload", resourceCulture);
            }
        }

        public static string CallGroupEditImagesUploadTT {
            get {
                return ResourceManager.GetString("CallGroupEditImagesUploadTT", resourceCulture);
            }
        }

        public static string CallGroupEditIncludeStatistics {
            get {
                return ResourceManager.GetString("CallGroupEditIncludeStatistics", resourceCulture);
            }
        }

        public static string CallGroupEditIncludeStatisticsTT {
            get {
                return ResourceManager.GetString("CallGroupEditIncludeStatisticsTT", resourceCulture);
            }
        }

        public static string CallGroupEditJoinedGroups {
            get {
                return ResourceManager.GetString("CallGroupEditJoinedGroups", resourceCulture);
            }
        }

        public static string CallGroupEditJoinedGroupsAddTT {
            get {
                return ResourceManager.GetString("CallGroupEditJoinedGroupsAddTT", resourceCulture);
            }
        }

        public static string CallGroupEditJoinedGroupsPath {
            get {
                return ResourceManager.GetString("CallGroupEditJoinedGroupsPath", resourceCulture);
            }
        }

        public static string CallGroupEditJoinedGroupsPathRemoveTT {
            get {
                return ResourceManager.GetString("CallGroupEditJoinedGroupsPathRemoveTT", resourceCulture);
            }
        }

        public static string CallGroupEditJoinedGroupsTT {
            get {
                return ResourceManager.GetString("CallGroupEditJoinedGroupsTT", resourceCulture);
            }
        }

        public static string CallGroupEditJoinGoods {
            get {
                return ResourceManager.GetString("CallGroupEditJoinGoods", resourceCulture);
            }
        }

        public static string CallGroupEditJoinGoodsTT {
            get {
                return ResourceManager.GetString("CallGroupEditJoinGoodsTT", resourceCulture);
            }
        }

        public static string CallGroupEditMaxNameLengthOverflow {
            get {
                return ResourceManager.GetString("CallGroupEditMaxNameLengthOverflow", resourceCulture);
            }
        }

        public static string CallGroupEditMoveGroupToReorderDesc {
            get {
                return ResourceManager.GetString("CallGroupEditMoveGroupToReorderDesc", resourceCulture);
            }
        }

        public static string CallGroupEditName {
            get {
                return ResourceManager.GetString("CallGroupEditName", resourceCulture);
            }
        }

        public static string CallGroupEditNameGroupCode {
            get {
                return ResourceManager.GetString("CallGroupEditNameGroupCode", resourceCulture);
            }
        }

        public static string CallGroupEditNameGroupCodeTT {
            get {
                return ResourceManager.GetString("CallGroupEditNameGroupCodeTT", resourceCulture);
            }
        }

        public static string CallGroupEditNameTT {
            get {
                return ResourceManager.GetString("CallGroupEditNameTT", resourceCulture);
            }
        }

        public static string CallGroupEditNameUpdateGroupCodeTT {
            get {
                return ResourceManager.GetString("CallGroupEditNameUpdateGroupCodeTT", resourceCulture);
            }
        }

        public static string CallGroupEditNewCategory {
            get {
                return ResourceManager.GetString("CallGroupEditNewCategory", resourceCulture);
            }
        }

        public static string CallGroupEditOrderGroup {
            get {
                return ResourceManager.GetString("CallGroupEditOrderGroup", resourceCulture);
            }
        }

        public static string CallGroupEditParentGroupIsHideInSale {
            get {
                return ResourceManager.GetString("CallGroupEditParentGroupIsHideInSale", resourceCulture);
            }
        }

        public static string CallGroupEditParentName {
            get {
                return ResourceManager.GetString("CallGroupEditParentName", resourceCulture);
            }
        }

        public static string CallGroupEditParentNameTT {
            get {
                return ResourceManager.GetString("CallGroupEditParentNameTT", resourceCulture);
            }
        }

        public static string CallGroupEditPOSCustomerPrepareType {
            get {
                return ResourceManager.GetString("CallGroupEditPOSCustomerPrepareType", resourceCulture);
            }
        }

        public static string CallGroupEditPOSCustomerPrepareTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditPOSCustomerPrepareTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditPreferredFiskalPrinter {
            get {
                return ResourceManager.GetString("CallGroupEditPreferredFiskalPrinter", resourceCulture);
            }
        }

        public static string CallGroupEditPreferredFiskalPrinterTT {
            get {
                return ResourceManager.GetString("CallGroupEditPreferredFiskalPrinterTT", resourceCulture);
            }
        }

        public static string CallGroupEditPrintBonovackaWithDeliveryOrder {
            get {
                return ResourceManager.GetString("CallGroupEditPrintBonovackaWithDeliveryOrder", resourceCulture);
            }
        }

        public static string CallGroupEditPrintBonovackaWithDeliveryOrderTT {
            get {
                return ResourceManager.GetString("CallGroupEditPrintBonovackaWithDeliveryOrderTT", resourceCulture);
            }
        }

        public static string CallGroupEditPrintDeliveryOrderInfo {
            get {
                return ResourceManager.GetString("CallGroupEditPrintDeliveryOrderInfo", resourceCulture);
            }
        }

        public static string CallGroupEditPrintDeliveryOrderInfoTT {
            get {
                return ResourceManager.GetString("CallGroupEditPrintDeliveryOrderInfoTT", resourceCulture);
            }
        }

        public static string CallGroupEditPrintGoodsAlone {
            get {
                return ResourceManager.GetString("CallGroupEditPrintGoodsAlone", resourceCulture);
            }
        }

        public static string CallGroupEditPrintGoodsAloneChangeInGroupTT {
            get {
                return ResourceManager.GetString("CallGroupEditPrintGoodsAloneChangeInGroupTT", resourceCulture);
            }
        }

        public static string CallGroupEditPrintGoodsAloneTT {
            get {
                return ResourceManager.GetString("CallGroupEditPrintGoodsAloneTT", resourceCulture);
            }
        }

        public static string CallGroupEditPublicDescription {
            get {
                return ResourceManager.GetString("CallGroupEditPublicDescription", resourceCulture);
            }
        }

        public static string CallGroupEditPublicDescriptionTT {
            get {
                return ResourceManager.GetString("CallGroupEditPublicDescriptionTT", resourceCulture);
            }
        }

        public static string CallGroupEditPublicPath {
            get {
                return ResourceManager.GetString("CallGroupEditPublicPath", resourceCulture);
            }
        }

        public static string CallGroupEditPublicPathRemoveTT {
            get {
                return ResourceManager.GetString("CallGroupEditPublicPathRemoveTT", resourceCulture);
            }
        }

        public static string CallGroupEditPublicVisibility {
            get {
                return ResourceManager.GetString("CallGroupEditPublicVisibility", resourceCulture);
            }
        }

        public static string CallGroupEditPublicVisibilityTT {
            get {
                return ResourceManager.GetString("CallGroupEditPublicVisibilityTT", resourceCulture);
            }
        }

        public static string CallGroupEditQrCode {
            get {
                return ResourceManager.GetString("CallGroupEditQrCode", resourceCulture);
            }
        }

        public static string CallGroupEditQrCodeTT {
            get {
                return ResourceManager.GetString("CallGroupEditQrCodeTT", resourceCulture);
            }
        }

        public static string CallGroupEditRecalculateGoodsStore {
            get {
                return ResourceManager.GetString("CallGroupEditRecalculateGoodsStore", resourceCulture);
            }
        }

        public static string CallGroupEditRecalculateGoodsStoreQ {
            get {
                return ResourceManager.GetString("CallGroupEditRecalculateGoodsStoreQ", resourceCulture);
            }
        }

        public static string CallGroupEditRecalculateGoodsStoreRun {
            get {
                return ResourceManager.GetString("CallGroupEditRecalculateGoodsStoreRun", resourceCulture);
            }
        }

        public static string CallGroupEditRecalculateGoodsStoreSelectTT {
            get {
                return ResourceManager.GetString("CallGroupEditRecalculateGoodsStoreSelectTT", resourceCulture);
            }
        }

        public static string CallGroupEditRecalculateGoodsStoreTT {
            get {
                return ResourceManager.GetString("CallGroupEditRecalculateGoodsStoreTT", resourceCulture);
            }
        }

        public static string CallGroupEditRemoveGroupNameFromNames {
            get {
                return ResourceManager.GetString("CallGroupEditRemoveGroupNameFromNames", resourceCulture);
            }
        }

        public static string CallGroupEditRemoveGroupNameFromNamesNextNamesHolder {
            get {
                return ResourceManager.GetString("CallGroupEditRemoveGroupNameFromNamesNextNamesHolder", resourceCulture);
            }
        }

        public static string CallGroupEditRemoveGroupNameFromNamesNextNamesTT {
            get {
                return ResourceManager.GetString("CallGroupEditRemoveGroupNameFromNamesNextNamesTT", resourceCulture);
            }
        }

        public static string CallGroupEditRemoveGroupNameFromNamesTT {
            get {
                return ResourceManager.GetString("CallGroupEditRemoveGroupNameFromNamesTT", resourceCulture);
            }
        }

        public static string CallGroupEditRequiredLoginForOrdering {
            get {
                return ResourceManager.GetString("CallGroupEditRequiredLoginForOrdering", resourceCulture);
            }
        }

        public static string CallGroupEditRequiredLoginForOrderingTT {
            get {
                return ResourceManager.GetString("CallGroupEditRequiredLoginForOrderingTT", resourceCulture);
            }
        }

        public static string CallGroupEditRequiredPrepayedOrder {
            get {
                return ResourceManager.GetString("CallGroupEditRequiredPrepayedOrder", resourceCulture);
            }
        }

        public static string CallGroupEditRequiredPrepayedOrderTT {
            get {
                return ResourceManager.GetString("CallGroupEditRequiredPrepayedOrderTT", resourceCulture);
            }
        }

        public static string CallGroupEditRoomType {
            get {
                return ResourceManager.GetString("CallGroupEditRoomType", resourceCulture);
            }
        }

        public static string CallGroupEditRoomTypeTT {
            get {
                return ResourceManager.GetString("CallGroupEditRoomTypeTT", resourceCulture);
            }
        }

        public static string CallGroupEditSaeVisibility {
            get {
                return ResourceManager.GetString("CallGroupEditSaeVisibility", resourceCulture);
            }
        }

        public static string CallGroupEditSaeVisibilityTT {
            get {
                return ResourceManager.GetString("CallGroupEditSaeVisibilityTT", resourceCulture);
            }
        }

        public static string CallGroupEditSelectDefaultImageFromGallery {
            get {
                return ResourceManager.GetString("CallGroupEditSelectDefaultImageFromGallery", resourceCulture);
            }
        }

        public static string CallGroupEditSelectDefaultImageFromGalleryTT {
            get {
                return ResourceManager.GetString("CallGroupEditSelectDefaultImageFromGalleryTT", resourceCulture);
            }
        }

        public static string CallGroupEditSetChangeVatForSale {
            get {
                return ResourceManager.GetString("CallGroupEditSetChangeVatForSale", resourceCulture);
            }
        }

        public static string CallGroupEditSetCustomGoodsOrder {
            get {
                return ResourceManager.GetString("CallGroupEditSetCustomGoodsOrder", resourceCulture);
            }
        }

        public static string CallGroupEditSetCustomGoodsOrderTT {
            get {
                return ResourceManager.GetString("CallGroupEditSetCustomGoodsOrderTT", resourceCulture);
            }
        }

        public static string CallGroupEditSetGoodsLyonessSegmentNo {
            get {
                return ResourceManager.GetString("CallGroupEditSetGoodsLyonessSegmentNo", resourceCulture);
            }
        }

        public static string CallGroupEditSetGoodsVatValue {
            get {
                return ResourceManager.GetString("CallGroupEditSetGoodsVatValue", resourceCulture);
            }
        }

        public static string CallGroupEditShowFullRow {
            get {
                return ResourceManager.GetString("CallGroupEditShowFullRow", resourceCulture);
            }
        }

        public static string CallGroupEditShowFullRowTT {
            get {
                return ResourceManager.GetString("CallGroupEditShowFullRowTT", resourceCulture);
            }
        }

        public static string CallGroupEditShowPaymentActionsWithAnyPaper {
            get {
                return ResourceManager.GetString("CallGroupEditShowPaymentActionsWithAnyPaper", resourceCulture);
            }
        }

        public static string CallGroupEditShowPaymentActionsWithAnyPaperTT {
            get {
                return ResourceManager.GetString("CallGroupEditShowPaymentActionsWithAnyPaperTT", resourceCulture);
            }
        }

        public static string CallGroupEditShowTableFullMenu {
            get {
                return ResourceManager.GetString("CallGroupEditShowTableFullMenu", resourceCulture);
            }
        }

        public static string CallGroupEditShowTableFullMenuTT {
            get {
                return ResourceManager.GetString("CallGroupEditShowTableFullMenuTT", resourceCulture);
            }
        }

        public static string CallGroupEditTopSalesGoodsItemNo {
            get {
                return ResourceManager.GetString("CallGroupEditTopSalesGoodsItemNo", resourceCulture);
            }
        }

        public static string CallGroupEditTopSalesGoodsItemNoTT {
            get {
                return ResourceManager.GetString("CallGroupEditTopSalesGoodsItemNoTT", resourceCulture);
            }
        }

        public static string CallGroupEditUnsetSetChangeVatForSale {
            get {
                return ResourceManager.GetString("CallGroupEditUnsetSetChangeVatForSale", resourceCulture);
            }
        }

        public static string CallGroupNew {
            get {
                return ResourceManager.GetString("CallGroupNew", resourceCulture);
            }
        }

        public static string CallGroupNewR {
            get {
                return ResourceManager.GetString("CallGroupNewR", resourceCulture);
            }
        }

        public static string CallHandInProcessMktPaperTypeAutoIfPayedAndPrepared {
            get {
                return ResourceManager.GetString("CallHandInProcessMktPaperTypeAutoIfPayedAndPrepared", resourceCulture);
            }
        }

        public static string CallHandInProcessMktPaperTypeDefault {
            get {
                return ResourceManager.GetString("CallHandInProcessMktPaperTypeDefault", resourceCulture);
            }
        }

        public static string CallInstallConfigAllowedIp {
            get {
                return ResourceManager.GetString("CallInstallConfigAllowedIp", resourceCulture);
            }
        }

        public static string CallInstallConfigAllowedIpTT {
            get {
                return ResourceManager.GetString("CallInstallConfigAllowedIpTT", resourceCulture);
            }
        }

        public static string CallInstallConfigAppUrlRoot {
            get {
                return ResourceManager.GetString("CallInstallConfigAppUrlRoot", resourceCulture);
            }
        }

        public static string CallInstallConfigAppUrlRootTT {
            get {
                return ResourceManager.GetString("CallInstallConfigAppUrlRootTT", resourceCulture);
            }
        }

        public static string CallInstallConfigCallistoUrlAddress {
            get {
                return ResourceManager.GetString("CallInstallConfigCallistoUrlAddress", resourceCulture);
            }
        }

        public static string CallInstallConfigCallistoUrlAddressTT {
            get {
                return ResourceManager.GetString("CallInstallConfigCallistoUrlAddressTT", resourceCulture);
            }
        }

        public static string CallInstallConfigCreateFregyAccount {
            get {
                return ResourceManager.GetString("CallInstallConfigCreateFregyAccount", resourceCulture);
            }
        }

        public static string CallInstallConfigCreateFregyAccountTT {
            get {
                return ResourceManager.GetString("CallInstallConfigCreateFregyAccountTT", resourceCulture);
            }
        }

        public static string CallInstallConfigDefaultEmail {
            get {
                return ResourceManager.GetString("CallInstallConfigDefaultEmail", resourceCulture);
            }
        }

        public static string CallInstallConfigDefaultEmailTT {
            get {
                return ResourceManager.GetString("CallInstallConfigDefaultEmailTT", resourceCulture);
            }
        }
    }
}
