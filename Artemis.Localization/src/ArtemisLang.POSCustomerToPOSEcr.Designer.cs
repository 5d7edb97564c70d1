namespace Artemis.Localization
{
    public partial class ArtemisLang
    {
        public static string POSCustomerDisplaySettingsSumPartTotal => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotal", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTotalBgCol => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotalBgCol", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTotalBgColTT => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotalBgColTT", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTotalFontCol => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotalFontCol", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTotalFontColTT => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotalFontColTT", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTotalTT => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTotalTT", resourceCulture);

        public static string POSCustomerDisplaySettingsSumPartTT => ResourceManager.GetString("POSCustomerDisplaySettingsSumPartTT", resourceCulture);

        public static string POSCustomerRequirementsTT => ResourceManager.GetString("POSCustomerRequirementsTT", resourceCulture);

        public static string POSCustomerUploadImageTableNotFound => ResourceManager.GetString("POSCustomerUploadImageTableNotFound", resourceCulture);

        public static string POSCustomImagePositionImageBottomCenterTT => ResourceManager.GetString("POSCustomImagePositionImageBottomCenterTT", resourceCulture);

        public static string POSCustomImagePositionImageBottomLeftTT => ResourceManager.GetString("POSCustomImagePositionImageBottomLeftTT", resourceCulture);

        public static string POSCustomImagePositionImageBottomRightTT => ResourceManager.GetString("POSCustomImagePositionImageBottomRightTT", resourceCulture);

        public static string POSCustomImagePositionImageCenterCenterTT => ResourceManager.GetString("POSCustomImagePositionImageCenterCenterTT", resourceCulture);

        public static string POSCustomImagePositionImageCenterLeftTT => ResourceManager.GetString("POSCustomImagePositionImageCenterLeftTT", resourceCulture);

        public static string POSCustomImagePositionImageCenterRightTT => ResourceManager.GetString("POSCustomImagePositionImageCenterRightTT", resourceCulture);

        public static string POSCustomImagePositionImageTopCenterTT => ResourceManager.GetString("POSCustomImagePositionImageTopCenterTT", resourceCulture);

        public static string POSCustomImagePositionImageTopLeftTT => ResourceManager.GetString("POSCustomImagePositionImageTopLeftTT", resourceCulture);

        public static string POSCustomImagePositionImageTopRightTT => ResourceManager.GetString("POSCustomImagePositionImageTopRightTT", resourceCulture);

        public static string POSCustomImagePositionTitle => ResourceManager.GetString("POSCustomImagePositionTitle", resourceCulture);

        public static string POSDailyMenuAddedTabWasCuccessFull => ResourceManager.GetString("POSDailyMenuAddedTabWasCuccessFull", resourceCulture);

        public static string POSDailyMenuChangeGoodsStateDenied => ResourceManager.GetString("POSDailyMenuChangeGoodsStateDenied", resourceCulture);

        public static string POSDailyMenuCreateFbPostMenuHasPost => ResourceManager.GetString("POSDailyMenuCreateFbPostMenuHasPost", resourceCulture);

        public static string POSDailyMenuEditCreateFbPostMenuNotFound => ResourceManager.GetString("POSDailyMenuEditCreateFbPostMenuNotFound", resourceCulture);

        public static string POSDailyMenuEditCreateFbpostPageNotFound => ResourceManager.GetString("POSDailyMenuEditCreateFbpostPageNotFound", resourceCulture);

        public static string POSDailyMenuList => ResourceManager.GetString("POSDailyMenuList", resourceCulture);

        public static string POSDailyMenuListIsInMenuPrice => ResourceManager.GetString("POSDailyMenuListIsInMenuPrice", resourceCulture);

        public static string POSDailyMenuListPriceWithMenu => ResourceManager.GetString("POSDailyMenuListPriceWithMenu", resourceCulture);

        public static string POSDailyMenuListShowAllWeekMenu => ResourceManager.GetString("POSDailyMenuListShowAllWeekMenu", resourceCulture);

        public static string POSDailyMenuListShowWeekMenu => ResourceManager.GetString("POSDailyMenuListShowWeekMenu", resourceCulture);

        public static string POSDailyMenuListShowWeekMenuTT => ResourceManager.GetString("POSDailyMenuListShowWeekMenuTT", resourceCulture);

        public static string POSDailyMenuListSubscribeDailyMenu => ResourceManager.GetString("POSDailyMenuListSubscribeDailyMenu", resourceCulture);

        public static string POSDailyMenuListSubscribeDailyMenuSubscribe => ResourceManager.GetString("POSDailyMenuListSubscribeDailyMenuSubscribe", resourceCulture);

        public static string POSDailyMenuListSubscribeDailyMenuSubscribeEng => ResourceManager.GetString("POSDailyMenuListSubscribeDailyMenuSubscribeEng", resourceCulture);

        public static string POSDailyMenuListT => ResourceManager.GetString("POSDailyMenuListT", resourceCulture);

        public static string POSDailyMenuListTitle => ResourceManager.GetString("POSDailyMenuListTitle", resourceCulture);

        public static string POSDailyMenuListWithoutDayMenu => ResourceManager.GetString("POSDailyMenuListWithoutDayMenu", resourceCulture);

        public static string POSDailyMenuLoginWithPermissionWasNotSuccess => ResourceManager.GetString("POSDailyMenuLoginWithPermissionWasNotSuccess", resourceCulture);

        public static string POSDailyMenuServiceFbPostSuccessCreated => ResourceManager.GetString("POSDailyMenuServiceFbPostSuccessCreated", resourceCulture);

        public static string POSDailyMenuServiceFbPostToPageSuccessCreated => ResourceManager.GetString("POSDailyMenuServiceFbPostToPageSuccessCreated", resourceCulture);

        public static string POSDailyMenuServiceMenuRecordAvaibleText => ResourceManager.GetString("POSDailyMenuServiceMenuRecordAvaibleText", resourceCulture);

        public static string POSDailyMenuServiceNotPermissionToCreateFbPost => ResourceManager.GetString("POSDailyMenuServiceNotPermissionToCreateFbPost", resourceCulture);

        public static string POSDailyMenuServicePostIdPropNotFound => ResourceManager.GetString("POSDailyMenuServicePostIdPropNotFound", resourceCulture);

        public static string POSDailyMenuWithoutSoup => ResourceManager.GetString("POSDailyMenuWithoutSoup", resourceCulture);

        public static string POSDefaultBussinessConditions => ResourceManager.GetString("POSDefaultBussinessConditions", resourceCulture);

        public static string POSDefaultBussinessConditionsOld => ResourceManager.GetString("POSDefaultBussinessConditionsOld", resourceCulture);

        public static string POSDeleteDocumentQuestion => ResourceManager.GetString("POSDeleteDocumentQuestion", resourceCulture);

        public static string POSDeletePaperQuestion => ResourceManager.GetString("POSDeletePaperQuestion", resourceCulture);

        public static string POSDeliveryBigShoppingCartContinueShopping => ResourceManager.GetString("POSDeliveryBigShoppingCartContinueShopping", resourceCulture);

        public static string POSDeliveryBigShoppingCartContinueShoppingTT => ResourceManager.GetString("POSDeliveryBigShoppingCartContinueShoppingTT", resourceCulture);

        public static string POSDeliveryBoyAnyDeliveryPapersSelect => ResourceManager.GetString("POSDeliveryBoyAnyDeliveryPapersSelect", resourceCulture);

        public static string POSDeliveryBoyBackActionSuccess => ResourceManager.GetString("POSDeliveryBoyBackActionSuccess", resourceCulture);

        public static string POSDeliveryBoyOrderIsDelivered => ResourceManager.GetString("POSDeliveryBoyOrderIsDelivered", resourceCulture);

        public static string POSDeliveryBoyOrderIsDeliveredAutomat => ResourceManager.GetString("POSDeliveryBoyOrderIsDeliveredAutomat", resourceCulture);

        public static string POSDeliveryBussinessConditionsUrlRegisterName => ResourceManager.GetString("POSDeliveryBussinessConditionsUrlRegisterName", resourceCulture);

        public static string POSDeliveryRoomAutoDelayOff => ResourceManager.GetString("POSDeliveryRoomAutoDelayOff", resourceCulture);

        public static string POSDeliveryRoomAutoDelayWithValue => ResourceManager.GetString("POSDeliveryRoomAutoDelayWithValue", resourceCulture);

        public static string POSDeliveryRoomCashOutPapers => ResourceManager.GetString("POSDeliveryRoomCashOutPapers", resourceCulture);

        public static string POSDeliveryRoomDeleted => ResourceManager.GetString("POSDeliveryRoomDeleted", resourceCulture);

        public static string POSDeliveryRoomDeliveryDelay => ResourceManager.GetString("POSDeliveryRoomDeliveryDelay", resourceCulture);

        public static string POSDeliveryRoomDeliveryDelayPersonal => ResourceManager.GetString("POSDeliveryRoomDeliveryDelayPersonal", resourceCulture);

        public static string POSDeliveryRoomDeliveryDelayPersonalTT => ResourceManager.GetString("POSDeliveryRoomDeliveryDelayPersonalTT", resourceCulture);

        public static string POSDeliveryRoomDeliveryDelayTT => ResourceManager.GetString("POSDeliveryRoomDeliveryDelayTT", resourceCulture);

        public static string POSDeliveryRoomDeliveryDisabled => ResourceManager.GetString("POSDeliveryRoomDeliveryDisabled", resourceCulture);

        public static string POSDeliveryRoomItemAutoDelayOff => ResourceManager.GetString("POSDeliveryRoomItemAutoDelayOff", resourceCulture);

        public static string POSDeliveryRoomItemAutoDelayWithValue => ResourceManager.GetString("POSDeliveryRoomItemAutoDelayWithValue", resourceCulture);

        public static string POSDeliveryRoomKeyboardOrderNoHolder => ResourceManager.GetString("POSDeliveryRoomKeyboardOrderNoHolder", resourceCulture);

        public static string POSDeliveryRoomNewForApprove => ResourceManager.GetString("POSDeliveryRoomNewForApprove", resourceCulture);

        public static string POSDeliveryRoomOnlieOffTT => ResourceManager.GetString("POSDeliveryRoomOnlieOffTT", resourceCulture);

        public static string POSDeliveryRoomOnlieOnTT => ResourceManager.GetString("POSDeliveryRoomOnlieOnTT", resourceCulture);

        public static string POSDeliveryRoomOnlineOrdering => ResourceManager.GetString("POSDeliveryRoomOnlineOrdering", resourceCulture);

        public static string POSDeliveryRoomOnlineOrderingTT => ResourceManager.GetString("POSDeliveryRoomOnlineOrderingTT", resourceCulture);

        public static string POSDeliveryRoomPartRecordsReadyConfirm => ResourceManager.GetString("POSDeliveryRoomPartRecordsReadyConfirm", resourceCulture);

        public static string POSDeliveryRoomPartRecordsReadyToCustomer => ResourceManager.GetString("POSDeliveryRoomPartRecordsReadyToCustomer", resourceCulture);

        public static string POSDeliveryRoomPrecessed => ResourceManager.GetString("POSDeliveryRoomPrecessed", resourceCulture);

        public static string POSDeliveryRoomPreparingDeliveryBoyToTransport => ResourceManager.GetString("POSDeliveryRoomPreparingDeliveryBoyToTransport", resourceCulture);

        public static string POSDeliveryRoomPreparingDeliveryBoyToTransportInTransit => ResourceManager.GetString("POSDeliveryRoomPreparingDeliveryBoyToTransportInTransit", resourceCulture);

        public static string POSDeliveryRoomRejected => ResourceManager.GetString("POSDeliveryRoomRejected", resourceCulture);

        public static string POSDeliveryRoomSelectAllStatePapersTT => ResourceManager.GetString("POSDeliveryRoomSelectAllStatePapersTT", resourceCulture);

        public static string POSDeliveryRoomSendToFinishedState => ResourceManager.GetString("POSDeliveryRoomSendToFinishedState", resourceCulture);

        public static string POSDeliveryRoomShowInformation => ResourceManager.GetString("POSDeliveryRoomShowInformation", resourceCulture);

        public static string POSDeliveryRoomShowInformationAllInfo => ResourceManager.GetString("POSDeliveryRoomShowInformationAllInfo", resourceCulture);

        public static string POSDeliveryRoomShowInformationAllInfoTT => ResourceManager.GetString("POSDeliveryRoomShowInformationAllInfoTT", resourceCulture);

        public static string POSDeliveryRoomShowInformationImprInfo => ResourceManager.GetString("POSDeliveryRoomShowInformationImprInfo", resourceCulture);

        public static string POSDeliveryRoomShowInformationImprInfoTT => ResourceManager.GetString("POSDeliveryRoomShowInformationImprInfoTT", resourceCulture);

        public static string POSDeliveryRoomShowInformationTT => ResourceManager.GetString("POSDeliveryRoomShowInformationTT", resourceCulture);

        public static string POSDeliveryRoomWaitingForExpenditure => ResourceManager.GetString("POSDeliveryRoomWaitingForExpenditure", resourceCulture);

        public static string POSDeliveryRoomWaitingForExpenditureDelivery => ResourceManager.GetString("POSDeliveryRoomWaitingForExpenditureDelivery", resourceCulture);

        public static string POSDeliveryRoomWaitingIsPreparing => ResourceManager.GetString("POSDeliveryRoomWaitingIsPreparing", resourceCulture);

        public static string POSDeliveryTableAdultInfoText => ResourceManager.GetString("POSDeliveryTableAdultInfoText", resourceCulture);

        public static string POSDeliveryTableAdultInfoTitle => ResourceManager.GetString("POSDeliveryTableAdultInfoTitle", resourceCulture);

        public static string POSDeliveryTableDeliveryIsFreeFromPrice => ResourceManager.GetString("POSDeliveryTableDeliveryIsFreeFromPrice", resourceCulture);

        public static string POSDeliveryTableDetailSendOrderByConfirm => ResourceManager.GetString("POSDeliveryTableDetailSendOrderByConfirm", resourceCulture);

        public static string POSDeliveryTableDetailSendOrderByConfirmEng => ResourceManager.GetString("POSDeliveryTableDetailSendOrderByConfirmEng", resourceCulture);

        public static string POSDeliveryTableShowAllDeliveryCityItemsTT => ResourceManager.GetString("POSDeliveryTableShowAllDeliveryCityItemsTT", resourceCulture);

        public static string POSDeliveryTableTransportCurrentTimeDefaultText => ResourceManager.GetString("POSDeliveryTableTransportCurrentTimeDefaultText", resourceCulture);

        public static string POSDeliveryTableTransportPersonalCurrentTime => ResourceManager.GetString("POSDeliveryTableTransportPersonalCurrentTime", resourceCulture);

        public static string POSDetailActionBtnsWaitForConfirmToChangeTip => ResourceManager.GetString("POSDetailActionBtnsWaitForConfirmToChangeTip", resourceCulture);

        public static string POSDetailActionBtnsYourRating => ResourceManager.GetString("POSDetailActionBtnsYourRating", resourceCulture);

        public static string POSDetailActionBtnsYourRatingEng => ResourceManager.GetString("POSDetailActionBtnsYourRatingEng", resourceCulture);

        public static string POSDetailActionsBtnsOrderingConfirmNow => ResourceManager.GetString("POSDetailActionsBtnsOrderingConfirmNow", resourceCulture);

        public static string POSDetailActionsBtnsOrderingConfirmNowEng => ResourceManager.GetString("POSDetailActionsBtnsOrderingConfirmNowEng", resourceCulture);

        public static string POSDetailActionsBtnsOrderingNow => ResourceManager.GetString("POSDetailActionsBtnsOrderingNow", resourceCulture);

        public static string POSDetailActionsBtnsOrderingNowEng => ResourceManager.GetString("POSDetailActionsBtnsOrderingNowEng", resourceCulture);

        public static string POSDetailActionsCallWaiter => ResourceManager.GetString("POSDetailActionsCallWaiter", resourceCulture);

        public static string POSDetailActionsCallWaiterTT => ResourceManager.GetString("POSDetailActionsCallWaiterTT", resourceCulture);

        public static string POSDetailTableTT => ResourceManager.GetString("POSDetailTableTT", resourceCulture);

        public static string POSDeviceIntervalReportInsertDates => ResourceManager.GetString("POSDeviceIntervalReportInsertDates", resourceCulture);

        public static string POSDeviceIntervalReportInsertDatesEkasa => ResourceManager.GetString("POSDeviceIntervalReportInsertDatesEkasa", resourceCulture);

        public static string POSDeviceIntervalReportPreselectedInterval => ResourceManager.GetString("POSDeviceIntervalReportPreselectedInterval", resourceCulture);

        public static string POSDeviceIntervalReportPreselectedIntervalEkasaTT => ResourceManager.GetString("POSDeviceIntervalReportPreselectedIntervalEkasaTT", resourceCulture);

        public static string POSDeviceIntervalReportPreselectedIntervalTT => ResourceManager.GetString("POSDeviceIntervalReportPreselectedIntervalTT", resourceCulture);

        public static string POSDeviceIntervalReportPrintDetailReport => ResourceManager.GetString("POSDeviceIntervalReportPrintDetailReport", resourceCulture);

        public static string POSDeviceIntervalReportPrintDetailReportTT => ResourceManager.GetString("POSDeviceIntervalReportPrintDetailReportTT", resourceCulture);

        public static string POSDeviceIntervalReportPrintIntervalReport => ResourceManager.GetString("POSDeviceIntervalReportPrintIntervalReport", resourceCulture);

        public static string POSDeviceIntervalReportSelectDaysToReport => ResourceManager.GetString("POSDeviceIntervalReportSelectDaysToReport", resourceCulture);

        public static string POSDeviceIntervalReportSelectDaysToReportEkasaTT => ResourceManager.GetString("POSDeviceIntervalReportSelectDaysToReportEkasaTT", resourceCulture);

        public static string POSDeviceIntervalReportSelectDaysToReportTT => ResourceManager.GetString("POSDeviceIntervalReportSelectDaysToReportTT", resourceCulture);

        public static string POSDeviceIntervalReportText => ResourceManager.GetString("POSDeviceIntervalReportText", resourceCulture);

        public static string POSDeviceIntervalReportTextEkasa => ResourceManager.GetString("POSDeviceIntervalReportTextEkasa", resourceCulture);

        public static string POSDeviceIntervalReportTextEkasaTT => ResourceManager.GetString("POSDeviceIntervalReportTextEkasaTT", resourceCulture);

        public static string POSDeviceIntervalReportTextTT => ResourceManager.GetString("POSDeviceIntervalReportTextTT", resourceCulture);

        public static string POSDeviceIntervalReportTitle => ResourceManager.GetString("POSDeviceIntervalReportTitle", resourceCulture);

        public static string POSDeviceIntervalReportTitleEkasa => ResourceManager.GetString("POSDeviceIntervalReportTitleEkasa", resourceCulture);

        public static string POSDocumentEditMoveLeft => ResourceManager.GetString("POSDocumentEditMoveLeft", resourceCulture);

        public static string POSDocumentEditMoveLeftTT => ResourceManager.GetString("POSDocumentEditMoveLeftTT", resourceCulture);

        public static string POSDocumentEditMoveRight => ResourceManager.GetString("POSDocumentEditMoveRight", resourceCulture);

        public static string POSDocumentEditMoveRightTT => ResourceManager.GetString("POSDocumentEditMoveRightTT", resourceCulture);

        public static string POSDocumentEditNameTitle => ResourceManager.GetString("POSDocumentEditNameTitle", resourceCulture);

        public static string POSDocumentEditPOSPrimary => ResourceManager.GetString("POSDocumentEditPOSPrimary", resourceCulture);

        public static string POSDocumentEditPOSPrimaryTT => ResourceManager.GetString("POSDocumentEditPOSPrimaryTT", resourceCulture);

        public static string POSDocumentEditPreviewImage => ResourceManager.GetString("POSDocumentEditPreviewImage", resourceCulture);

        public static string POSDocumentEditPreviewImageDownload => ResourceManager.GetString("POSDocumentEditPreviewImageDownload", resourceCulture);

        public static string POSDocumentEditPreviewImageDownloadTT => ResourceManager.GetString("POSDocumentEditPreviewImageDownloadTT", resourceCulture);

        public static string POSDocumentEditPreviewImageTT => ResourceManager.GetString("POSDocumentEditPreviewImageTT", resourceCulture);

        public static string POSDocumentEditPrimaryImage => ResourceManager.GetString("POSDocumentEditPrimaryImage", resourceCulture);

        public static string POSDocumentEditPrimaryImageTT => ResourceManager.GetString("POSDocumentEditPrimaryImageTT", resourceCulture);

        public static string POSDocumentEditRemove => ResourceManager.GetString("POSDocumentEditRemove", resourceCulture);

        public static string POSDocumentEditRemoveTT => ResourceManager.GetString("POSDocumentEditRemoveTT", resourceCulture);

        public static string POSDocumentNameChange => ResourceManager.GetString("POSDocumentNameChange", resourceCulture);

        public static string POSDocumentNameChangeTT => ResourceManager.GetString("POSDocumentNameChangeTT", resourceCulture);

        public static string POSearchGoodsBrowserSearchForGoodsResults => ResourceManager.GetString("POSearchGoodsBrowserSearchForGoodsResults", resourceCulture);

        public static string POSEcrFinPaper => ResourceManager.GetString("POSEcrFinPaper", resourceCulture);

        public static string POSEcrFinPaperAnySelectedPaper => ResourceManager.GetString("POSEcrFinPaperAnySelectedPaper", resourceCulture);

        public static string POSEcrFinPaperChangePayment => ResourceManager.GetString("POSEcrFinPaperChangePayment", resourceCulture);

        public static string POSEcrFinPaperChangePaymentTT => ResourceManager.GetString("POSEcrFinPaperChangePaymentTT", resourceCulture);

        public static string POSEcrFinPaperDeletePaper => ResourceManager.GetString("POSEcrFinPaperDeletePaper", resourceCulture);

        public static string POSEcrFinPaperDeletePaperQ => ResourceManager.GetString("POSEcrFinPaperDeletePaperQ", resourceCulture);

        public static string POSEcrFinPaperDeletePaperTT => ResourceManager.GetString("POSEcrFinPaperDeletePaperTT", resourceCulture);

        public static string POSEcrFinPaperDeliveryPaperToInvoiceQ => ResourceManager.GetString("POSEcrFinPaperDeliveryPaperToInvoiceQ", resourceCulture);

        public static string POSEcrFinPaperDuplicatePaper => ResourceManager.GetString("POSEcrFinPaperDuplicatePaper", resourceCulture);

        public static string POSEcrFinPaperDuplicatePaperQ => ResourceManager.GetString("POSEcrFinPaperDuplicatePaperQ", resourceCulture);

        public static string POSEcrFinPaperDuplicatePaperTT => ResourceManager.GetString("POSEcrFinPaperDuplicatePaperTT", resourceCulture);

        public static string POSEcrFinPaperPrintPaperQ => ResourceManager.GetString("POSEcrFinPaperPrintPaperQ", resourceCulture);

        public static string POSEcrFinPaperProcessPaperToStore => ResourceManager.GetString("POSEcrFinPaperProcessPaperToStore", resourceCulture);

        public static string POSEcrFinPaperProcessPaperToStoreTT => ResourceManager.GetString("POSEcrFinPaperProcessPaperToStoreTT", resourceCulture);

        public static string POSEcrFinPaperRefundPaperQ => ResourceManager.GetString("POSEcrFinPaperRefundPaperQ", resourceCulture);

        public static string POSEcrFinPaperSendToDevice => ResourceManager.GetString("POSEcrFinPaperSendToDevice", resourceCulture);

        public static string POSEcrFinPaperSendToDeviceMFQ => ResourceManager.GetString("POSEcrFinPaperSendToDeviceMFQ", resourceCulture);

        public static string POSEcrFinPaperSendToDeviceTT => ResourceManager.GetString("POSEcrFinPaperSendToDeviceTT", resourceCulture);

        public static string POSEcrFinPaperStornoPaper => ResourceManager.GetString("POSEcrFinPaperStornoPaper", resourceCulture);

        public static string POSEcrFinPaperStornoPaperQ => ResourceManager.GetString("POSEcrFinPaperStornoPaperQ", resourceCulture);

        public static string POSEcrFinPaperStornoPaperTT => ResourceManager.GetString("POSEcrFinPaperStornoPaperTT", resourceCulture);

        public static string POSEcrFinPaperTT => ResourceManager.GetString("POSEcrFinPaperTT", resourceCulture);

        public static string POSEcrFinPaperUnSupportedPaperTypeToSendDevice => ResourceManager.GetString("POSEcrFinPaperUnSupportedPaperTypeToSendDevice", resourceCulture);

        public static string POSEcrFinPaperWasSentToSevice => ResourceManager.GetString("POSEcrFinPaperWasSentToSevice", resourceCulture);

        public static string POSEcrPapers => ResourceManager.GetString("POSEcrPapers", resourceCulture);

        public static string POSEcrPapersDeliveryLists => ResourceManager.GetString("POSEcrPapersDeliveryLists", resourceCulture);

        public static string POSEcrPapersDeliveryListsTT => ResourceManager.GetString("POSEcrPapersDeliveryListsTT", resourceCulture);

        public static string POSEcrPapersMenuTitle => ResourceManager.GetString("POSEcrPapersMenuTitle", resourceCulture);

        public static string POSEcrPapersNext => ResourceManager.GetString("POSEcrPapersNext", resourceCulture);

        public static string POSEcrPapersNextTT => ResourceManager.GetString("POSEcrPapersNextTT", resourceCulture);

        public static string POSEcrPapersOnlyPostpone => ResourceManager.GetString("POSEcrPapersOnlyPostpone", resourceCulture);

        public static string POSEcrPapersOnlyPostponeDevice => ResourceManager.GetString("POSEcrPapersOnlyPostponeDevice", resourceCulture);
    }
}
