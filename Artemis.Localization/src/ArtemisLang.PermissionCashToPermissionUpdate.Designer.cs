namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Този клас е създаден автоматично от клас генериране на StronglyTypedResourceBuilder
    // чрез инструмент като ResGen или Visual Studio.
    // За да добавите или премахнете член, редактирайте .ResX файла след което стартирайте ResGen
    // с опцията /str или прегенерирайте вашия VS проект.
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Looks up a localized string similar to дневен отчет.
        /// </summary>
        public static string PermissionCashRegisterDayReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterDayReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да печатити дневен отчет от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterDayReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterDayReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to отчет за смяна за оператора.
        /// </summary>
        public static string PermissionCashRegisterDoWorkShiftReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterDoWorkShiftReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да печатити отчет за смяна за оператора от управление касов апарат, когато не е нула.
        /// </summary>
        public static string PermissionCashRegisterDoWorkShiftReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterDoWorkShiftReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to отчет за период.
        /// </summary>
        public static string PermissionCashRegisterIntervalReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterIntervalReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да печатити отчет за период от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterIntervalReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterIntervalReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to отвори чекмедже.
        /// </summary>
        public static string PermissionCashRegisterOpenDrawer {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterOpenDrawer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да отвори чекмедже от PoS терминал.
        /// </summary>
        public static string PermissionCashRegisterOpenDrawerTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterOpenDrawerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки.
        /// </summary>
        public static string PermissionCashRegisterPLUReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterPLUReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да печатити отчет за стокии от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterPLUReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterPLUReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to премахни електронно плащане.
        /// </summary>
        public static string PermissionCashRegisterRemoveMktPaperPayment {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterRemoveMktPaperPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да премахва информация за евентуални електронни плащания от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterRemoveMktPaperPaymentTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterRemoveMktPaperPaymentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to действия.
        /// </summary>
        public static string PermissionCashRegisterTabActions {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;действия&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabActionsTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabActionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to дневен отчет.
        /// </summary>
        public static string PermissionCashRegisterTabDayReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabDayReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;дневен отчет&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabDayReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabDayReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to история.
        /// </summary>
        public static string PermissionCashRegisterTabHistory {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;история&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabHistoryTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabHistoryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to отчет продажби.
        /// </summary>
        public static string PermissionCashRegisterTabPluReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabPluReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;отчет продажби&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabPluReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabPluReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to принтирани документи.
        /// </summary>
        public static string PermissionCashRegisterTabPrintedRecords {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabPrintedRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;принтирани документи&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabPrintedRecordsTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabPrintedRecordsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to отчет оператор.
        /// </summary>
        public static string PermissionCashRegisterTabUserReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabUserReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до секция &quot;отчет оператор&quot; от управление касов апарат.
        /// </summary>
        public static string PermissionCashRegisterTabUserReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTabUserReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to терминална дейност без устройство.
        /// </summary>
        public static string PermissionCashRegisterTerminalWithoutDevice {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTerminalWithoutDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to При достъп до управление касов апарат, не проверява дали има регистрирано устройство в Artemis.
        /// </summary>
        public static string PermissionCashRegisterTerminalWithoutDeviceTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterTerminalWithoutDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X отчет.
        /// </summary>
        public static string PermissionCashRegisterXReport {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterXReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да печатити X отчет от управление касов апарат, когато има участия на продажби в текущата работна смяна.
        /// </summary>
        public static string PermissionCashRegisterXReportTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCashRegisterXReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to справочници.
        /// </summary>
        public static string PermissionCatalogsAccess {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до кетегории и стоки.
        /// </summary>
        public static string PermissionCatalogsAccessTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to категории и стоки - изтриване.
        /// </summary>
        public static string PermissionCatalogsDelete {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация в панела Категории и стоки.
        /// </summary>
        public static string PermissionCatalogsDeleteTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to категории и стоки - въвеждане.
        /// </summary>
        public static string PermissionCatalogsInsert {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация в панела Категории и стоки.
        /// </summary>
        public static string PermissionCatalogsInsertTT {
            get {
                return global::Artemis.Localization.ArtemisLang.ResourceManager.GetString("PermissionCatalogsInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to категории и стоки - корекция.
        /// </summary>
        public static string PermissionCatalogsUpdate {
            get {
                return ResourceManager.GetString("PermissionCatalogsUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация в панела Категории и стоки.
        /// </summary>
        public static string PermissionCatalogsUpdateTT {
            get {
                return ResourceManager.GetString("PermissionCatalogsUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to КАСОВ апарат, добави стока след плащане.
        /// </summary>
        public static string PermissionChangeAddedPaperItem {
            get {
                return ResourceManager.GetString("PermissionChangeAddedPaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да променя данни в продажба при касов апарат след като е проведена успешно.
        /// </summary>
        public static string PermissionChangeAddedPaperItemTT {
            get {
                return ResourceManager.GetString("PermissionChangeAddedPaperItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to КАСОВ апарат, продажби. промяна на ставка ДДС.
        /// </summary>
        public static string PermissionChangePaperItemDiscount {
            get {
                return ResourceManager.GetString("PermissionChangePaperItemDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да променя същата цена на стоката, с друга ставка ДДС, при продажби при касов апарат.
        /// </summary>
        public static string PermissionChangePaperItemDiscountTT {
            get {
                return ResourceManager.GetString("PermissionChangePaperItemDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to КАСОВ апарат, продажби. промяна на цена на стока.
        /// </summary>
        public static string PermissionChangePaperItemPrice {
            get {
                return ResourceManager.GetString("PermissionChangePaperItemPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да променя цената на стоката.
        /// </summary>
        public static string PermissionChangePaperItemPriceTT {
            get {
                return ResourceManager.GetString("PermissionChangePaperItemPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to потръгвяне на лиценз за клиент.
        /// </summary>
        public static string PermissionConfirmLicenceForUser {
            get {
                return ResourceManager.GetString("PermissionConfirmLicenceForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да потвърди лиценз за клиент. Само за Artemis.
        /// </summary>
        public static string PermissionConfirmLicenceForUserTT {
            get {
                return ResourceManager.GetString("PermissionConfirmLicenceForUserTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to създаване на физическо или юредическо лице.
        /// </summary>
        public static string PermissionCreatePerson {
            get {
                return ResourceManager.GetString("PermissionCreatePerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да създава физическо или юредическо лице от PoS терминал и всяко документо с връзка към такова лице.
        /// </summary>
        public static string PermissionCreatePersonTT {
            get {
                return ResourceManager.GetString("PermissionCreatePersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to дневно меню - изтриване.
        /// </summary>
        public static string PermissionDailyMenuDelete {
            get {
                return ResourceManager.GetString("PermissionDailyMenuDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация за дневно меню.
        /// </summary>
        public static string PermissionDailyMenuDeleteTT {
            get {
                return ResourceManager.GetString("PermissionDailyMenuDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to дневно меню - въвеждане.
        /// </summary>
        public static string PermissionDailyMenuInsert {
            get {
                return ResourceManager.GetString("PermissionDailyMenuInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за дневно меню.
        /// </summary>
        public static string PermissionDailyMenuInsertTT {
            get {
                return ResourceManager.GetString("PermissionDailyMenuInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to дневно меню - преглед.
        /// </summary>
        public static string PermissionDailyMenuSelect {
            get {
                return ResourceManager.GetString("PermissionDailyMenuSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за дневно меню.
        /// </summary>
        public static string PermissionDailyMenuSelectTT {
            get {
                return ResourceManager.GetString("PermissionDailyMenuSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to дневно меню - корекция.
        /// </summary>
        public static string PermissionDailyMenuUpdate {
            get {
                return ResourceManager.GetString("PermissionDailyMenuUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за дневно меню.
        /// </summary>
        public static string PermissionDailyMenuUpdateTT {
            get {
                return ResourceManager.GetString("PermissionDailyMenuUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Изтриване на физическо или юридическо лице.
        /// </summary>
        public static string PermissionDeletePerson {
            get {
                return ResourceManager.GetString("PermissionDeletePerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрие физическо или юридическо лице от PoS терминал.
        /// </summary>
        public static string PermissionDeletePersonTT {
            get {
                return ResourceManager.GetString("PermissionDeletePersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to документ - изтриване.
        /// </summary>
        public static string PermissionDocumentDelete {
            get {
                return ResourceManager.GetString("PermissionDocumentDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация за документ.
        /// </summary>
        public static string PermissionDocumentDeleteTT {
            get {
                return ResourceManager.GetString("PermissionDocumentDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to документ - въвеждане.
        /// </summary>
        public static string PermissionDocumentInsert {
            get {
                return ResourceManager.GetString("PermissionDocumentInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за документ.
        /// </summary>
        public static string PermissionDocumentInsertTT {
            get {
                return ResourceManager.GetString("PermissionDocumentInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to документ - преглед.
        /// </summary>
        public static string PermissionDocumentSelect {
            get {
                return ResourceManager.GetString("PermissionDocumentSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за документ.
        /// </summary>
        public static string PermissionDocumentSelectTT {
            get {
                return ResourceManager.GetString("PermissionDocumentSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to документ - корекция.
        /// </summary>
        public static string PermissionDocumentUpdate {
            get {
                return ResourceManager.GetString("PermissionDocumentUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за документ.
        /// </summary>
        public static string PermissionDocumentUpdateTT {
            get {
                return ResourceManager.GetString("PermissionDocumentUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Експорт на лица.
        /// </summary>
        public static string PermissionExportPersons {
            get {
                return ResourceManager.GetString("PermissionExportPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да извръшва експорт  на лица във файл Excel.
        /// </summary>
        public static string PermissionExportPersonsTT {
            get {
                return ResourceManager.GetString("PermissionExportPersonsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to списък доставка.
        /// </summary>
        public static string PermissionFinDeliveryList {
            get {
                return ResourceManager.GetString("PermissionFinDeliveryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;списък доставка&quot;.
        /// </summary>
        public static string PermissionFinDeliveryListTT {
            get {
                return ResourceManager.GetString("PermissionFinDeliveryListTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to фактура.
        /// </summary>
        public static string PermissionFinInvoice {
            get {
                return ResourceManager.GetString("PermissionFinInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп към панела &quot;фактура&quot;.
        /// </summary>
        public static string PermissionFinInvoiceTT {
            get {
                return ResourceManager.GetString("PermissionFinInvoiceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - изтриване.
        /// </summary>
        public static string PermissionFinPaperDelete {
            get {
                return ResourceManager.GetString("PermissionFinPaperDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperDeleteTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - експорт.
        /// </summary>
        public static string PermissionFinPaperExport {
            get {
                return ResourceManager.GetString("PermissionFinPaperExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да извръшва експорт  на финансов документ във файл Excel.
        /// </summary>
        public static string PermissionFinPaperExportTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperExportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - въвеждане.
        /// </summary>
        public static string PermissionFinPaperInsert {
            get {
                return ResourceManager.GetString("PermissionFinPaperInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperInsertTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - бърз преглед.
        /// </summary>
        public static string PermissionFinPaperLock {
            get {
                return ResourceManager.GetString("PermissionFinPaperLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да бърз преглежда информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperLockTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperLockTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - невалиден документ.
        /// </summary>
        public static string PermissionFinPaperNoChange {
            get {
                return ResourceManager.GetString("PermissionFinPaperNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Има достъп до панел &quot;финансов документ&quot; само след успешен запис и невалидна сума.
        /// </summary>
        public static string PermissionFinPaperNoChangeTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperNoChangeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - преглед.
        /// </summary>
        public static string PermissionFinPaperSelect {
            get {
                return ResourceManager.GetString("PermissionFinPaperSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperSelectTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - сторниране.
        /// </summary>
        public static string PermissionFinPaperStorno {
            get {
                return ResourceManager.GetString("PermissionFinPaperStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperStornoTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperStornoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to финансов документ - корекция.
        /// </summary>
        public static string PermissionFinPaperUpdate {
            get {
                return ResourceManager.GetString("PermissionFinPaperUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за финансов документ.
        /// </summary>
        public static string PermissionFinPaperUpdateTT {
            get {
                return ResourceManager.GetString("PermissionFinPaperUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to препращане накасов апарат.
        /// </summary>
        public static string PermissionFinPostponeToDevice {
            get {
                return ResourceManager.GetString("PermissionFinPostponeToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да приема фискален запис от PoS терминал към касов апарат.
        /// </summary>
        public static string PermissionFinPostponeToDeviceTT {
            get {
                return ResourceManager.GetString("PermissionFinPostponeToDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to проформа.
        /// </summary>
        public static string PermissionFinPropFormaInvoice {
            get {
                return ResourceManager.GetString("PermissionFinPropFormaInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп към панела &quot;проформа&quot;.
        /// </summary>
        public static string PermissionFinPropFormaInvoiceTT {
            get {
                return ResourceManager.GetString("PermissionFinPropFormaInvoiceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to КАСОВ апарат, изтриване на отделна стока.
        /// </summary>
        public static string PermissionFullRemoveAddedPaperItem {
            get {
                return ResourceManager.GetString("PermissionFullRemoveAddedPaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрие отделна стока или услуга след касов запис.
        /// </summary>
        public static string PermissionFullRemoveAddedPaperItemTT {
            get {
                return ResourceManager.GetString("PermissionFullRemoveAddedPaperItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки - изтриване.
        /// </summary>
        public static string PermissionGoodsDelete {
            get {
                return ResourceManager.GetString("PermissionGoodsDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация за стока.
        /// </summary>
        public static string PermissionGoodsDeleteTT {
            get {
                return ResourceManager.GetString("PermissionGoodsDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки - импорт.
        /// </summary>
        public static string PermissionGoodsImport {
            get {
                return ResourceManager.GetString("PermissionGoodsImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да импортира информация за стоки.
        /// </summary>
        public static string PermissionGoodsImportTT {
            get {
                return ResourceManager.GetString("PermissionGoodsImportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки - въвеждане.
        /// </summary>
        public static string PermissionGoodsInsert {
            get {
                return ResourceManager.GetString("PermissionGoodsInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за стоки.
        /// </summary>
        public static string PermissionGoodsInsertTT {
            get {
                return ResourceManager.GetString("PermissionGoodsInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки - корекция.
        /// </summary>
        public static string PermissionGoodsSelect {
            get {
                return ResourceManager.GetString("PermissionGoodsSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за стоки.
        /// </summary>
        public static string PermissionGoodsSelectTT {
            get {
                return ResourceManager.GetString("PermissionGoodsSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to стоки - корекция.
        /// </summary>
        public static string PermissionGoodsUpdate {
            get {
                return ResourceManager.GetString("PermissionGoodsUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за стоки.
        /// </summary>
        public static string PermissionGoodsUpdateTT {
            get {
                return ResourceManager.GetString("PermissionGoodsUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to инвентаризацияване стока.
        /// </summary>
        public static string PermissionInventoryAccess {
            get {
                return ResourceManager.GetString("PermissionInventoryAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;инвентаризацияване стока&quot;.
        /// </summary>
        public static string PermissionInventoryAccessResult {
            get {
                return ResourceManager.GetString("PermissionInventoryAccessResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to панел за апаратни инвентаризация - достъп до списък резултат.
        /// </summary>
        public static string PermissionInventoryAccessResultTT {
            get {
                return ResourceManager.GetString("PermissionInventoryAccessResultTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;инвентаризацияване стока&quot;.
        /// </summary>
        public static string PermissionInventoryAccessTT {
            get {
                return ResourceManager.GetString("PermissionInventoryAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to затвори инвентаризация.
        /// </summary>
        public static string PermissionInventoryClose {
            get {
                return ResourceManager.GetString("PermissionInventoryClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to панел за апаратни инвентаризация - затвори инвентаризация.
        /// </summary>
        public static string PermissionInventoryCloseTT {
            get {
                return ResourceManager.GetString("PermissionInventoryCloseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to изтрити записана стока.
        /// </summary>
        public static string PermissionInventoryRemove {
            get {
                return ResourceManager.GetString("PermissionInventoryRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to панел за апаратни инвентаризация - изтриване на записана стока.
        /// </summary>
        public static string PermissionInventoryRemoveTT {
            get {
                return ResourceManager.GetString("PermissionInventoryRemoveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to кредитно плащане - изтриване.
        /// </summary>
        public static string PermissionKreditPaymentDelete {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива кредитно плащания.
        /// </summary>
        public static string PermissionKreditPaymentDeleteTT {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to кредитно плащане - въвеждане.
        /// </summary>
        public static string PermissionKreditPaymentInsert {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за кредитно плащане.
        /// </summary>
        public static string PermissionKreditPaymentInsertTT {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to кредитно плащане - преглед.
        /// </summary>
        public static string PermissionKreditPaymentSelect {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за кредитно плащане.
        /// </summary>
        public static string PermissionKreditPaymentSelectTT {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to кредитно плащане - сторниране.
        /// </summary>
        public static string PermissionKreditPaymentStorno {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира кредитно плащания.
        /// </summary>
        public static string PermissionKreditPaymentStornoTT {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentStornoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to кредитно плащане - корекция.
        /// </summary>
        public static string PermissionKreditPaymentUpdate {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за кредитно плащане.
        /// </summary>
        public static string PermissionKreditPaymentUpdateTT {
            get {
                return ResourceManager.GetString("PermissionKreditPaymentUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to регистриране устройство.
        /// </summary>
        public static string PermissionManageDevice {
            get {
                return ResourceManager.GetString("PermissionManageDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да регистрира ново устройство от PoS терминал.
        /// </summary>
        public static string PermissionManageDeviceTT {
            get {
                return ResourceManager.GetString("PermissionManageDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - изтриване.
        /// </summary>
        public static string PermissionMktPaperDelete {
            get {
                return ResourceManager.GetString("PermissionMktPaperDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрива информация за записи.
        /// </summary>
        public static string PermissionMktPaperDeleteTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - въвеждане.
        /// </summary>
        public static string PermissionMktPaperInsert {
            get {
                return ResourceManager.GetString("PermissionMktPaperInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда информация за записи.
        /// </summary>
        public static string PermissionMktPaperInsertTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - бърз преглед.
        /// </summary>
        public static string PermissionMktPaperLock {
            get {
                return ResourceManager.GetString("PermissionMktPaperLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може бърз да преглежда информация за записи.
        /// </summary>
        public static string PermissionMktPaperLockTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperLockTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - преглед.
        /// </summary>
        public static string PermissionMktPaperSelect {
            get {
                return ResourceManager.GetString("PermissionMktPaperSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за записи.
        /// </summary>
        public static string PermissionMktPaperSelectTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - сторниране.
        /// </summary>
        public static string PermissionMktPaperStorno {
            get {
                return ResourceManager.GetString("PermissionMktPaperStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира информация за записи.
        /// </summary>
        public static string PermissionMktPaperStornoTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperStornoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to запис - корекция.
        /// </summary>
        public static string PermissionMktPaperUpdate {
            get {
                return ResourceManager.GetString("PermissionMktPaperUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира информация за записи.
        /// </summary>
        public static string PermissionMktPaperUpdateTT {
            get {
                return ResourceManager.GetString("PermissionMktPaperUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to препращане запис.
        /// </summary>
        public static string PermissionMktToFinEcrPaper {
            get {
                return ResourceManager.GetString("PermissionMktToFinEcrPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да опровежда подаване на документи в Касов апарат.
        /// </summary>
        public static string PermissionMktToFinEcrPaperTT {
            get {
                return ResourceManager.GetString("PermissionMktToFinEcrPaperTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to препращане запис.
        /// </summary>
        public static string PermissionMktToFinPostpone {
            get {
                return ResourceManager.GetString("PermissionMktToFinPostpone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да опровежда препращане на записи.
        /// </summary>
        public static string PermissionMktToFinPostponeTT {
            get {
                return ResourceManager.GetString("PermissionMktToFinPostponeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to настройки.
        /// </summary>
        public static string PermissionOptions {
            get {
                return ResourceManager.GetString("PermissionOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да извършва операции в секция &quot;настройки&quot;.
        /// </summary>
        public static string PermissionOptionsTT {
            get {
                return ResourceManager.GetString("PermissionOptionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to касов апарат, сторниране на касови записи.
        /// </summary>
        public static string PermissionPaperRefund {
            get {
                return ResourceManager.GetString("PermissionPaperRefund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да изтрие информация от &quot;история продажби&quot;.
        /// </summary>
        public static string PermissionPaperRefundTT {
            get {
                return ResourceManager.GetString("PermissionPaperRefundTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to статистика.
        /// </summary>
        public static string PermissionPosDashboard {
            get {
                return ResourceManager.GetString("PermissionPosDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да вижда  информация за продажба по оператор и статистики.
        /// </summary>
        public static string PermissionPosDashboardTT {
            get {
                return ResourceManager.GetString("PermissionPosDashboardTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to достъп доставчик.
        /// </summary>
        public static string PermissionPOSDeliveryBoyAccess {
            get {
                return ResourceManager.GetString("PermissionPOSDeliveryBoyAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;доставчик&quot; - преглед поръчки и детайли.
        /// </summary>
        public static string PermissionPOSDeliveryBoyAccessTT {
            get {
                return ResourceManager.GetString("PermissionPOSDeliveryBoyAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to доставчик - доставка на поръчка за друг доставчик.
        /// </summary>
        public static string PermissionPOSDeliveryBoyManageOthers {
            get {
                return ResourceManager.GetString("PermissionPOSDeliveryBoyManageOthers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to панел &quot;доставчик&quot; - може да осъществява закупки за друг доставчика.
        /// </summary>
        public static string PermissionPOSDeliveryBoyManageOthersTT {
            get {
                return ResourceManager.GetString("PermissionPOSDeliveryBoyManageOthersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to поръчки - групи стоки.
        /// </summary>
        public static string PermissionPosGoodsGroups {
            get {
                return ResourceManager.GetString("PermissionPosGoodsGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да дефинира групи стоки, на които се възлагат поръчки.
        /// </summary>
        public static string PermissionPosGoodsGroupsTT {
            get {
                return ResourceManager.GetString("PermissionPosGoodsGroupsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to история събития.
        /// </summary>
        public static string PermissionPosLogHistory {
            get {
                return ResourceManager.GetString("PermissionPosLogHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да вижда събитийният дневник на PoS терминала.
        /// </summary>
        public static string PermissionPosLogHistoryTT {
            get {
                return ResourceManager.GetString("PermissionPosLogHistoryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to история продажби - премахва рейтинг.
        /// </summary>
        public static string PermissionPosRemoveRating {
            get {
                return ResourceManager.GetString("PermissionPosRemoveRating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to визитка - премахвне на рейтинг от визитка.
        /// </summary>
        public static string PermissionPosRemoveRatingTT {
            get {
                return ResourceManager.GetString("PermissionPosRemoveRatingTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to достъп стаи.
        /// </summary>
        public static string PermissionPOSRoomsAccess {
            get {
                return ResourceManager.GetString("PermissionPOSRoomsAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;стаи&quot;.
        /// </summary>
        public static string PermissionPOSRoomsAccessTT {
            get {
                return ResourceManager.GetString("PermissionPOSRoomsAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to публична доставка - корекция.
        /// </summary>
        public static string PermissionPublicDeliveryOptions {
            get {
                return ResourceManager.GetString("PermissionPublicDeliveryOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира опции за публична доставка.
        /// </summary>
        public static string PermissionPublicDeliveryOptionsTT {
            get {
                return ResourceManager.GetString("PermissionPublicDeliveryOptionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to временно промяна на състояние доставка.
        /// </summary>
        public static string PermissionPublicDeliverySnooze {
            get {
                return ResourceManager.GetString("PermissionPublicDeliverySnooze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да  временно затваря и отваря доставка.
        /// </summary>
        public static string PermissionPublicDeliverySnoozeTT {
            get {
                return ResourceManager.GetString("PermissionPublicDeliverySnoozeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to риегистрирани устройства.
        /// </summary>
        public static string PermissionRecognizedDevices {
            get {
                return ResourceManager.GetString("PermissionRecognizedDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до панела &quot;регистрирани устройства&quot;.
        /// </summary>
        public static string PermissionRecognizedDevicesTT {
            get {
                return ResourceManager.GetString("PermissionRecognizedDevicesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to касов апарат, изтриване на отделна стока.
        /// </summary>
        public static string PermissionRemoveAddedPaperItem {
            get {
                return ResourceManager.GetString("PermissionRemoveAddedPaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира отделна стока или услуга след касов запис.
        /// </summary>
        public static string PermissionRemoveAddedPaperItemTT {
            get {
                return ResourceManager.GetString("PermissionRemoveAddedPaperItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to извършва без информация за лице.
        /// </summary>
        public static string PermissionRemovePersonFromOrder {
            get {
                return ResourceManager.GetString("PermissionRemovePersonFromOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да приемат плащане без да е избрано лице.
        /// </summary>
        public static string PermissionRemovePersonFromOrderTT {
            get {
                return ResourceManager.GetString("PermissionRemovePersonFromOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to искане за парола на плащане.
        /// </summary>
        public static string PermissionRequiredPaymentPin {
            get {
                return ResourceManager.GetString("PermissionRequiredPaymentPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да отмени необходимост от парола за плащане.
        /// </summary>
        public static string PermissionRequiredPaymentPinTT {
            get {
                return ResourceManager.GetString("PermissionRequiredPaymentPinTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to продажба в минус.
        /// </summary>
        public static string PermissionSaleToNegativ {
            get {
                return ResourceManager.GetString("PermissionSaleToNegativ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to продажба в минус - без проверка на складова наличност.
        /// </summary>
        public static string PermissionSaleToNegativPlan {
            get {
                return ResourceManager.GetString("PermissionSaleToNegativPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да записва складова наличност без ограничения, при всяка политика за наличности.
        /// </summary>
        public static string PermissionSaleToNegativPlanTT {
            get {
                return ResourceManager.GetString("PermissionSaleToNegativPlanTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да записва складова наличност без ограничения, при всяка политика за наличности.
        /// </summary>
        public static string PermissionSaleToNegativTT {
            get {
                return ResourceManager.GetString("PermissionSaleToNegativTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to лиценз.
        /// </summary>
        public static string PermissionShowLicence {
            get {
                return ResourceManager.GetString("PermissionShowLicence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to линк за покупка на лиценз.
        /// </summary>
        public static string PermissionShowLicenceBuyLink {
            get {
                return ResourceManager.GetString("PermissionShowLicenceBuyLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да вижда активен бутон &quot;купи лиценз&quot; отстрани до активен лиценз.
        /// </summary>
        public static string PermissionShowLicenceBuyLinkTT {
            get {
                return ResourceManager.GetString("PermissionShowLicenceBuyLinkTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да вижда активен бутон &quot;_&quot; до статус &quot;лиценз&quot;.
        /// </summary>
        public static string PermissionShowLicenceTT {
            get {
                return ResourceManager.GetString("PermissionShowLicenceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to лиценз прединформация.
        /// </summary>
        public static string PermissionShowLicenceWarning {
            get {
                return ResourceManager.GetString("PermissionShowLicenceWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да вижда прединформация за изтичащ лиценз.
        /// </summary>
        public static string PermissionShowLicenceWarningTT {
            get {
                return ResourceManager.GetString("PermissionShowLicenceWarningTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to плащане - преглед.
        /// </summary>
        public static string PermissionSimplePaymentAccess {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъпни коментари при плащания.
        /// </summary>
        public static string PermissionSimplePaymentAccessTT {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to плащане - създаване.
        /// </summary>
        public static string PermissionSimplePaymentInsert {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да създава плащане.
        /// </summary>
        public static string PermissionSimplePaymentInsertTT {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to плащане - сторниране.
        /// </summary>
        public static string PermissionSimplePaymentStorno {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира касово плащане.
        /// </summary>
        public static string PermissionSimplePaymentStornoTT {
            get {
                return ResourceManager.GetString("PermissionSimplePaymentStornoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to списък специални стоки.
        /// </summary>
        public static string PermissionSpecialGoodsList {
            get {
                return ResourceManager.GetString("PermissionSpecialGoodsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Показва списък с специални стоки:
        ///Подаръци
        ///Дисконти
        ///Такси обслужване
        ///Промоции.
        /// </summary>
        public static string PermissionSpecialGoodsListTT {
            get {
                return ResourceManager.GetString("PermissionSpecialGoodsListTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to движение стока - въвеждане.
        /// </summary>
        public static string PermissionStkPaperInsert {
            get {
                return ResourceManager.GetString("PermissionStkPaperInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да въвежда инвентар.
        /// </summary>
        public static string PermissionStkPaperInsertTT {
            get {
                return ResourceManager.GetString("PermissionStkPaperInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to инвентар - преглед.
        /// </summary>
        public static string PermissionStkPaperSelect {
            get {
                return ResourceManager.GetString("PermissionStkPaperSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да преглежда информация за инвентар.
        /// </summary>
        public static string PermissionStkPaperSelectTT {
            get {
                return ResourceManager.GetString("PermissionStkPaperSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to инвентар - сторниране.
        /// </summary>
        public static string PermissionStkPaperStorno {
            get {
                return ResourceManager.GetString("PermissionStkPaperStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да сторнира инвентар.
        /// </summary>
        public static string PermissionStkPaperStornoTT {
            get {
                return ResourceManager.GetString("PermissionStkPaperStornoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to инвентар - корекция.
        /// </summary>
        public static string PermissionStkPaperUpdate {
            get {
                return ResourceManager.GetString("PermissionStkPaperUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Може да коригира инвентар.
        /// </summary>
        public static string PermissionStkPaperUpdateTT {
            get {
                return ResourceManager.GetString("PermissionStkPaperUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to складови отчети.
        /// </summary>
        public static string PermissionStoreReportsAccess {
            get {
                return ResourceManager.GetString("PermissionStoreReportsAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Достъп до складови отчети.
        /// </summary>
        public static string PermissionStoreReportsAccessTT {
            get {
                return ResourceManager.GetString("PermissionStoreReportsAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Лица- промяна.
        /// </summary>
        public static string PermissionUpdatePerson {
            get {
                return ResourceManager.GetString("PermissionUpdatePerson", resourceCulture);
            }
        }
    }
}
