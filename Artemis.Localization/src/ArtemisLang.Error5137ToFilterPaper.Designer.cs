namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string Error5137Message {
            get {
                return ResourceManager.GetString("Error5137Message", resourceCulture);
            }
        }
        
        public static string Error5137Title {
            get {
                return ResourceManager.GetString("Error5137Title", resourceCulture);
            }
        }
        
        public static string Error5138Message {
            get {
                return ResourceManager.GetString("Error5138Message", resourceCulture);
            }
        }
        
        public static string Error5138Title {
            get {
                return ResourceManager.GetString("Error5138Title", resourceCulture);
            }
        }
        
        public static string Error5139Message {
            get {
                return ResourceManager.GetString("Error5139Message", resourceCulture);
            }
        }
        
        public static string Error5139Subject {
            get {
                return ResourceManager.GetString("Error5139Subject", resourceCulture);
            }
        }
        
        public static string Error5140 {
            get {
                return ResourceManager.GetString("Error5140", resourceCulture);
            }
        }
        
        public static string Error5141Message {
            get {
                return ResourceManager.GetString("Error5141Message", resourceCulture);
            }
        }
        
        public static string Error5141Subject {
            get {
                return ResourceManager.GetString("Error5141Subject", resourceCulture);
            }
        }
        
        public static string Error5142 {
            get {
                return ResourceManager.GetString("Error5142", resourceCulture);
            }
        }
        
        public static string Error5143Message {
            get {
                return ResourceManager.GetString("Error5143Message", resourceCulture);
            }
        }
        
        public static string Error5143Subject {
            get {
                return ResourceManager.GetString("Error5143Subject", resourceCulture);
            }
        }
        
        public static string Error5144 {
            get {
                return ResourceManager.GetString("Error5144", resourceCulture);
            }
        }
        
        public static string Error5145Message {
            get {
                return ResourceManager.GetString("Error5145Message", resourceCulture);
            }
        }
        
        public static string Error5145Subject {
            get {
                return ResourceManager.GetString("Error5145Subject", resourceCulture);
            }
        }
        
        public static string Error5146Log {
            get {
                return ResourceManager.GetString("Error5146Log", resourceCulture);
            }
        }
        
        public static string Error5146Message {
            get {
                return ResourceManager.GetString("Error5146Message", resourceCulture);
            }
        }
        
        public static string Error5146Title {
            get {
                return ResourceManager.GetString("Error5146Title", resourceCulture);
            }
        }
        
        public static string Error5147 {
            get {
                return ResourceManager.GetString("Error5147", resourceCulture);
            }
        }
        
        public static string Error5148 {
            get {
                return ResourceManager.GetString("Error5148", resourceCulture);
            }
        }
        
        public static string Error5149Message {
            get {
                return ResourceManager.GetString("Error5149Message", resourceCulture);
            }
        }
        
        public static string Error5149Subject {
            get {
                return ResourceManager.GetString("Error5149Subject", resourceCulture);
            }
        }
        
        public static string Error5150 {
            get {
                return ResourceManager.GetString("Error5150", resourceCulture);
            }
        }
        
        public static string Error5151 {
            get {
                return ResourceManager.GetString("Error5151", resourceCulture);
            }
        }
        
        public static string Error5152 {
            get {
                return ResourceManager.GetString("Error5152", resourceCulture);
            }
        }
        
        public static string Error5153 {
            get {
                return ResourceManager.GetString("Error5153", resourceCulture);
            }
        }
        
        public static string Error5154Message {
            get {
                return ResourceManager.GetString("Error5154Message", resourceCulture);
            }
        }
        
        public static string Error5154Subject {
            get {
                return ResourceManager.GetString("Error5154Subject", resourceCulture);
            }
        }
        
        public static string Error5155Detail01 {
            get {
                return ResourceManager.GetString("Error5155Detail01", resourceCulture);
            }
        }
        
        public static string Error5155Message {
            get {
                return ResourceManager.GetString("Error5155Message", resourceCulture);
            }
        }
        
        public static string Error5155Subject {
            get {
                return ResourceManager.GetString("Error5155Subject", resourceCulture);
            }
        }
        
        public static string Error5156Message {
            get {
                return ResourceManager.GetString("Error5156Message", resourceCulture);
            }
        }
        
        public static string Error5156Subject {
            get {
                return ResourceManager.GetString("Error5156Subject", resourceCulture);
            }
        }
        
        public static string Error5157Message {
            get {
                return ResourceManager.GetString("Error5157Message", resourceCulture);
            }
        }
        
        public static string Error5157Subject {
            get {
                return ResourceManager.GetString("Error5157Subject", resourceCulture);
            }
        }
        
        public static string Error5158 {
            get {
                return ResourceManager.GetString("Error5158", resourceCulture);
            }
        }
        
        public static string Error5159 {
            get {
                return ResourceManager.GetString("Error5159", resourceCulture);
            }
        }
        
        public static string Error5159Log {
            get {
                return ResourceManager.GetString("Error5159Log", resourceCulture);
            }
        }
        
        public static string Error5159Message {
            get {
                return ResourceManager.GetString("Error5159Message", resourceCulture);
            }
        }
        
        public static string Error5159Title {
            get {
                return ResourceManager.GetString("Error5159Title", resourceCulture);
            }
        }
        
        public static string Error5160 {
            get {
                return ResourceManager.GetString("Error5160", resourceCulture);
            }
        }
        
        public static string Error5160aLog {
            get {
                return ResourceManager.GetString("Error5160aLog", resourceCulture);
            }
        }
        
        public static string Error5160aMessage {
            get {
                return ResourceManager.GetString("Error5160aMessage", resourceCulture);
            }
        }
        
        public static string Error5160aTitle {
            get {
                return ResourceManager.GetString("Error5160aTitle", resourceCulture);
            }
        }
        
        public static string Error5160Log {
            get {
                return ResourceManager.GetString("Error5160Log", resourceCulture);
            }
        }
        
        public static string Error5160Message {
            get {
                return ResourceManager.GetString("Error5160Message", resourceCulture);
            }
        }
        
        public static string Error5160Title {
            get {
                return ResourceManager.GetString("Error5160Title", resourceCulture);
            }
        }
        
        public static string Error5161Log {
            get {
                return ResourceManager.GetString("Error5161Log", resourceCulture);
            }
        }
        
        public static string Error5161Message {
            get {
                return ResourceManager.GetString("Error5161Message", resourceCulture);
            }
        }
        
        public static string Error5161Title {
            get {
                return ResourceManager.GetString("Error5161Title", resourceCulture);
            }
        }
        
        public static string Error5162aLog {
            get {
                return ResourceManager.GetString("Error5162aLog", resourceCulture);
            }
        }
        
        public static string Error5162aMessage {
            get {
                return ResourceManager.GetString("Error5162aMessage", resourceCulture);
            }
        }
        
        public static string Error5162aTitle {
            get {
                return ResourceManager.GetString("Error5162aTitle", resourceCulture);
            }
        }
        
        public static string Error5162Log {
            get {
                return ResourceManager.GetString("Error5162Log", resourceCulture);
            }
        }
        
        public static string Error5162Message {
            get {
                return ResourceManager.GetString("Error5162Message", resourceCulture);
            }
        }
        
        public static string Error5162Title {
            get {
                return ResourceManager.GetString("Error5162Title", resourceCulture);
            }
        }
        
        public static string Error5163 {
            get {
                return ResourceManager.GetString("Error5163", resourceCulture);
            }
        }
        
        public static string Error5164a {
            get {
                return ResourceManager.GetString("Error5164a", resourceCulture);
            }
        }
        
        public static string Error5164x {
            get {
                return ResourceManager.GetString("Error5164x", resourceCulture);
            }
        }
        
        public static string Error5164y {
            get {
                return ResourceManager.GetString("Error5164y", resourceCulture);
            }
        }
        
        public static string Error5165a {
            get {
                return ResourceManager.GetString("Error5165a", resourceCulture);
            }
        }
        
        public static string Error5165b {
            get {
                return ResourceManager.GetString("Error5165b", resourceCulture);
            }
        }
        
        public static string Error5166Message {
            get {
                return ResourceManager.GetString("Error5166Message", resourceCulture);
            }
        }
        
        public static string Error5166Title {
            get {
                return ResourceManager.GetString("Error5166Title", resourceCulture);
            }
        }
        
        public static string Error5167 {
            get {
                return ResourceManager.GetString("Error5167", resourceCulture);
            }
        }
        
        public static string Error5167Inter {
            get {
                return ResourceManager.GetString("Error5167Inter", resourceCulture);
            }
        }
        
        public static string Error5168Message {
            get {
                return ResourceManager.GetString("Error5168Message", resourceCulture);
            }
        }
        
        public static string Error5168Title {
            get {
                return ResourceManager.GetString("Error5168Title", resourceCulture);
            }
        }
        
        public static string Error5169 {
            get {
                return ResourceManager.GetString("Error5169", resourceCulture);
            }
        }
        
        public static string Error5169Message {
            get {
                return ResourceManager.GetString("Error5169Message", resourceCulture);
            }
        }
        
        public static string Error5169Title {
            get {
                return ResourceManager.GetString("Error5169Title", resourceCulture);
            }
        }
        
        public static string Error5170Log {
            get {
                return ResourceManager.GetString("Error5170Log", resourceCulture);
            }
        }
        
        public static string Error5170Message {
            get {
                return ResourceManager.GetString("Error5170Message", resourceCulture);
            }
        }
        
        public static string Error5170Title {
            get {
                return ResourceManager.GetString("Error5170Title", resourceCulture);
            }
        }
        
        public static string Error5171 {
            get {
                return ResourceManager.GetString("Error5171", resourceCulture);
            }
        }
        
        public static string Error5171Log {
            get {
                return ResourceManager.GetString("Error5171Log", resourceCulture);
            }
        }
        
        public static string Error5171Message {
            get {
                return ResourceManager.GetString("Error5171Message", resourceCulture);
            }
        }
        
        public static string Error5171Title {
            get {
                return ResourceManager.GetString("Error5171Title", resourceCulture);
            }
        }
        
        public static string Error5172aLog {
            get {
                return ResourceManager.GetString("Error5172aLog", resourceCulture);
            }
        }
        
        public static string Error5172aMessage {
            get {
                return ResourceManager.GetString("Error5172aMessage", resourceCulture);
            }
        }
        
        public static string Error5172aTitle {
            get {
                return ResourceManager.GetString("Error5172aTitle", resourceCulture);
            }
        }
        
        public static string Error5172Log {
            get {
                return ResourceManager.GetString("Error5172Log", resourceCulture);
            }
        }
        
        public static string Error5172Message {
            get {
                return ResourceManager.GetString("Error5172Message", resourceCulture);
            }
        }
        
        public static string Error5172Title {
            get {
                return ResourceManager.GetString("Error5172Title", resourceCulture);
            }
        }
        
        public static string Error5175Message {
            get {
                return ResourceManager.GetString("Error5175Message", resourceCulture);
            }
        }
        
        public static string Error5175Title {
            get {
                return ResourceManager.GetString("Error5175Title", resourceCulture);
            }
        }
        
        public static string Error5176Message {
            get {
                return ResourceManager.GetString("Error5176Message", resourceCulture);
            }
        }
        
        public static string Error5176Title {
            get {
                return ResourceManager.GetString("Error5176Title", resourceCulture);
            }
        }
        
        public static string Error52 {
            get {
                return ResourceManager.GetString("Error52", resourceCulture);
            }
        }
        
        public static string Error52p {
            get {
                return ResourceManager.GetString("Error52p", resourceCulture);
            }
        }
        
        public static string Error53 {
            get {
                return ResourceManager.GetString("Error53", resourceCulture);
            }
        }
        
        public static string Error53p {
            get {
                return ResourceManager.GetString("Error53p", resourceCulture);
            }
        }
        
        public static string Error54 {
            get {
                return ResourceManager.GetString("Error54", resourceCulture);
            }
        }
        
        public static string Error55 {
            get {
                return ResourceManager.GetString("Error55", resourceCulture);
            }
        }
        
        public static string Error56 {
            get {
                return ResourceManager.GetString("Error56", resourceCulture);
            }
        }
        
        public static string Error57 {
            get {
                return ResourceManager.GetString("Error57", resourceCulture);
            }
        }
        
        public static string Error58 {
            get {
                return ResourceManager.GetString("Error58", resourceCulture);
            }
        }
        
        public static string Error59 {
            get {
                return ResourceManager.GetString("Error59", resourceCulture);
            }
        }
        
        public static string Error6 {
            get {
                return ResourceManager.GetString("Error6", resourceCulture);
            }
        }
        
        public static string Error60 {
            get {
                return ResourceManager.GetString("Error60", resourceCulture);
            }
        }
        
        public static string Error61 {
            get {
                return ResourceManager.GetString("Error61", resourceCulture);
            }
        }
        
        public static string Error62 {
            get {
                return ResourceManager.GetString("Error62", resourceCulture);
            }
        }
        
        public static string Error63 {
            get {
                return ResourceManager.GetString("Error63", resourceCulture);
            }
        }
        
        public static string Error64 {
            get {
                return ResourceManager.GetString("Error64", resourceCulture);
            }
        }
        
        public static string Error65 {
            get {
                return ResourceManager.GetString("Error65", resourceCulture);
            }
        }
        
        public static string Error66 {
            get {
                return ResourceManager.GetString("Error66", resourceCulture);
            }
        }
        
        public static string Error67 {
            get {
                return ResourceManager.GetString("Error67", resourceCulture);
            }
        }
        
        public static string Error68 {
            get {
                return ResourceManager.GetString("Error68", resourceCulture);
            }
        }
        
        public static string Error69 {
            get {
                return ResourceManager.GetString("Error69", resourceCulture);
            }
        }
        
        public static string Error7 {
            get {
                return ResourceManager.GetString("Error7", resourceCulture);
            }
        }
        
        public static string Error70 {
            get {
                return ResourceManager.GetString("Error70", resourceCulture);
            }
        }
        
        public static string Error7076 {
            get {
                return ResourceManager.GetString("Error7076", resourceCulture);
            }
        }
        
        public static string Error71 {
            get {
                return ResourceManager.GetString("Error71", resourceCulture);
            }
        }
        
        public static string Error72 {
            get {
                return ResourceManager.GetString("Error72", resourceCulture);
            }
        }
        
        public static string Error73 {
            get {
                return ResourceManager.GetString("Error73", resourceCulture);
            }
        }
        
        public static string Error74 {
            get {
                return ResourceManager.GetString("Error74", resourceCulture);
            }
        }
        
        public static string Error75 {
            get {
                return ResourceManager.GetString("Error75", resourceCulture);
            }
        }
        
        public static string Error76 {
            get {
                return ResourceManager.GetString("Error76", resourceCulture);
            }
        }
        
        public static string Error77 {
            get {
                return ResourceManager.GetString("Error77", resourceCulture);
            }
        }
        
        public static string Error78 {
            get {
                return ResourceManager.GetString("Error78", resourceCulture);
            }
        }
        
        public static string Error79 {
            get {
                return ResourceManager.GetString("Error79", resourceCulture);
            }
        }
        
        public static string Error8 {
            get {
                return ResourceManager.GetString("Error8", resourceCulture);
            }
        }
        
        public static string Error80 {
            get {
                return ResourceManager.GetString("Error80", resourceCulture);
            }
        }
        
        public static string Error81 {
            get {
                return ResourceManager.GetString("Error81", resourceCulture);
            }
        }
        
        public static string Error82Message {
            get {
                return ResourceManager.GetString("Error82Message", resourceCulture);
            }
        }
        
        public static string Error82Title {
            get {
                return ResourceManager.GetString("Error82Title", resourceCulture);
            }
        }
        
        public static string Error83Message {
            get {
                return ResourceManager.GetString("Error83Message", resourceCulture);
            }
        }
        
        public static string Error83Title {
            get {
                return ResourceManager.GetString("Error83Title", resourceCulture);
            }
        }
        
        public static string Error84Message {
            get {
                return ResourceManager.GetString("Error84Message", resourceCulture);
            }
        }
        
        public static string Error84Title {
            get {
                return ResourceManager.GetString("Error84Title", resourceCulture);
            }
        }
        
        public static string Error85 {
            get {
                return ResourceManager.GetString("Error85", resourceCulture);
            }
        }
        
        public static string Error85Message {
            get {
                return ResourceManager.GetString("Error85Message", resourceCulture);
            }
        }
        
        public static string Error85Title {
            get {
                return ResourceManager.GetString("Error85Title", resourceCulture);
            }
        }
        
        public static string Error86 {
            get {
                return ResourceManager.GetString("Error86", resourceCulture);
            }
        }
        
        public static string Error87Message {
            get {
                return ResourceManager.GetString("Error87Message", resourceCulture);
            }
        }
        
        public static string Error87Title {
            get {
                return ResourceManager.GetString("Error87Title", resourceCulture);
            }
        }
        
        public static string Error88 {
            get {
                return ResourceManager.GetString("Error88", resourceCulture);
            }
        }
        
        public static string Error89 {
            get {
                return ResourceManager.GetString("Error89", resourceCulture);
            }
        }
        
        public static string Error9 {
            get {
                return ResourceManager.GetString("Error9", resourceCulture);
            }
        }
        
        public static string Error90Message {
            get {
                return ResourceManager.GetString("Error90Message", resourceCulture);
            }
        }
        
        public static string Error90pMessage {
            get {
                return ResourceManager.GetString("Error90pMessage", resourceCulture);
            }
        }
        
        public static string Error90pTitle {
            get {
                return ResourceManager.GetString("Error90pTitle", resourceCulture);
            }
        }
        
        public static string Error90Title {
            get {
                return ResourceManager.GetString("Error90Title", resourceCulture);
            }
        }
        
        public static string Error91Message {
            get {
                return ResourceManager.GetString("Error91Message", resourceCulture);
            }
        }
        
        public static string Error91Title {
            get {
                return ResourceManager.GetString("Error91Title", resourceCulture);
            }
        }
        
        public static string Error92Message {
            get {
                return ResourceManager.GetString("Error92Message", resourceCulture);
            }
        }
        
        public static string Error92Title {
            get {
                return ResourceManager.GetString("Error92Title", resourceCulture);
            }
        }
        
        public static string Error93 {
            get {
                return ResourceManager.GetString("Error93", resourceCulture);
            }
        }
        
        public static string Error94 {
            get {
                return ResourceManager.GetString("Error94", resourceCulture);
            }
        }
        
        public static string Error95 {
            get {
                return ResourceManager.GetString("Error95", resourceCulture);
            }
        }
        
        public static string Error96 {
            get {
                return ResourceManager.GetString("Error96", resourceCulture);
            }
        }
        
        public static string Error97 {
            get {
                return ResourceManager.GetString("Error97", resourceCulture);
            }
        }
        
        public static string Error98 {
            get {
                return ResourceManager.GetString("Error98", resourceCulture);
            }
        }
        
        public static string Error99Message {
            get {
                return ResourceManager.GetString("Error99Message", resourceCulture);
            }
        }
        
        public static string Error99Title {
            get {
                return ResourceManager.GetString("Error99Title", resourceCulture);
            }
        }
        
        public static string ErrorChangePaperState {
            get {
                return ResourceManager.GetString("ErrorChangePaperState", resourceCulture);
            }
        }
        
        public static string ErrorChangePaperStateMessage {
            get {
                return ResourceManager.GetString("ErrorChangePaperStateMessage", resourceCulture);
            }
        }
        
        public static string ErrorChangePaymentPaperState {
            get {
                return ResourceManager.GetString("ErrorChangePaymentPaperState", resourceCulture);
            }
        }
        
        public static string ErrorChangePaymentPaperStateMessage {
            get {
                return ResourceManager.GetString("ErrorChangePaymentPaperStateMessage", resourceCulture);
            }
        }
        
        public static string ErrorChangePaymentState {
            get {
                return ResourceManager.GetString("ErrorChangePaymentState", resourceCulture);
            }
        }
        
        public static string ErrorChangePaymentStateMessage {
            get {
                return ResourceManager.GetString("ErrorChangePaymentStateMessage", resourceCulture);
            }
        }
        
        public static string ErrorCreateNewValIsTooLong {
            get {
                return ResourceManager.GetString("ErrorCreateNewValIsTooLong", resourceCulture);
            }
        }
        
        public static string ErrorImportUserGroup {
            get {
                return ResourceManager.GetString("ErrorImportUserGroup", resourceCulture);
            }
        }
        
        public static string ErrorOnlinePaymentBankSystem {
            get {
                return ResourceManager.GetString("ErrorOnlinePaymentBankSystem", resourceCulture);
            }
        }
        
        public static string ErrorOnlinePaymentCSOBGateWay {
            get {
                return ResourceManager.GetString("ErrorOnlinePaymentCSOBGateWay", resourceCulture);
            }
        }
        
        public static string ErrorOnlinePaymentGoPay {
            get {
                return ResourceManager.GetString("ErrorOnlinePaymentGoPay", resourceCulture);
            }
        }
        
        public static string ErrorPaymentBankSystemFailedMessage {
            get {
                return ResourceManager.GetString("ErrorPaymentBankSystemFailedMessage", resourceCulture);
            }
        }
        
        public static string ErrorPaymentBankSystemFailedTitle {
            get {
                return ResourceManager.GetString("ErrorPaymentBankSystemFailedTitle", resourceCulture);
            }
        }
        
        public static string ErrorpaymentCSOBGateWayFailedMessage {
            get {
                return ResourceManager.GetString("ErrorpaymentCSOBGateWayFailedMessage", resourceCulture);
            }
        }
        
        public static string ErrorpaymentCSOBGateWayFailedTitle {
            get {
                return ResourceManager.GetString("ErrorpaymentCSOBGateWayFailedTitle", resourceCulture);
            }
        }
        
        public static string ErrorpaymentGoPayFailedMessage {
            get {
                return ResourceManager.GetString("ErrorpaymentGoPayFailedMessage", resourceCulture);
            }
        }
        
        public static string ErrorpaymentGoPayFailedTitle {
            get {
                return ResourceManager.GetString("ErrorpaymentGoPayFailedTitle", resourceCulture);
            }
        }
        
        public static string ErrorSyncImportGroupTypeMissingProps {
            get {
                return ResourceManager.GetString("ErrorSyncImportGroupTypeMissingProps", resourceCulture);
            }
        }
        
        public static string ErrorSyncImportGroupTypeMissingPropsMessage {
            get {
                return ResourceManager.GetString("ErrorSyncImportGroupTypeMissingPropsMessage", resourceCulture);
            }
        }
        
        public static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        public static string ExecuteDate {
            get {
                return ResourceManager.GetString("ExecuteDate", resourceCulture);
            }
        }
        
        public static string Expiration {
            get {
                return ResourceManager.GetString("Expiration", resourceCulture);
            }
        }
        
        public static string ExportLogName {
            get {
                return ResourceManager.GetString("ExportLogName", resourceCulture);
            }
        }
        
        public static string ExportToCsv {
            get {
                return ResourceManager.GetString("ExportToCsv", resourceCulture);
            }
        }
        
        public static string ExportToKelpXml {
            get {
                return ResourceManager.GetString("ExportToKelpXml", resourceCulture);
            }
        }
        
        public static string ExportToXml {
            get {
                return ResourceManager.GetString("ExportToXml", resourceCulture);
            }
        }
        
        public static string ExportType {
            get {
                return ResourceManager.GetString("ExportType", resourceCulture);
            }
        }
        
        public static string ExportTypeExport {
            get {
                return ResourceManager.GetString("ExportTypeExport", resourceCulture);
            }
        }
        
        public static string ExportTypeImport {
            get {
                return ResourceManager.GetString("ExportTypeImport", resourceCulture);
            }
        }
        
        public static string ExportTypeNone {
            get {
                return ResourceManager.GetString("ExportTypeNone", resourceCulture);
            }
        }
        
        public static string ExportTypeToolTip {
            get {
                return ResourceManager.GetString("ExportTypeToolTip", resourceCulture);
            }
        }
        
        public static string ExtendedGoodsSearchToolTip {
            get {
                return ResourceManager.GetString("ExtendedGoodsSearchToolTip", resourceCulture);
            }
        }
        
        public static string ExtendedSearch {
            get {
                return ResourceManager.GetString("ExtendedSearch", resourceCulture);
            }
        }
        
        public static string ExternalLoginNotAllowedRegistration {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistration", resourceCulture);
            }
        }
        
        public static string ExternalLoginNotAllowedRegistrationDetail {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistrationDetail", resourceCulture);
            }
        }
        
        public static string ExternalLoginNotAllowedRegistrationMessage {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistrationMessage", resourceCulture);
            }
        }
        
        public static string ExternalSystemKindBaseNotSupportSendActualState {
            get {
                return ResourceManager.GetString("ExternalSystemKindBaseNotSupportSendActualState", resourceCulture);
            }
        }
        
        public static string ExternalSystemLocationsSettingsAddLocation {
            get {
                return ResourceManager.GetString("ExternalSystemLocationsSettingsAddLocation", resourceCulture);
            }
        }
        
        public static string ExternalSystemLocationsSettingsAddLocationQ {
            get {
                return ResourceManager.GetString("ExternalSystemLocationsSettingsAddLocationQ", resourceCulture);
            }
        }
        
        public static string ExternalSystemLocationsSettingsAddLocationTT {
            get {
                return ResourceManager.GetString("ExternalSystemLocationsSettingsAddLocationTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemOpenPublicWeb {
            get {
                return ResourceManager.GetString("ExternalSystemOpenPublicWeb", resourceCulture);
            }
        }
        
        public static string ExternalSystemOpenPublicWebTT {
            get {
                return ResourceManager.GetString("ExternalSystemOpenPublicWebTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemPortalUrl {
            get {
                return ResourceManager.GetString("ExternalSystemPortalUrl", resourceCulture);
            }
        }
        
        public static string ExternalSystemPortalUrlTT {
            get {
                return ResourceManager.GetString("ExternalSystemPortalUrlTT", resourceCulture);
            }
        }
        
        public static string ExternalSYstemProductsJoinDefaultName {
            get {
                return ResourceManager.GetString("ExternalSYstemProductsJoinDefaultName", resourceCulture);
            }
        }
        
        public static string ExternalSystemsAutoVenuState {
            get {
                return ResourceManager.GetString("ExternalSystemsAutoVenuState", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingChanelSettingsTT {
            get {
                return ResourceManager.GetString("ExternalSystemSettingChanelSettingsTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingDebugLogsTT {
            get {
                return ResourceManager.GetString("ExternalSystemSettingDebugLogsTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingPaymentsTT {
            get {
                return ResourceManager.GetString("ExternalSystemSettingPaymentsTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingsActiveTT {
            get {
                return ResourceManager.GetString("ExternalSystemSettingsActiveTT", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingsApiIsNotAvaible {
            get {
                return ResourceManager.GetString("ExternalSystemSettingsApiIsNotAvaible", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingsPaymentKindName {
            get {
                return ResourceManager.GetString("ExternalSystemSettingsPaymentKindName", resourceCulture);
            }
        }
        
        public static string ExternalSystemSettingsSyncProductsConfQ {
            get {
                return ResourceManager.GetString("ExternalSystemSettingsSyncProductsConfQ", resourceCulture);
            }
        }
        
        public static string ExternalSystemsServiceExternalSytemNotFound {
            get {
                return ResourceManager.GetString("ExternalSystemsServiceExternalSytemNotFound", resourceCulture);
            }
        }
        
        public static string ExternalSystemsSetAutoStateQ {
            get {
                return ResourceManager.GetString("ExternalSystemsSetAutoStateQ", resourceCulture);
            }
        }
        
        public static string ExternalSystemsSetDeliveryState {
            get {
                return ResourceManager.GetString("ExternalSystemsSetDeliveryState", resourceCulture);
            }
        }
        
        public static string ExternalSystemsSetDeliveryStateDesc {
            get {
                return ResourceManager.GetString("ExternalSystemsSetDeliveryStateDesc", resourceCulture);
            }
        }
        
        public static string ExternalSystemsVenuStateChange {
            get {
                return ResourceManager.GetString("ExternalSystemsVenuStateChange", resourceCulture);
            }
        }
        
        public static string ExternalSystemsVenuStateChangeMsg {
            get {
                return ResourceManager.GetString("ExternalSystemsVenuStateChangeMsg", resourceCulture);
            }
        }
        
        public static string ExtSystemCourierArrivingAtRestaurant {
            get {
                return ResourceManager.GetString("ExtSystemCourierArrivingAtRestaurant", resourceCulture);
            }
        }
        
        public static string ExtSystemCourierAtRestaurant {
            get {
                return ResourceManager.GetString("ExtSystemCourierAtRestaurant", resourceCulture);
            }
        }
        
        public static string ExtSystemCourierOnIsWay {
            get {
                return ResourceManager.GetString("ExtSystemCourierOnIsWay", resourceCulture);
            }
        }
        
        public static string ExtSystemOrderCourierName {
            get {
                return ResourceManager.GetString("ExtSystemOrderCourierName", resourceCulture);
            }
        }
        
        public static string ExtSystemOrderCourierPhone {
            get {
                return ResourceManager.GetString("ExtSystemOrderCourierPhone", resourceCulture);
            }
        }
        
        public static string DalretixGlobalSettings {
            get {
                return ResourceManager.GetString("DalretixGlobalSettings", resourceCulture);
            }
        }
        
        public static string EzpAllowSynchronisationAndCache {
            get {
                return ResourceManager.GetString("EzpAllowSynchronisationAndCache", resourceCulture);
            }
        }
        
        public static string EzpAllowSynchronisationAndCacheDesc {
            get {
                return ResourceManager.GetString("EzpAllowSynchronisationAndCacheDesc", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoServiceUrl {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoServiceUrl", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoServiceUrlTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoServiceUrlTT", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoStandAlone {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoStandAlone", resourceCulture);
            }
        }
        
        public static string EzpInstallConfigCalypsoStandAloneTT {
            get {
                return ResourceManager.GetString("EzpInstallConfigCalypsoStandAloneTT", resourceCulture);
            }
        }
        
        public static string EzpObjectUpdatePropNotTheSameSystemType {
            get {
                return ResourceManager.GetString("EzpObjectUpdatePropNotTheSameSystemType", resourceCulture);
            }
        }
        
        public static string EzpPropTypePersonOwnAccount {
            get {
                return ResourceManager.GetString("EzpPropTypePersonOwnAccount", resourceCulture);
            }
        }
        
        public static string EzpPropTypePersonOwnAccountTT {
            get {
                return ResourceManager.GetString("EzpPropTypePersonOwnAccountTT", resourceCulture);
            }
        }
        
        public static string Facebook {
            get {
                return ResourceManager.GetString("Facebook", resourceCulture);
            }
        }
        
        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        public static string FileNotExist {
            get {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }
        
        public static string FilePathNotSet {
            get {
                return ResourceManager.GetString("FilePathNotSet", resourceCulture);
            }
        }
        
        public static string FileUpload {
            get {
                return ResourceManager.GetString("FileUpload", resourceCulture);
            }
        }
        
        public static string FileUploadPathTT {
            get {
                return ResourceManager.GetString("FileUploadPathTT", resourceCulture);
            }
        }
        
        public static string FileUploadTT {
            get {
                return ResourceManager.GetString("FileUploadTT", resourceCulture);
            }
        }
        
        public static string FilterCompanyNameTT {
            get {
                return ResourceManager.GetString("FilterCompanyNameTT", resourceCulture);
            }
        }
        
        public static string FilterPaperAdminName {
            get {
                return ResourceManager.GetString("FilterPaperAdminName", resourceCulture);
            }
        }
    }
}
