namespace Artemis.Localization {
    public partial class ArtemisLang {
        public static string CallEzpPropTypeGoodsSelectManyValsTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectManyValsTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectMaxOneVal {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectMaxOneVal", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectMaxOneValPubName {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectMaxOneValPubName", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsSelectMaxOneValTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsSelectMaxOneValTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsTakeAwayDisplays {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsTakeAwayDisplays", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsTakeAwayDisplaysTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsTakeAwayDisplaysTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsUseToPOS {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsUseToPOS", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsUseToPOSTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsUseToPOSTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsVariant {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsVariant", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsVariantTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsVariantTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsWeightDevicePOS {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsWeightDevicePOS", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsWeightDevicePOSTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsWeightDevicePOSTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsWraperPOS {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsWraperPOS", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeGoodsWraperPOSTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeGoodsWraperPOSTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeKindType {
            get {
                return ResourceManager.GetString("CallEzpPropTypeKindType", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeKindTypeTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeKindTypeTT", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeLyonessSegmentNo {
            get {
                return ResourceManager.GetString("CallEzpPropTypeLyonessSegmentNo", resourceCulture);
            }
        }
        
        public static string CallEzpPropTypeLyonessSegmentNoTT {
            get {
                return ResourceManager.GetString("CallEzpPropTypeLyonessSegmentNoTT", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeBankOnlinePayment {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeBankOnlinePayment", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeBankOnlinePaymentTT {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeBankOnlinePaymentTT", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeCataloqueGroupNo {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeCataloqueGroupNo", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeCataloqueGroupNoTT {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeCataloqueGroupNoTT", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypePOSTableDetail {
            get {
                return ResourceManager.GetString("CallEzpTicketTypePOSTableDetail", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypePOSTableDetailTT {
            get {
                return ResourceManager.GetString("CallEzpTicketTypePOSTableDetailTT", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeTokenPermission {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeTokenPermission", resourceCulture);
            }
        }
        
        public static string CallEzpTicketTypeTokenPermissionTT {
            get {
                return ResourceManager.GetString("CallEzpTicketTypeTokenPermissionTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperCreateDuplicatePaper {
            get {
                return ResourceManager.GetString("CallFinPaperCreateDuplicatePaper", resourceCulture);
            }
        }
        
        public static string CallFinPaperCreateRefundPaper {
            get {
                return ResourceManager.GetString("CallFinPaperCreateRefundPaper", resourceCulture);
            }
        }
        
        public static string CallFinpaperMinValueToPay {
            get {
                return ResourceManager.GetString("CallFinpaperMinValueToPay", resourceCulture);
            }
        }
        
        public static string CallFinPaperRefundVoucherCannotBeCreatedIsRefunded {
            get {
                return ResourceManager.GetString("CallFinPaperRefundVoucherCannotBeCreatedIsRefunded", resourceCulture);
            }
        }
        
        public static string CallFinPaperRefundVoucherCannotBeCreatedIsUsed {
            get {
                return ResourceManager.GetString("CallFinPaperRefundVoucherCannotBeCreatedIsUsed", resourceCulture);
            }
        }
        
        public static string CallFinpapersChangePaperPayment {
            get {
                return ResourceManager.GetString("CallFinpapersChangePaperPayment", resourceCulture);
            }
        }
        
        public static string CallFinPaperSendPOSElPaperEmailFailed {
            get {
                return ResourceManager.GetString("CallFinPaperSendPOSElPaperEmailFailed", resourceCulture);
            }
        }
        
        public static string CallFinPaperustomerHasAnyEmalToSendElPaper {
            get {
                return ResourceManager.GetString("CallFinPaperustomerHasAnyEmalToSendElPaper", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupDeviceRequested {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupDeviceRequested", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupDeviceRequestedTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupDeviceRequestedTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupDeviceVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupDeviceVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupDeviceVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupDeviceVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupInvoiceVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupInvoiceVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupInvoiceVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupInvoiceVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupNone {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupNone", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupNoneTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupNoneTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupSupplierVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupSupplierVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupSupplierVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupSupplierVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminal {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminal", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalDeviceRequestedVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalDeviceRequestedVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalDeviceRequestedVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalDeviceRequestedVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixed {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixed", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedDeviceRequestedVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedDeviceRequestedVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedDeviceRequestedVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedDeviceRequestedVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedVatCZ {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedVatCZ", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalMixedVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalMixedVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalVatCZ {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalVatCZ", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupTerminalVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupTerminalVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupVat {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupVat", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupVatDeliveryRoomCZ {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupVatDeliveryRoomCZ", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupVatOthersDeliveryRoomTerminalCZ {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupVatOthersDeliveryRoomTerminalCZ", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupVatTerminalCZ {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupVatTerminalCZ", resourceCulture);
            }
        }
        
        public static string CallFinPaperVatGroupVatTT {
            get {
                return ResourceManager.GetString("CallFinPaperVatGroupVatTT", resourceCulture);
            }
        }
        
        public static string CallFinPpaerSendPOSElPaperToEmail {
            get {
                return ResourceManager.GetString("CallFinPpaerSendPOSElPaperToEmail", resourceCulture);
            }
        }
        
        public static string CallGoods {
            get {
                return ResourceManager.GetString("CallGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsAllGoodsTypes {
            get {
                return ResourceManager.GetString("CallGoodsAllGoodsTypes", resourceCulture);
            }
        }
        
        public static string CallGoodsBelowMinimalStoreState {
            get {
                return ResourceManager.GetString("CallGoodsBelowMinimalStoreState", resourceCulture);
            }
        }
        
        public static string CallGoodsBelowMinimalStoreStateTT {
            get {
                return ResourceManager.GetString("CallGoodsBelowMinimalStoreStateTT", resourceCulture);
            }
        }
        
        public static string CallGoodsBonovacka {
            get {
                return ResourceManager.GetString("CallGoodsBonovacka", resourceCulture);
            }
        }
        
        public static string CallGoodsBonovackaTT {
            get {
                return ResourceManager.GetString("CallGoodsBonovackaTT", resourceCulture);
            }
        }
        
        public static string CallGoodsCategoriesRoot {
            get {
                return ResourceManager.GetString("CallGoodsCategoriesRoot", resourceCulture);
            }
        }
        
        public static string CallGoodsCountryOfOrigin {
            get {
                return ResourceManager.GetString("CallGoodsCountryOfOrigin", resourceCulture);
            }
        }
        
        public static string CallGoodsCountryOfOriginTT {
            get {
                return ResourceManager.GetString("CallGoodsCountryOfOriginTT", resourceCulture);
            }
        }
        
        public static string CallGoodsDeleteConfirmGoods {
            get {
                return ResourceManager.GetString("CallGoodsDeleteConfirmGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEdit {
            get {
                return ResourceManager.GetString("CallGoodsEdit", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAddNewStoreCategory {
            get {
                return ResourceManager.GetString("CallGoodsEditAddNewStoreCategory", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAllergens {
            get {
                return ResourceManager.GetString("CallGoodsEditAllergens", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAllergensTT {
            get {
                return ResourceManager.GetString("CallGoodsEditAllergensTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAnyNextGoodsRatings {
            get {
                return ResourceManager.GetString("CallGoodsEditAnyNextGoodsRatings", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAnySelectedGroupError {
            get {
                return ResourceManager.GetString("CallGoodsEditAnySelectedGroupError", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAutoCodePluTT {
            get {
                return ResourceManager.GetString("CallGoodsEditAutoCodePluTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditAverageRatingVal {
            get {
                return ResourceManager.GetString("CallGoodsEditAverageRatingVal", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBaseUnitContent {
            get {
                return ResourceManager.GetString("CallGoodsEditBaseUnitContent", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBaseUnitContentHolder {
            get {
                return ResourceManager.GetString("CallGoodsEditBaseUnitContentHolder", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBaseUnitContentTT {
            get {
                return ResourceManager.GetString("CallGoodsEditBaseUnitContentTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBigRecordPreview {
            get {
                return ResourceManager.GetString("CallGoodsEditBigRecordPreview", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBistroJoinedId {
            get {
                return ResourceManager.GetString("CallGoodsEditBistroJoinedId", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBistroJoinedIdTT {
            get {
                return ResourceManager.GetString("CallGoodsEditBistroJoinedIdTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBistroProductId {
            get {
                return ResourceManager.GetString("CallGoodsEditBistroProductId", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBistroProductIdTT {
            get {
                return ResourceManager.GetString("CallGoodsEditBistroProductIdTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBottleModel {
            get {
                return ResourceManager.GetString("CallGoodsEditBottleModel", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBottleModelTT {
            get {
                return ResourceManager.GetString("CallGoodsEditBottleModelTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBuyBan {
            get {
                return ResourceManager.GetString("CallGoodsEditBuyBan", resourceCulture);
            }
        }
        
        public static string CallGoodsEditBuyBanTT {
            get {
                return ResourceManager.GetString("CallGoodsEditBuyBanTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCancelVariantsJoinTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCancelVariantsJoinTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCannotChangeGoodsTypeRemoveAllRawMaterialsJoins {
            get {
                return ResourceManager.GetString("CallGoodsEditCannotChangeGoodsTypeRemoveAllRawMaterialsJoins", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCannotCHangeGoodsTypeStoreMovementsExist {
            get {
                return ResourceManager.GetString("CallGoodsEditCannotCHangeGoodsTypeStoreMovementsExist", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCannotCHangeGoodsTypeUnsuportedCombineTypes {
            get {
                return ResourceManager.GetString("CallGoodsEditCannotCHangeGoodsTypeUnsuportedCombineTypes", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCannotChangeGoodsTypeUnSupportedTypes {
            get {
                return ResourceManager.GetString("CallGoodsEditCannotChangeGoodsTypeUnSupportedTypes", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCannotChangeGoodsTypeWrapperRemoveReturnableContainer {
            get {
                return ResourceManager.GetString("CallGoodsEditCannotChangeGoodsTypeWrapperRemoveReturnableContainer", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCatalogDiscountTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCatalogDiscountTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCatalogNameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCatalogNameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCatalogPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCatalogPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCatalogTypeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCatalogTypeTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCatalogValidFromTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCatalogValidFromTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditChangeGoodsTypeToNewType {
            get {
                return ResourceManager.GetString("CallGoodsEditChangeGoodsTypeToNewType", resourceCulture);
            }
        }
        
        public static string CallGoodsEditChangeVatRule {
            get {
                return ResourceManager.GetString("CallGoodsEditChangeVatRule", resourceCulture);
            }
        }
        
        public static string CallGoodsEditChangeVatRuleDefault {
            get {
                return ResourceManager.GetString("CallGoodsEditChangeVatRuleDefault", resourceCulture);
            }
        }
        
        public static string CallGoodsEditChangeVatRuleDefaultFormat {
            get {
                return ResourceManager.GetString("CallGoodsEditChangeVatRuleDefaultFormat", resourceCulture);
            }
        }
        
        public static string CallGoodsEditChangeVatRuleTT {
            get {
                return ResourceManager.GetString("CallGoodsEditChangeVatRuleTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCodePlu {
            get {
                return ResourceManager.GetString("CallGoodsEditCodePlu", resourceCulture);
            }
        }
        
        public static string CallGoodsEditCodePluTT {
            get {
                return ResourceManager.GetString("CallGoodsEditCodePluTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditColor {
            get {
                return ResourceManager.GetString("CallGoodsEditColor", resourceCulture);
            }
        }
        
        public static string CallGoodsEditColorTT {
            get {
                return ResourceManager.GetString("CallGoodsEditColorTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditContent {
            get {
                return ResourceManager.GetString("CallGoodsEditContent", resourceCulture);
            }
        }
        
        public static string CallGoodsEditContentErrorText {
            get {
                return ResourceManager.GetString("CallGoodsEditContentErrorText", resourceCulture);
            }
        }
        
        public static string CallGoodsEditContentTT {
            get {
                return ResourceManager.GetString("CallGoodsEditContentTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditControlGoodsChangeVatRule {
            get {
                return ResourceManager.GetString("CallGoodsEditControlGoodsChangeVatRule", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDeleteGoodsItemHasStoreValue {
            get {
                return ResourceManager.GetString("CallGoodsEditDeleteGoodsItemHasStoreValue", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDeliveryGoodsPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditDeliveryGoodsPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDeliveryGoodsPriceSame {
            get {
                return ResourceManager.GetString("CallGoodsEditDeliveryGoodsPriceSame", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDeliveryGoodsPriceSameTT {
            get {
                return ResourceManager.GetString("CallGoodsEditDeliveryGoodsPriceSameTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDeliveryGoodsPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditDeliveryGoodsPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDescription {
            get {
                return ResourceManager.GetString("CallGoodsEditDescription", resourceCulture);
            }
        }
        
        public static string CallGoodsEditDescriptionTT {
            get {
                return ResourceManager.GetString("CallGoodsEditDescriptionTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditEAN {
            get {
                return ResourceManager.GetString("CallGoodsEditEAN", resourceCulture);
            }
        }
        
        public static string CallGoodsEditEANTT {
            get {
                return ResourceManager.GetString("CallGoodsEditEANTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditEshopActive {
            get {
                return ResourceManager.GetString("CallGoodsEditEshopActive", resourceCulture);
            }
        }
        
        public static string CallGoodsEditEshopActiveTT {
            get {
                return ResourceManager.GetString("CallGoodsEditEshopActiveTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditExtendedProps {
            get {
                return ResourceManager.GetString("CallGoodsEditExtendedProps", resourceCulture);
            }
        }
        
        public static string CallGoodsEditForCustomersTab {
            get {
                return ResourceManager.GetString("CallGoodsEditForCustomersTab", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsBottleModel {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsBottleModel", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsBuyPrice {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsBuyPrice", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsBuyPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsBuyPriceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsCategory {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsCategory", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsGallery {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsGallery", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsGoodsStorePlaceOrder {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsGoodsStorePlaceOrder", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsGoodsStorePlaceOrderTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsGoodsStorePlaceOrderTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsHasNotAnyRating {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsHasNotAnyRating", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsInfoTab {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsInfoTab", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsInvetory {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsInvetory", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsInvetoryTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsInvetoryTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsDailyMenuGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsDailyMenuGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsFromGlobalCatalog {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsFromGlobalCatalog", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsFromGlobalCatalogTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsFromGlobalCatalogTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsSBLGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsSBLGoods", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsStoreReportAvaible {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsStoreReportAvaible", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsIsStoreReportAvaibleTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsIsStoreReportAvaibleTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsLyonessSegmentNo {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsLyonessSegmentNo", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsLyonessSegmentNoTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsLyonessSegmentNoTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsMargin {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsMargin", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsMarginTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsMarginTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsNameRequiredText {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsNameRequiredText", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsPOSMobileQplu {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsPOSMobileQplu", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsRating {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsRating", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsScales {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsScales", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsStorePlace {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsStorePlace", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsStorePlacePathChangeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsStorePlacePathChangeTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsStorePlacePathTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsStorePlacePathTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsStorePlaceTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsStorePlaceTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTakeAwayDisplays {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTakeAwayDisplays", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTaraWeight {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTaraWeight", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTaraWeightTT {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTaraWeightTT", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsType {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsType", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeBottle {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeBottle", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeBottleUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeBottleUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeDefault {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeDefault", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeDefaultNoStore {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeDefaultNoStore", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeDefaultNoStoreUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeDefaultNoStoreUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeDefaultUseDesc {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeDefaultUseDesc", resourceCulture);
            }
        }
        
        public static string CallGoodsEditGoodsTypeGiftVoucher {
            get {
                return ResourceManager.GetString("CallGoodsEditGoodsTypeGiftVoucher", resourceCulture);
            }
        }
    }
}
