namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string POSNotificationsNew {
            get {
                return ResourceManager.GetString("POSNotificationsNew", resourceCulture);
            }
        }
        
        public static string POSNotificationsTaken {
            get {
                return ResourceManager.GetString("POSNotificationsTaken", resourceCulture);
            }
        }
        
        public static string POSNotificationsTT {
            get {
                return ResourceManager.GetString("POSNotificationsTT", resourceCulture);
            }
        }

        public static string POSNotificationSuccessUploadCustomerGoodsImage {
            get {
                return ResourceManager.GetString("POSNotificationSuccessUploadCustomerGoodsImage", resourceCulture);
            }
        }

        public static string POSNotificationsWasEnabled {
            get {
                return ResourceManager.GetString("POSNotificationsWasEnabled", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemBlockDeviceQ {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemBlockDeviceQ", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemCannotBlockCurrDeviceQ {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemCannotBlockCurrDeviceQ", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemConfirm {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemConfirm", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemCookerAction {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemCookerAction", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemDeliveryBoyAction {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemDeliveryBoyAction", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemDone {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemDone", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemLastUpdateTimeSpanTT {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemLastUpdateTimeSpanTT", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemOpenPaper {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemOpenPaper", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemPayPaper {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemPayPaper", resourceCulture);
            }
        }

        public static string POSNotificationTaskItemTake {
            get {
                return ResourceManager.GetString("POSNotificationTaskItemTake", resourceCulture);
            }
        }

        public static string POSNotificationTaskUploadImage {
            get {
                return ResourceManager.GetString("POSNotificationTaskUploadImage", resourceCulture);
            }
        }

        public static string POSNotificatonManagerNoTaskKind {
            get {
                return ResourceManager.GetString("POSNotificatonManagerNoTaskKind", resourceCulture);
            }
        }

        public static string POSNotificatonManagerNoTaskKindExt {
            get {
                return ResourceManager.GetString("POSNotificatonManagerNoTaskKindExt", resourceCulture);
            }
        }

        public static string POSNotificatonManagerSelectGoodsToUploadImage {
            get {
                return ResourceManager.GetString("POSNotificatonManagerSelectGoodsToUploadImage", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedBonovackaMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedBonovackaMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedCUstomerBonovackaMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedCUstomerBonovackaMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedDeliveryOrderMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedDeliveryOrderMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedDeliveryOrderNotificationMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedDeliveryOrderNotificationMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedDeliveryPaperMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedDeliveryPaperMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedEcrPaperAsElPaperMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedEcrPaperAsElPaperMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedEcrPaperMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedEcrPaperMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedEcrPaperMsgSK {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedEcrPaperMsgSK", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedEcrPaperPostponeMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedEcrPaperPostponeMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedElDeliveryPaperMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedElDeliveryPaperMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedElVoucherMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedElVoucherMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedPaymentInformationMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedPaymentInformationMsg", resourceCulture);
            }
        }

        public static string POSNotifyWaiterNotPrintedVoucherMsg {
            get {
                return ResourceManager.GetString("POSNotifyWaiterNotPrintedVoucherMsg", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationCUrrentDeliveryTimeValueTT {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationCUrrentDeliveryTimeValueTT", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationCustInfoText {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationCustInfoText", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationCustInfoTitle {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationCustInfoTitle", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationDeliveryAreaNotAvaible {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationDeliveryAreaNotAvaible", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationDeliveryCityTitle {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationDeliveryCityTitle", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationMinimalOrderFrom {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationMinimalOrderFrom", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationMinimalPriceFreeDelivery {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationMinimalPriceFreeDelivery", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationNotAvaibleMap {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationNotAvaibleMap", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationTransportDeliverySecId {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationTransportDeliverySecId", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationTransportPersonalSecId {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationTransportPersonalSecId", resourceCulture);
            }
        }

        public static string POSOfficeContactInformationTransportSecId {
            get {
                return ResourceManager.GetString("POSOfficeContactInformationTransportSecId", resourceCulture);
            }
        }

        public static string POSOfflineDescription {
            get {
                return ResourceManager.GetString("POSOfflineDescription", resourceCulture);
            }
        }

        public static string POSOfflineRoomPapersEmptyRoom {
            get {
                return ResourceManager.GetString("POSOfflineRoomPapersEmptyRoom", resourceCulture);
            }
        }

        public static string POSOfflineRoomPapersPapersCacheFrom {
            get {
                return ResourceManager.GetString("POSOfflineRoomPapersPapersCacheFrom", resourceCulture);
            }
        }

        public static string POSOfflineRoomPapersReloadPageText {
            get {
                return ResourceManager.GetString("POSOfflineRoomPapersReloadPageText", resourceCulture);
            }
        }

        public static string POSOfflineRoomPapersShowOnlineVersion {
            get {
                return ResourceManager.GetString("POSOfflineRoomPapersShowOnlineVersion", resourceCulture);
            }
        }

        public static string POSOfflineShowPapersCache {
            get {
                return ResourceManager.GetString("POSOfflineShowPapersCache", resourceCulture);
            }
        }

        public static string POSOfflineText {
            get {
                return ResourceManager.GetString("POSOfflineText", resourceCulture);
            }
        }

        public static string POSOfflineTitle {
            get {
                return ResourceManager.GetString("POSOfflineTitle", resourceCulture);
            }
        }

        public static string POSOnlineCloudDeviceEditDeviceType {
            get {
                return ResourceManager.GetString("POSOnlineCloudDeviceEditDeviceType", resourceCulture);
            }
        }

        public static string POSOnlineCloudDeviceEditDeviceTypeTT {
            get {
                return ResourceManager.GetString("POSOnlineCloudDeviceEditDeviceTypeTT", resourceCulture);
            }
        }

        public static string POSOnlineCloudDeviceEditNotSelectedDevice {
            get {
                return ResourceManager.GetString("POSOnlineCloudDeviceEditNotSelectedDevice", resourceCulture);
            }
        }

        public static string POSOnlineCloudDeviceEditTitle {
            get {
                return ResourceManager.GetString("POSOnlineCloudDeviceEditTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevciesMenuTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevciesMenuTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevcieTestConnectionNoDevices {
            get {
                return ResourceManager.GetString("POSOnlineDevcieTestConnectionNoDevices", resourceCulture);
            }
        }

        public static string POSOnlineDevcieTestConnectionOk {
            get {
                return ResourceManager.GetString("POSOnlineDevcieTestConnectionOk", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEdit {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEdit", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditChangeDefaultCode {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditChangeDefaultCode", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditChangeDefaultCodeTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditChangeDefaultCodeTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewCashDesk {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewCashDesk", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewCashRegisterQ {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewCashRegisterQ", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewCashRegisterTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewCashRegisterTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewKindQ {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewKindQ", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditCreateNewPaperKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditCreateNewPaperKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeliveryKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeliveryKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeliveryKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeliveryKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceAddCashDesksTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceAddCashDesksTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceCashDesks {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceCashDesks", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceCashDesksTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceCashDesksTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceCode {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceCode", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceElectronicPrinter {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceElectronicPrinter", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceName {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceName", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceNameTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceNameTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDevicePrinter {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDevicePrinter", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceType {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceType", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDeviceTypeTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDeviceTypeTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDirectConnection {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDirectConnection", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditDirectConnectionTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditDirectConnectionTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEcrFromExternalSourceKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEcrFromExternalSourceKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEcrFromExternalSourceKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEcrFromExternalSourceKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEcrKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEcrKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEcrKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEcrKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEnablePrintVirtualDevice {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEnablePrintVirtualDevice", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditEnablePrintVirtualDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditEnablePrintVirtualDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditExternalSystemPaperFiskal {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditExternalSystemPaperFiskal", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditExternalSystemPaperFiskalBehav {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditExternalSystemPaperFiskalBehav", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditExternalSystemPaperFiskalBehavTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditExternalSystemPaperFiskalBehavTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditExternalSystemPaperFiskalTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditExternalSystemPaperFiskalTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditIsFiskalDevice {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditIsFiskalDevice", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditIsFiskalDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditIsFiskalDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditNewCashDesk {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditNewCashDesk", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountCashDesk {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountCashDesk", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountCashDeskTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountCashDeskTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountChargeKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountChargeKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountChargeKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountChargeKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditOwnAccountKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditOwnAccountKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPluKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPluKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPluKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPluKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPrinterType {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPrinterType", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPrinterTypeTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPrinterTypeTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPrintItemsWithoutPrepare {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPrintItemsWithoutPrepare", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditPrintItemsWithoutPrepareTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditPrintItemsWithoutPrepareTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditSameDeviceCode {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditSameDeviceCode", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditSetPrinterOnAllGoods {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditSetPrinterOnAllGoods", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditTT", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditVoucherAccountChargeKind {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditVoucherAccountChargeKind", resourceCulture);
            }
        }

        public static string POSOnlineDeviceEditVoucherAccountChargeKindTT {
            get {
                return ResourceManager.GetString("POSOnlineDeviceEditVoucherAccountChargeKindTT", resourceCulture);
            }
        }

        public static string POSOnlineDevices {
            get {
                return ResourceManager.GetString("POSOnlineDevices", resourceCulture);
            }
        }

        public static string POSOnlineDevicesActiveCashRegisterPaymentTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesActiveCashRegisterPaymentTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesActivePrinterTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesActivePrinterTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddBankAccount {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddBankAccount", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddBankAccountTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddBankAccountTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCashRegisterToFiskal {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCashRegisterToFiskal", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCashRegisterToFiskalDelivery {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCashRegisterToFiskalDelivery", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCashRegisterToFiskalQ {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCashRegisterToFiskalQ", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCashRegisterToFiskalTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCashRegisterToFiskalTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCurrency {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCurrency", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddCurrencyTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddCurrencyTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddDeviceConnection {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddDeviceConnection", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddDeviceConnectionTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddDeviceConnectionTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddFiskalDevice {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddFiskalDevice", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddFiskalDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddFiskalDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddPrinterDevice {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddPrinterDevice", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddPrinterDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddPrinterDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddScaleDevice {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddScaleDevice", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddScaleDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddScaleDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddTerminalDevice {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddTerminalDevice", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAddTerminalDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAddTerminalDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAdminLogs {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAdminLogs", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAdminLogsTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAdminLogsTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAutomaticDayReportPlaceholder {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAutomaticDayReportPlaceholder", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAutomaticDayReportTime {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAutomaticDayReportTime", resourceCulture);
            }
        }

        public static string POSOnlineDevicesAutomaticDayReportTimeTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesAutomaticDayReportTimeTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesBankAccountsTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevicesBankAccountsTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCashRegisterPayments {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCashRegisterPayments", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCashRegisterPaymentsCashRegisterTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCashRegisterPaymentsCashRegisterTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCashRegisterPaymentsTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCashRegisterPaymentsTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevicesChangeConnectionType {
            get {
                return ResourceManager.GetString("POSOnlineDevicesChangeConnectionType", resourceCulture);
            }
        }

        public static string POSOnlineDevicesChangeEETType {
            get {
                return ResourceManager.GetString("POSOnlineDevicesChangeEETType", resourceCulture);
            }
        }

        public static string POSOnlineDevicesChangeEkasaType {
            get {
                return ResourceManager.GetString("POSOnlineDevicesChangeEkasaType", resourceCulture);
            }
        }

        public static string POSOnlineDevicesChangeLogCommunication {
            get {
                return ResourceManager.GetString("POSOnlineDevicesChangeLogCommunication", resourceCulture);
            }
        }

        public static string POSOnlineDevicesChangeSendPaperToEmail {
            get {
                return ResourceManager.GetString("POSOnlineDevicesChangeSendPaperToEmail", resourceCulture);
            }
        }

        public static string POSOnlineDevicesConnectedDevices {
            get {
                return ResourceManager.GetString("POSOnlineDevicesConnectedDevices", resourceCulture);
            }
        }

        public static string POSOnlineDevicesConnectedDevicesIsEmpty {
            get {
                return ResourceManager.GetString("POSOnlineDevicesConnectedDevicesIsEmpty", resourceCulture);
            }
        }
        
        public static string POSOnlineDevicesConnectionCodeWasAdded {
            get {
                return ResourceManager.GetString("POSOnlineDevicesConnectionCodeWasAdded", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCreateStore {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCreateStore", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCreateStoreNoSet {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCreateStoreNoSet", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCreateStoreNoSetTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCreateStoreNoSetTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCreateStoreQ {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCreateStoreQ", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCreateStoreTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCreateStoreTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCurreinciesAndBankAccountsTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCurreinciesAndBankAccountsTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCurrenciesTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCurrenciesTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCustomerDisplayAddDevice {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCustomerDisplayAddDevice", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCustomerDisplayAddDeviceTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCustomerDisplayAddDeviceTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCustomerDisplaysActiveTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCustomerDisplaysActiveTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCustomerDisplaysNameTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCustomerDisplaysNameTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesCustomerDisplaysTitle {
            get {
                return ResourceManager.GetString("POSOnlineDevicesCustomerDisplaysTitle", resourceCulture);
            }
        }

        public static string POSOnlineDevicesDeviceIsDeleted {
            get {
                return ResourceManager.GetString("POSOnlineDevicesDeviceIsDeleted", resourceCulture);
            }
        }

        public static string POSOnlineDevicesDeviceIsDeletedTT {
            get {
                return ResourceManager.GetString("POSOnlineDevicesDeviceIsDeletedTT", resourceCulture);
            }
        }

        public static string POSOnlineDevicesDeviceNotFound {
            get {
                return ResourceManager.GetString("POSOnlineDevicesDeviceNotFound", resourceCulture);
            }
        }

        public static string POSOnlineDevicesDisableOnlineDevices {
            get {
                return ResourceManager.GetString("POSOnlineDevicesDisableOnlineDevices", resourceCulture);
            }
        }
    }
}
