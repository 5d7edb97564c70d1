namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSPersonsCreditAcr {
            get {
                return ResourceManager.GetString("POSPersonsCreditAcr", resourceCulture);
            }
        }
        
        public static string POSPersonsDiscount {
            get {
                return ResourceManager.GetString("POSPersonsDiscount", resourceCulture);
            }
        }
        
        public static string POSPersonsgListCreateNewPerson {
            get {
                return ResourceManager.GetString("POSPersonsgListCreateNewPerson", resourceCulture);
            }
        }
        
        public static string POSPersonsgListImportFromCatalog {
            get {
                return ResourceManager.GetString("POSPersonsgListImportFromCatalog", resourceCulture);
            }
        }
        
        public static string POSPersonsInsertTextToSearch {
            get {
                return ResourceManager.GetString("POSPersonsInsertTextToSearch", resourceCulture);
            }
        }
        
        public static string POSPersonsLastUsedPersonsTitle {
            get {
                return ResourceManager.GetString("POSPersonsLastUsedPersonsTitle", resourceCulture);
            }
        }
        
        public static string POSPersonsMobilPhoneAcr {
            get {
                return ResourceManager.GetString("POSPersonsMobilPhoneAcr", resourceCulture);
            }
        }
        
        public static string POSPersonsMoreInfo {
            get {
                return ResourceManager.GetString("POSPersonsMoreInfo", resourceCulture);
            }
        }
        
        public static string POSPersonsOnlyUsersTitle {
            get {
                return ResourceManager.GetString("POSPersonsOnlyUsersTitle", resourceCulture);
            }
        }
        
        public static string POSPersonsOnlyVipTitle {
            get {
                return ResourceManager.GetString("POSPersonsOnlyVipTitle", resourceCulture);
            }
        }
        
        public static string POSPersonsOwnAccountAcr {
            get {
                return ResourceManager.GetString("POSPersonsOwnAccountAcr", resourceCulture);
            }
        }
        
        public static string POSPersonsPersonsRatings {
            get {
                return ResourceManager.GetString("POSPersonsPersonsRatings", resourceCulture);
            }
        }
        
        public static string POSPersonsSelect {
            get {
                return ResourceManager.GetString("POSPersonsSelect", resourceCulture);
            }
        }
        
        public static string POSPersonsSelectContactTT {
            get {
                return ResourceManager.GetString("POSPersonsSelectContactTT", resourceCulture);
            }
        }
        
        public static string POSPersonsVIPPersonsTitle {
            get {
                return ResourceManager.GetString("POSPersonsVIPPersonsTitle", resourceCulture);
            }
        }
        
        public static string POSPersonsZakCardAcr {
            get {
                return ResourceManager.GetString("POSPersonsZakCardAcr", resourceCulture);
            }
        }
        
        public static string POSPesonDetailDefaultValues {
            get {
                return ResourceManager.GetString("POSPesonDetailDefaultValues", resourceCulture);
            }
        }
        
        public static string POSPesonDetailDetails {
            get {
                return ResourceManager.GetString("POSPesonDetailDetails", resourceCulture);
            }
        }
        
        public static string POSPesonDetailProps {
            get {
                return ResourceManager.GetString("POSPesonDetailProps", resourceCulture);
            }
        }
        
        public static string POSPrepareAllToPrepare {
            get {
                return ResourceManager.GetString("POSPrepareAllToPrepare", resourceCulture);
            }
        }
        
        public static string POSPrepareConfirmAllFinished {
            get {
                return ResourceManager.GetString("POSPrepareConfirmAllFinished", resourceCulture);
            }
        }
        
        public static string POSPrepareDisplaySettingsAddDeviceOnAllGoods {
            get {
                return ResourceManager.GetString("POSPrepareDisplaySettingsAddDeviceOnAllGoods", resourceCulture);
            }
        }
        
        public static string POSPrepareDisplaySettingsAddDeviceOnAllGoodsQ {
            get {
                return ResourceManager.GetString("POSPrepareDisplaySettingsAddDeviceOnAllGoodsQ", resourceCulture);
            }
        }
        
        public static string POSPrepareDisplaySettingsAddDeviceOnAllGoodsTT {
            get {
                return ResourceManager.GetString("POSPrepareDisplaySettingsAddDeviceOnAllGoodsTT", resourceCulture);
            }
        }
        
        public static string POSPrepareOpenPaper {
            get {
                return ResourceManager.GetString("POSPrepareOpenPaper", resourceCulture);
            }
        }
        
        public static string POSPrepareOpenPaperCashregisterTT {
            get {
                return ResourceManager.GetString("POSPrepareOpenPaperCashregisterTT", resourceCulture);
            }
        }
        
        public static string POSPreparePaperPrepare {
            get {
                return ResourceManager.GetString("POSPreparePaperPrepare", resourceCulture);
            }
        }
        
        public static string POSPrintMktRecordsServiceDeliveryRoomOrderPrinterNotFound {
            get {
                return ResourceManager.GetString("POSPrintMktRecordsServiceDeliveryRoomOrderPrinterNotFound", resourceCulture);
            }
        }
        
        public static string POSPublicFbTab {
            get {
                return ResourceManager.GetString("POSPublicFbTab", resourceCulture);
            }
        }
        
        public static string POSPublicFbTabTT {
            get {
                return ResourceManager.GetString("POSPublicFbTabTT", resourceCulture);
            }
        }
        
        public static string POSPublicHorizontalMenuMoreMenu {
            get {
                return ResourceManager.GetString("POSPublicHorizontalMenuMoreMenu", resourceCulture);
            }
        }
        
        public static string POSPublicHorizontalMenuToday {
            get {
                return ResourceManager.GetString("POSPublicHorizontalMenuToday", resourceCulture);
            }
        }
        
        public static string POSQrCodePrintermm {
            get {
                return ResourceManager.GetString("POSQrCodePrintermm", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBackground {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBackground", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBackgroundInner {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBackgroundInner", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBackgroundInnerTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBackgroundInnerTT", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBackgroundTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBackgroundTT", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBorderInner {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBorderInner", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeBorderInnerTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeBorderInnerTT", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeLogoBackground {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeLogoBackground", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeLogoBackgroundTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeLogoBackgroundTT", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeTextColor {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeTextColor", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeTextColorTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeTextColorTT", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeWidth {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeWidth", resourceCulture);
            }
        }
        
        public static string POSQrCodePrinterQrCodeWidthTT {
            get {
                return ResourceManager.GetString("POSQrCodePrinterQrCodeWidthTT", resourceCulture);
            }
        }
        
        public static string POSRatingGoodsNotFound {
            get {
                return ResourceManager.GetString("POSRatingGoodsNotFound", resourceCulture);
            }
        }
        
        public static string POSRatingGoodsRatingPropNotFound {
            get {
                return ResourceManager.GetString("POSRatingGoodsRatingPropNotFound", resourceCulture);
            }
        }
        
        public static string POSRatingItemsLoadNextItems {
            get {
                return ResourceManager.GetString("POSRatingItemsLoadNextItems", resourceCulture);
            }
        }
        
        public static string POSRatingItemsLoadNextItemsTT {
            get {
                return ResourceManager.GetString("POSRatingItemsLoadNextItemsTT", resourceCulture);
            }
        }
        
        public static string POSRatingItemsMoreInfo {
            get {
                return ResourceManager.GetString("POSRatingItemsMoreInfo", resourceCulture);
            }
        }
        
        public static string POSRatingItemsWithoutRatingDesc {
            get {
                return ResourceManager.GetString("POSRatingItemsWithoutRatingDesc", resourceCulture);
            }
        }
        
        public static string POSRatingMustBeLogedInToRatingGoods {
            get {
                return ResourceManager.GetString("POSRatingMustBeLogedInToRatingGoods", resourceCulture);
            }
        }
        
        public static string POSRatingMustBeLogedInToRatingWaiters {
            get {
                return ResourceManager.GetString("POSRatingMustBeLogedInToRatingWaiters", resourceCulture);
            }
        }
        
        public static string POSRatingUserRatingIsBelowAsMinValue {
            get {
                return ResourceManager.GetString("POSRatingUserRatingIsBelowAsMinValue", resourceCulture);
            }
        }
        
        public static string POSRatingUserRatingIsOverAsMaxValue {
            get {
                return ResourceManager.GetString("POSRatingUserRatingIsOverAsMaxValue", resourceCulture);
            }
        }
        
        public static string POSRatingWaiterNotFound {
            get {
                return ResourceManager.GetString("POSRatingWaiterNotFound", resourceCulture);
            }
        }
        
        public static string POSRatingWaitersRatingPropNotFound {
            get {
                return ResourceManager.GetString("POSRatingWaitersRatingPropNotFound", resourceCulture);
            }
        }
        
        public static string POSRecommendedGoodsFavourite {
            get {
                return ResourceManager.GetString("POSRecommendedGoodsFavourite", resourceCulture);
            }
        }
        
        public static string POSRecordAddImage {
            get {
                return ResourceManager.GetString("POSRecordAddImage", resourceCulture);
            }
        }
        
        public static string POSRecordAddImageTT {
            get {
                return ResourceManager.GetString("POSRecordAddImageTT", resourceCulture);
            }
        }
        
        public static string POSRecordImgChange {
            get {
                return ResourceManager.GetString("POSRecordImgChange", resourceCulture);
            }
        }
        
        public static string POSRecordImgChangeTT {
            get {
                return ResourceManager.GetString("POSRecordImgChangeTT", resourceCulture);
            }
        }
        
        public static string POSRecordImgDelete {
            get {
                return ResourceManager.GetString("POSRecordImgDelete", resourceCulture);
            }
        }
        
        public static string POSRecordImgDeleteTT {
            get {
                return ResourceManager.GetString("POSRecordImgDeleteTT", resourceCulture);
            }
        }
        
        public static string POSRecordImgUpload {
            get {
                return ResourceManager.GetString("POSRecordImgUpload", resourceCulture);
            }
        }
        
        public static string POSRecordImgUploadTT {
            get {
                return ResourceManager.GetString("POSRecordImgUploadTT", resourceCulture);
            }
        }
        
        public static string POSRecordPrepareServiceDefaultDeviceCode {
            get {
                return ResourceManager.GetString("POSRecordPrepareServiceDefaultDeviceCode", resourceCulture);
            }
        }
        
        public static string POSRecordPrepareServiceDefaultDeviceName {
            get {
                return ResourceManager.GetString("POSRecordPrepareServiceDefaultDeviceName", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPaneDiscount {
            get {
                return ResourceManager.GetString("POSRecordsActionPaneDiscount", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPaneDiscountConfirm {
            get {
                return ResourceManager.GetString("POSRecordsActionPaneDiscountConfirm", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelAddJoinGoods {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelAddJoinGoods", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelAddJoinGoodsTT {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelAddJoinGoodsTT", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelDisableChangeDelVatGroup {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelDisableChangeDelVatGroup", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelDivideQuantity {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelDivideQuantity", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelInfo {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelInfo", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelPortion {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelPortion", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelPrepareViewDone {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelPrepareViewDone", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelPrepareViewPrepare {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelPrepareViewPrepare", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelPrice {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelPrice", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelPriceChange {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelPriceChange", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelQuantity {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelQuantity", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelQuantityAcr {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelQuantityAcr", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelQuantityChange {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelQuantityChange", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelSelectWithoutDelivery {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelSelectWithoutDelivery", resourceCulture);
            }
        }
        
        public static string POSRecordsActionPanelSelectWithoutDeliveryTT {
            get {
                return ResourceManager.GetString("POSRecordsActionPanelSelectWithoutDeliveryTT", resourceCulture);
            }
        }
        
        public static string POSRecordsPrepare {
            get {
                return ResourceManager.GetString("POSRecordsPrepare", resourceCulture);
            }
        }
        
        public static string POSRecordsPrepareDefaultEmptyPaperAdminName {
            get {
                return ResourceManager.GetString("POSRecordsPrepareDefaultEmptyPaperAdminName", resourceCulture);
            }
        }
        
        public static string POSRecordsPrepareTT {
            get {
                return ResourceManager.GetString("POSRecordsPrepareTT", resourceCulture);
            }
        }
        
        public static string POSRegisterUser {
            get {
                return ResourceManager.GetString("POSRegisterUser", resourceCulture);
            }
        }
        
        public static string POSRegisterUserAlreadyRegisteredUser {
            get {
                return ResourceManager.GetString("POSRegisterUserAlreadyRegisteredUser", resourceCulture);
            }
        }
        
        public static string POSRegisterUserAlreadyRegisteredUserClub {
            get {
                return ResourceManager.GetString("POSRegisterUserAlreadyRegisteredUserClub", resourceCulture);
            }
        }
        
        public static string POSRegisterUserLoyalityClubSuccessText {
            get {
                return ResourceManager.GetString("POSRegisterUserLoyalityClubSuccessText", resourceCulture);
            }
        }
        
        public static string POSRegisterUserLoyalityClubSuccessTitle {
            get {
                return ResourceManager.GetString("POSRegisterUserLoyalityClubSuccessTitle", resourceCulture);
            }
        }
        
        public static string POSRegisterUserSuccessText {
            get {
                return ResourceManager.GetString("POSRegisterUserSuccessText", resourceCulture);
            }
        }
        
        public static string POSRegisterUserSuccessTitle {
            get {
                return ResourceManager.GetString("POSRegisterUserSuccessTitle", resourceCulture);
            }
        }
        
        public static string POSRegisterUserToLoyalityProgram {
            get {
                return ResourceManager.GetString("POSRegisterUserToLoyalityProgram", resourceCulture);
            }
        }
        
        public static string POSResetTablesPositionsQ {
            get {
                return ResourceManager.GetString("POSResetTablesPositionsQ", resourceCulture);
            }
        }
        
        public static string POSRoomGroupEmptyTableTypeDefault {
            get {
                return ResourceManager.GetString("POSRoomGroupEmptyTableTypeDefault", resourceCulture);
            }
        }
        
        public static string POSRoomGroupEmptyTableTypeGrayscale {
            get {
                return ResourceManager.GetString("POSRoomGroupEmptyTableTypeGrayscale", resourceCulture);
            }
        }
        
        public static string POSRoomGroupEmptyTableTypeLightColor {
            get {
                return ResourceManager.GetString("POSRoomGroupEmptyTableTypeLightColor", resourceCulture);
            }
        }
        
        public static string POSRoomGroupShowTableUpdateDateTypeAlwaysShow {
            get {
                return ResourceManager.GetString("POSRoomGroupShowTableUpdateDateTypeAlwaysShow", resourceCulture);
            }
        }
        
        public static string POSRoomGroupShowTableUpdateDateTypeNone {
            get {
                return ResourceManager.GetString("POSRoomGroupShowTableUpdateDateTypeNone", resourceCulture);
            }
        }
        
        public static string POSRoomGroupShowTableUpdateDateTypeOnlyErrorState {
            get {
                return ResourceManager.GetString("POSRoomGroupShowTableUpdateDateTypeOnlyErrorState", resourceCulture);
            }
        }
        
        public static string POSRoomLoadingDocuments {
            get {
                return ResourceManager.GetString("POSRoomLoadingDocuments", resourceCulture);
            }
        }
        
        public static string POSRoomPrintQrCodeModerniKelpSite {
            get {
                return ResourceManager.GetString("POSRoomPrintQrCodeModerniKelpSite", resourceCulture);
            }
        }
        
        public static string POSRoomPrintQrCodeModernOrders {
            get {
                return ResourceManager.GetString("POSRoomPrintQrCodeModernOrders", resourceCulture);
            }
        }
        
        public static string POSRoomPrintQrCodeModernOrdersEng {
            get {
                return ResourceManager.GetString("POSRoomPrintQrCodeModernOrdersEng", resourceCulture);
            }
        }
        
        public static string POSRoomQrCodeOpenTable {
            get {
                return ResourceManager.GetString("POSRoomQrCodeOpenTable", resourceCulture);
            }
        }
        
        public static string POSRoomQrCodeOpenTableTT {
            get {
                return ResourceManager.GetString("POSRoomQrCodeOpenTableTT", resourceCulture);
            }
        }
        
        public static string POSRoomQrCodePrint {
            get {
                return ResourceManager.GetString("POSRoomQrCodePrint", resourceCulture);
            }
        }
        
        public static string POSRoomQrCodePrintTT {
            get {
                return ResourceManager.GetString("POSRoomQrCodePrintTT", resourceCulture);
            }
        }
        
        public static string POSRooms {
            get {
                return ResourceManager.GetString("POSRooms", resourceCulture);
            }
        }
        
        public static string POSRoomsAnyRooms {
            get {
                return ResourceManager.GetString("POSRoomsAnyRooms", resourceCulture);
            }
        }
        
        public static string POSRoomsAnyRoomsNotSync {
            get {
                return ResourceManager.GetString("POSRoomsAnyRoomsNotSync", resourceCulture);
            }
        }
        
        public static string POSRoomsBarTableName {
            get {
                return ResourceManager.GetString("POSRoomsBarTableName", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryAllStates {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryAllStates", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryGroupNextStateScope {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryGroupNextStateScope", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryLessRecords {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryLessRecords", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryMoreRecords {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryMoreRecords", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryNextState {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryNextState", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryNextStateTT {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryNextStateTT", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryNoOrders {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryNoOrders", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryPrevState {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryPrevState", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryPrevStateTT {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryPrevStateTT", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryTransportAllTT {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryTransportAllTT", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryTransportNone {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryTransportNone", resourceCulture);
            }
        }
        
        public static string POSRoomsDeliveryTransportOnlyTT {
            get {
                return ResourceManager.GetString("POSRoomsDeliveryTransportOnlyTT", resourceCulture);
            }
        }
        
        public static string POSRoomsEmptyRooms {
            get {
                return ResourceManager.GetString("POSRoomsEmptyRooms", resourceCulture);
            }
        }
        
        public static string POSRoomsEmptyRoomsNotSync {
            get {
                return ResourceManager.GetString("POSRoomsEmptyRoomsNotSync", resourceCulture);
            }
        }
        
        public static string POSRoomsRoomsAndTables {
            get {
                return ResourceManager.GetString("POSRoomsRoomsAndTables", resourceCulture);
            }
        }
        
        public static string POSRoomsRoomTitle {
            get {
                return ResourceManager.GetString("POSRoomsRoomTitle", resourceCulture);
            }
        }
        
        public static string POSRoomsSaveTablesPositions {
            get {
                return ResourceManager.GetString("POSRoomsSaveTablesPositions", resourceCulture);
            }
        }
        
        public static string POSRoomsSaveTablesPositionsTT {
            get {
                return ResourceManager.GetString("POSRoomsSaveTablesPositionsTT", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceConnect {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceConnect", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceConnectText {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceConnectText", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceConnectTitle {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceConnectTitle", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceConnectTT {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceConnectTT", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceIsNotAvaible {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceIsNotAvaible", resourceCulture);
            }
        }
        
        public static string POSRoomsScannerDeviceIsNotAvaibleTitle {
            get {
                return ResourceManager.GetString("POSRoomsScannerDeviceIsNotAvaibleTitle", resourceCulture);
            }
        }
        
        public static string POSRoomsServiceNotAllowedChangeRoomsPositions {
            get {
                return ResourceManager.GetString("POSRoomsServiceNotAllowedChangeRoomsPositions", resourceCulture);
            }
        }
        
        public static string POSRoomsServiceSetCorrectOfficeBeforeChangePositionigTables {
            get {
                return ResourceManager.GetString("POSRoomsServiceSetCorrectOfficeBeforeChangePositionigTables", resourceCulture);
            }
        }
        
        public static string POSRoomsSetOfficeForUse {
            get {
                return ResourceManager.GetString("POSRoomsSetOfficeForUse", resourceCulture);
            }
        }
        
        public static string POSRoomsShowPrepareTT {
            get {
                return ResourceManager.GetString("POSRoomsShowPrepareTT", resourceCulture);
            }
        }
        
        public static string POSRoomsTableAddReservation {
            get {
                return ResourceManager.GetString("POSRoomsTableAddReservation", resourceCulture);
            }
        }
        
        public static string POSRoomsTableComingSoon {
            get {
                return ResourceManager.GetString("POSRoomsTableComingSoon", resourceCulture);
            }
        }
        
        public static string POSRoomsTableCreateNewOrder {
            get {
                return ResourceManager.GetString("POSRoomsTableCreateNewOrder", resourceCulture);
            }
        }
        
        public static string POSRoomsTableCustomers {
            get {
                return ResourceManager.GetString("POSRoomsTableCustomers", resourceCulture);
            }
        }
        
        public static string POSRoomsTableHasArchivedItemsTT {
            get {
                return ResourceManager.GetString("POSRoomsTableHasArchivedItemsTT", resourceCulture);
            }
        }
        
        public static string POSRoomsTableMergeOrders {
            get {
                return ResourceManager.GetString("POSRoomsTableMergeOrders", resourceCulture);
            }
        }
        
        public static string POSRoomsTableMoreInfo {
            get {
                return ResourceManager.GetString("POSRoomsTableMoreInfo", resourceCulture);
            }
        }
        
        public static string POSRoomsTableMoveOrderToTable {
            get {
                return ResourceManager.GetString("POSRoomsTableMoveOrderToTable", resourceCulture);
            }
        }
        
        public static string POSRoomsTableOpen {
            get {
                return ResourceManager.GetString("POSRoomsTableOpen", resourceCulture);
            }
        }
        
        public static string POSRoomsTableOrder {
            get {
                return ResourceManager.GetString("POSRoomsTableOrder", resourceCulture);
            }
        }
        
        public static string POSRoomsTablePrintTitle {
            get {
                return ResourceManager.GetString("POSRoomsTablePrintTitle", resourceCulture);
            }
        }
        
        public static string POSRoomsTableTakeAllItemsDoneToCustomer {
            get {
                return ResourceManager.GetString("POSRoomsTableTakeAllItemsDoneToCustomer", resourceCulture);
            }
        }
        
        public static string POSRoomsTableTakeAllItemsForCustomer {
            get {
                return ResourceManager.GetString("POSRoomsTableTakeAllItemsForCustomer", resourceCulture);
            }
        }
        
        public static string POSRoomsTableTakeAllItemsToCustomer {
            get {
                return ResourceManager.GetString("POSRoomsTableTakeAllItemsToCustomer", resourceCulture);
            }
        }
        
        public static string POSRoomsTT {
            get {
                return ResourceManager.GetString("POSRoomsTT", resourceCulture);
            }
        }
        
        public static string POSRoomTablePaper {
            get {
                return ResourceManager.GetString("POSRoomTablePaper", resourceCulture);
            }
        }
        
        public static string POSRoomTableSelectSelectTable {
            get {
                return ResourceManager.GetString("POSRoomTableSelectSelectTable", resourceCulture);
            }
        }
        
        public static string POSRoomTableSelectSelectTableChangeSelectedTableTT {
            get {
                return ResourceManager.GetString("POSRoomTableSelectSelectTableChangeSelectedTableTT", resourceCulture);
            }
        }
        
        public static string POSSale {
            get {
                return ResourceManager.GetString("POSSale", resourceCulture);
            }
        }
        
        public static string POSSaleAddAutoVouchersTitle {
            get {
                return ResourceManager.GetString("POSSaleAddAutoVouchersTitle", resourceCulture);
            }
        }
        
        public static string POSSaleAddAutoVouchersTitleTT {
            get {
                return ResourceManager.GetString("POSSaleAddAutoVouchersTitleTT", resourceCulture);
            }
        }
        
        public static string POSSaleAddVoucherDesc {
            get {
                return ResourceManager.GetString("POSSaleAddVoucherDesc", resourceCulture);
            }
        }
        
        public static string POSSaleAddVoucherHolder {
            get {
                return ResourceManager.GetString("POSSaleAddVoucherHolder", resourceCulture);
            }
        }
        
        public static string POSSaleAddVoucherTitle {
            get {
                return ResourceManager.GetString("POSSaleAddVoucherTitle", resourceCulture);
            }
        }
        
        public static string POSSaleAddVoucherTitleTT {
            get {
                return ResourceManager.GetString("POSSaleAddVoucherTitleTT", resourceCulture);
            }
        }
        
        public static string POSSaleAdminUser {
            get {
                return ResourceManager.GetString("POSSaleAdminUser", resourceCulture);
            }
        }
        
        public static string POSSaleBlockCustomerOrder {
            get {
                return ResourceManager.GetString("POSSaleBlockCustomerOrder", resourceCulture);
            }
        }
        
        public static string POSSaleCannotAddPersonToLockedPaper {
            get {
                return ResourceManager.GetString("POSSaleCannotAddPersonToLockedPaper", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryGoodsRootCreateTopSaleGoodsText {
            get {
                return ResourceManager.GetString("POSSaleCategoryGoodsRootCreateTopSaleGoodsText", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryGoodsRootLastGeneratedText {
            get {
                return ResourceManager.GetString("POSSaleCategoryGoodsRootLastGeneratedText", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryGoodsRootTitle {
            get {
                return ResourceManager.GetString("POSSaleCategoryGoodsRootTitle", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypeCode {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypeCode", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypeCustom {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypeCustom", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypeDefault {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypeDefault", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypeDefaultValue {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypeDefaultValue", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypeName {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypeName", resourceCulture);
            }
        }
        
        public static string POSSaleCategoryOrderTypePLU {
            get {
                return ResourceManager.GetString("POSSaleCategoryOrderTypePLU", resourceCulture);
            }
        }
        
        public static string POSSaleChangeCustomerPredictedDateQ {
            get {
                return ResourceManager.GetString("POSSaleChangeCustomerPredictedDateQ", resourceCulture);
            }
        }
        
        public static string POSSaleChangeGoodsPlace {
            get {
                return ResourceManager.GetString("POSSaleChangeGoodsPlace", resourceCulture);
            }
        }
        
        public static string POSSaleChangePredictedTimeTT {
            get {
                return ResourceManager.GetString("POSSaleChangePredictedTimeTT", resourceCulture);
            }
        }
    }
}
