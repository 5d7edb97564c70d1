namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSConfirmOrderCustomPreparingTimeOnlyTodayText {
            get {
                return ResourceManager.GetString("POSConfirmOrderCustomPreparingTimeOnlyTodayText", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderCustomPreparingTimeText {
            get {
                return ResourceManager.GetString("POSConfirmOrderCustomPreparingTimeText", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderDeliveryTimeText {
            get {
                return ResourceManager.GetString("POSConfirmOrderDeliveryTimeText", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderDeliveryTimeTitle {
            get {
                return ResourceManager.GetString("POSConfirmOrderDeliveryTimeTitle", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderDeliveryTitle {
            get {
                return ResourceManager.GetString("POSConfirmOrderDeliveryTitle", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderDeliveryType {
            get {
                return ResourceManager.GetString("POSConfirmOrderDeliveryType", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderIsCurrentNotPossible {
            get {
                return ResourceManager.GetString("POSConfirmOrderIsCurrentNotPossible", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderLegislativeTextCZ {
            get {
                return ResourceManager.GetString("POSConfirmOrderLegislativeTextCZ", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderLegislativeTextSK {
            get {
                return ResourceManager.GetString("POSConfirmOrderLegislativeTextSK", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderMinutes {
            get {
                return ResourceManager.GetString("POSConfirmOrderMinutes", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderMinutesTT {
            get {
                return ResourceManager.GetString("POSConfirmOrderMinutesTT", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderOrderAndOnlinePay {
            get {
                return ResourceManager.GetString("POSConfirmOrderOrderAndOnlinePay", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderOrderAndPay {
            get {
                return ResourceManager.GetString("POSConfirmOrderOrderAndPay", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderPaymentType {
            get {
                return ResourceManager.GetString("POSConfirmOrderPaymentType", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderPreparingTimeText {
            get {
                return ResourceManager.GetString("POSConfirmOrderPreparingTimeText", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderPreparingTimeTitle {
            get {
                return ResourceManager.GetString("POSConfirmOrderPreparingTimeTitle", resourceCulture);
            }
        }
        
        public static string POSConfirmOrderTitle {
            get {
                return ResourceManager.GetString("POSConfirmOrderTitle", resourceCulture);
            }
        }
        
        public static string POSContactFormBadContactEmail {
            get {
                return ResourceManager.GetString("POSContactFormBadContactEmail", resourceCulture);
            }
        }
        
        public static string POSContactFormContactUsTitle {
            get {
                return ResourceManager.GetString("POSContactFormContactUsTitle", resourceCulture);
            }
        }
        
        public static string POSContactFormSend {
            get {
                return ResourceManager.GetString("POSContactFormSend", resourceCulture);
            }
        }
        
        public static string POSContactFormSendTT {
            get {
                return ResourceManager.GetString("POSContactFormSendTT", resourceCulture);
            }
        }
        
        public static string POSCreateFInPaperEkasaEmptyCancelLink {
            get {
                return ResourceManager.GetString("POSCreateFInPaperEkasaEmptyCancelLink", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperEkasaParagonExistInDay {
            get {
                return ResourceManager.GetString("POSCreateFinPaperEkasaParagonExistInDay", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperParagonDateIsFuture {
            get {
                return ResourceManager.GetString("POSCreateFinPaperParagonDateIsFuture", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServcieFullOutPaperNotBePayed {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServcieFullOutPaperNotBePayed", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServcieNotOutQuatityPaperPartial {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServcieNotOutQuatityPaperPartial", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServciePayPaperByCreditAndAddCredit {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServciePayPaperByCreditAndAddCredit", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotAddCashOutNonCashValue {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotAddCashOutNonCashValue", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotAddCashOutValue {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotAddCashOutValue", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotCombineItems {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotCombineItems", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotPayPartPaperFromLockedOrder {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotPayPartPaperFromLockedOrder", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotPayPartPaperFromPayedOrder {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotPayPartPaperFromPayedOrder", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotPayPartPaperFromPayedOrderUnderValue {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotPayPartPaperFromPayedOrderUnderValue", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCannotPaySelectedValueByCredit {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCannotPaySelectedValueByCredit", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceCreatePaper {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceCreatePaper", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceMixedAccountsPublicType {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceMixedAccountsPublicType", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceMktPaperWithPaymensToFinWithoutPayments {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceMktPaperWithPaymensToFinWithoutPayments", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceOrderHasOpenedTerminalTransactions {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceOrderHasOpenedTerminalTransactions", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePaperCannotBeCreated {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePaperCannotBeCreated", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePaperCannotReturnAllValues {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePaperCannotReturnAllValues", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePaperContainsCreditRecordAndAnyInvoiceWasSet {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePaperContainsCreditRecordAndAnyInvoiceWasSet", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePaperContainsCreditRecordAndAnyOwnAccountIsSet {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePaperContainsCreditRecordAndAnyOwnAccountIsSet", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePartsPaymentsIsNotSameAsPayedValue {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePartsPaymentsIsNotSameAsPayedValue", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePublicAccountBuyCreditIsPostponeDisabled {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePublicAccountBuyCreditIsPostponeDisabled", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServicePublicAccountIsPostponeDisabled {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServicePublicAccountIsPostponeDisabled", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceRemoveRefundedPaperReference {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceRemoveRefundedPaperReference", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceUnableCombineOneTimeVoucherMaxItems {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceUnableCombineOneTimeVoucherMaxItems", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceUnableCombineOneTimeVoucherMaxItemsMany {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceUnableCombineOneTimeVoucherMaxItemsMany", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperServiceUnableCombineOneTimeVoucherWithOtherItems {
            get {
                return ResourceManager.GetString("POSCreateFinPaperServiceUnableCombineOneTimeVoucherWithOtherItems", resourceCulture);
            }
        }
        
        public static string POSCreateFinPaperTerminalPaymentWithoutDevice {
            get {
                return ResourceManager.GetString("POSCreateFinPaperTerminalPaymentWithoutDevice", resourceCulture);
            }
        }
        
        public static string POSCreateFnPaperServiceGoodsVoucherCodeIsNotUniq {
            get {
                return ResourceManager.GetString("POSCreateFnPaperServiceGoodsVoucherCodeIsNotUniq", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServcieCannotPayCreditByCredit {
            get {
                return ResourceManager.GetString("POSCreateOrderServcieCannotPayCreditByCredit", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServcieCannotPayCreditByCreditEng {
            get {
                return ResourceManager.GetString("POSCreateOrderServcieCannotPayCreditByCreditEng", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServiceCannotCreateOnlinePayment {
            get {
                return ResourceManager.GetString("POSCreateOrderServiceCannotCreateOnlinePayment", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServiceEmptyShoppingCard {
            get {
                return ResourceManager.GetString("POSCreateOrderServiceEmptyShoppingCard", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServicePrepaymentKindIsNull {
            get {
                return ResourceManager.GetString("POSCreateOrderServicePrepaymentKindIsNull", resourceCulture);
            }
        }
        
        public static string POSCreateOrderServiceSetTipIsNotCorrectValue {
            get {
                return ResourceManager.GetString("POSCreateOrderServiceSetTipIsNotCorrectValue", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersCheckStateText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersCheckStateText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersCustomerPreparingShortTimeText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersCustomerPreparingShortTimeText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersCustomerPreparingTimeHoursText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersCustomerPreparingTimeHoursText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersCustomerPreparingTimeMinutesText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersCustomerPreparingTimeMinutesText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryBoyOnRoad {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryBoyOnRoad", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryClosed {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryClosed", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryTimeDateText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryTimeDateText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryTimeMinutesHoursText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryTimeMinutesHoursText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryTimeMinutesText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryTimeMinutesText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersDeliveryTimeText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersDeliveryTimeText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersLowMinutesText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersLowMinutesText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersNotPayedOrderText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersNotPayedOrderText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersOpenText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersOpenText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersOrderIsInTransport {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersOrderIsInTransport", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersOrderIsWaitingForYou {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersOrderIsWaitingForYou", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersOrderIsWaitingForYouFullTitle {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersOrderIsWaitingForYouFullTitle", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPersonalClosed {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPersonalClosed", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPreparingText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPreparingText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPreparingTimeDateText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPreparingTimeDateText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPreparingTimeMinutesHoursText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPreparingTimeMinutesHoursText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPreparingTimeMinutesText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPreparingTimeMinutesText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersPreparingTimeText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersPreparingTimeText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersProcessedDeliveryText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersProcessedDeliveryText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersProcessedPersonalText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersProcessedPersonalText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersRejectedOrderReason {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersRejectedOrderReason", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersRejectedText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersRejectedText", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOpenPapersStateOrderTT {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOpenPapersStateOrderTT", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOrderFromUser {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOrderFromUser", resourceCulture);
            }
        }
        
        public static string POSCurrentDeliveryOrderPreapyedOrderText {
            get {
                return ResourceManager.GetString("POSCurrentDeliveryOrderPreapyedOrderText", resourceCulture);
            }
        }
        
        public static string POSCustomBoxMinLength {
            get {
                return ResourceManager.GetString("POSCustomBoxMinLength", resourceCulture);
            }
        }
        
        public static string POSCustomerBonovackaPrintTypeAlwaysPrint {
            get {
                return ResourceManager.GetString("POSCustomerBonovackaPrintTypeAlwaysPrint", resourceCulture);
            }
        }
        
        public static string POSCustomerBonovackaPrintTypeOnlyIfPrinted {
            get {
                return ResourceManager.GetString("POSCustomerBonovackaPrintTypeOnlyIfPrinted", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoBackGroundImage {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoBackGroundImage", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoDefaultImage {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoDefaultImage", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoDefaultImageTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoDefaultImageTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoPart {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoPart", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsDemoPartTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsDemoPartTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvBackGroundImage {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvBackGroundImage", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvDefaultImage {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvDefaultImage", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvDefaultImageTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvDefaultImageTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvPart {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvPart", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvPartTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvPartTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvShow {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvShow", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvShowTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvShowTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvWidth {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvWidth", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperAdvWidthTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperAdvWidthTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperFontCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperFontCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperFontColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperFontColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperFontSize {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperFontSize", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperFontSizeTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperPart {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperPart", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperPartTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperPartTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperSepCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperSepCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPaperSepColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPaperSepColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPreviewDeviceSizes {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPreviewDeviceSizes", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsPreviewDeviceSizesTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsPreviewDeviceSizesTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordPart {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordPart", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordPartTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordPartTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsDiscountFontCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsDiscountFontCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsDiscountFontColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsDiscountFontColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsFontCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsFontCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsFontColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsFontColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsFontSize {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsFontSize", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsFontSizeTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsGoodsPLUName {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsGoodsPLUName", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsGoodsPLUNameTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsGoodsPLUNameTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordShowDiscount {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordShowDiscount", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordShowDiscountTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordShowDiscountTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsSepCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsSepCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsSepColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsSepColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsShowOrigName {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsShowOrigName", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsShowOrigNameTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsShowOrigNameTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsUseOrigName {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsUseOrigName", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsRecordsUseOrigNameTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsRecordsUseOrigNameTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPart {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPart", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartFontCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartFontCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartFontColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartFontColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartFontSize {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartFontSize", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartFontSizeTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartFontSizeTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPay {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPay", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPayBgCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPayBgCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPayBgColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPayBgColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPayFontCol {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPayFontCol", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPayFontColTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPayFontColTT", resourceCulture);
            }
        }
        
        public static string POSCustomerDisplaySettingsSumPartToPayTT {
            get {
                return ResourceManager.GetString("POSCustomerDisplaySettingsSumPartToPayTT", resourceCulture);
            }
        }
    }
}
