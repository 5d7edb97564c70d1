namespace Artemis.Localization {
    /// <summary>
    ///   Třída pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    public partial class ArtemisLang {
        
        public static string POSSaleCloseDate {
            get {
                return ResourceManager.GetString("POSSaleCloseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Datum uzavření.
        /// </summary>
        public static string POSSaleCloseDateTT {
            get {
                return ResourceManager.GetString("POSSaleCloseDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Hledat osoby.
        /// </summary>
        public static string POSSaleCloseSearchPersons {
            get {
                return ResourceManager.GetString("POSSaleCloseSearchPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrdit objednávku v čase.
        /// </summary>
        public static string POSSaleConfirmCustomerInTimeOrderTT {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerInTimeOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrdit objednávku protistrany.
        /// </summary>
        public static string POSSaleConfirmCustomerOrder {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sloučit se zákazníkem.
        /// </summary>
        public static string POSSaleConfirmCustomerOrderMerge {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerOrderMerge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sloučení objednávky, pouze pokud je stejný čas přípravy objednávky.
        /// </summary>
        public static string POSSaleConfirmCustomerOrderMergeTT {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerOrderMergeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Druh objednávky.
        /// </summary>
        public static string POSSaleConfirmCustomerOrderTitle {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrdit druh objednávky.
        /// </summary>
        public static string POSSaleConfirmCustomerOrderTT {
            get {
                return ResourceManager.GetString("POSSaleConfirmCustomerOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Spojení.
        /// </summary>
        public static string POSSaleContactHeader {
            get {
                return ResourceManager.GetString("POSSaleContactHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Datum účtu.
        /// </summary>
        public static string POSSaleCreateDate {
            get {
                return ResourceManager.GetString("POSSaleCreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vytvořit okamžitě.
        /// </summary>
        public static string POSSaleCreateNewUser {
            get {
                return ResourceManager.GetString("POSSaleCreateNewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Stávající hodnota účtu (dnešní datum).
        /// </summary>
        public static string POSSaleCurrentOwnAccoutValueForToday {
            get {
                return ResourceManager.GetString("POSSaleCurrentOwnAccoutValueForToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zákazník.
        /// </summary>
        public static string POSSaleCustomer {
            get {
                return ResourceManager.GetString("POSSaleCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Očekáváte, že potvrdí pouze objednávky, které se sem hodí, nebo počet, ….
        /// </summary>
        public static string POSSaleCustomerPredictedDateMsg {
            get {
                return ResourceManager.GetString("POSSaleCustomerPredictedDateMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Základní informace.
        /// </summary>
        public static string POSSaleDeliveryBasicInfoTab {
            get {
                return ResourceManager.GetString("POSSaleDeliveryBasicInfoTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doporučit pouze nepřipojené zařízení.
        /// </summary>
        public static string POSSaleDeliveryContactAsElPaper {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactAsElPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je V případě potřeby použijte také kontakt na samostatné zařízení, pokud je stejný zákazník.
        /// </summary>
        public static string POSSaleDeliveryContactAsElPaperTT {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactAsElPaperTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Nenakupujte.
        /// </summary>
        public static string POSSaleDeliveryContactContactHasBuyBan {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactContactHasBuyBan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Tady nemáte žádný doklad, sem objednejte, klikněte... **Připraveno** nahoře.
        /// </summary>
        public static string POSSaleDeliveryContactCustomPredictedDate {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactCustomPredictedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Uveďte čas budoucích potvrzení..
        /// </summary>
        public static string POSSaleDeliveryContactCustomPredictedTImeMustBeFuture {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactCustomPredictedTImeMustBeFuture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doba přípravy a čas doručení.
        /// </summary>
        public static string POSSaleDeliveryContactDeliver {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Čas příjezdu.
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryBoyArrivalTime {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryBoyArrivalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vezme zákazníkovi.
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryByOwn {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryByOwn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Na místě.
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryOnPlace {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryOnPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je U stolu.
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryOnTable {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryOnTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je U stolu v restauraci, u barového pultu apod, nebo přímo do auta .
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryOnTableTT {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryOnTableTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Servis.
        /// </summary>
        public static string POSSaleDeliveryContactDeliveryService {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactDeliveryService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Aktivace doručovacího kluka.
        /// </summary>
        public static string POSSaleDeliveryContactEnableDeliveryBoy {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactEnableDeliveryBoy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Znamená vyberte kluka, který bude ...nebo nechat 0, jde jen o doručení.
        /// </summary>
        public static string POSSaleDeliveryContactEnableDeliveryBoyTT {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactEnableDeliveryBoyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zvolte preferovaný čas, kdy si přejete mít vše připraveno. Toto je záměrně mírně odsunuto..
        /// </summary>
        public static string POSSaleDeliveryContactInTimePrepareDate {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactInTimePrepareDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Číslo Lyoness karty.
        /// </summary>
        public static string POSSaleDeliveryContactLyonessCardNumber {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactLyonessCardNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Rozšířit kontakt na zákazníka.
        /// </summary>
        public static string POSSaleDeliveryContactMaximalize {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactMaximalize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zmenšit kontakt na zákazníka.
        /// </summary>
        public static string POSSaleDeliveryContactMinimalize {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactMinimalize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je .
        /// </summary>
        public static string POSSaleDeliveryContactNoteAcr {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactNoteAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Jméno.
        /// </summary>
        public static string POSSaleDeliveryContactPersonNameHolder {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactPersonNameHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Nastavit zvolený čas.
        /// </summary>
        public static string POSSaleDeliveryContactSelectCustomPredictedTime {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactSelectCustomPredictedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je VIP kontakty.
        /// </summary>
        public static string POSSaleDeliveryContactVIPContacts {
            get {
                return ResourceManager.GetString("POSSaleDeliveryContactVIPContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Rozšířené informace.
        /// </summary>
        public static string POSSaleDeliveryExtraInfoTab {
            get {
                return ResourceManager.GetString("POSSaleDeliveryExtraInfoTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Počet sloupců.
        /// </summary>
        public static string POSSaleDesignCategoryColumns {
            get {
                return ResourceManager.GetString("POSSaleDesignCategoryColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Výška tlačítka.
        /// </summary>
        public static string POSSaleDesignCategoryHeight {
            get {
                return ResourceManager.GetString("POSSaleDesignCategoryHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Šířka tlačítka.
        /// </summary>
        public static string POSSaleDesignCategoryWidth {
            get {
                return ResourceManager.GetString("POSSaleDesignCategoryWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Velikost písma.
        /// </summary>
        public static string POSSaleDesignFontSize {
            get {
                return ResourceManager.GetString("POSSaleDesignFontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Chcete zrušit design?.
        /// </summary>
        public static string POSSaleDesignFormCancelQ {
            get {
                return ResourceManager.GetString("POSSaleDesignFormCancelQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Minimalizovat.
        /// </summary>
        public static string POSSaleDesignFormMinimize {
            get {
                return ResourceManager.GetString("POSSaleDesignFormMinimize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Nastavení PosUI není uloženo, chcete ukončit?.
        /// </summary>
        public static string POSSaleDesignFormNotSavedQ {
            get {
                return ResourceManager.GetString("POSSaleDesignFormNotSavedQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Editor rozhraní prodeje.
        /// </summary>
        public static string POSSaleDesignFormTitle {
            get {
                return ResourceManager.GetString("POSSaleDesignFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Výška tlačítka.
        /// </summary>
        public static string POSSaleDesignGoodsHeight {
            get {
                return ResourceManager.GetString("POSSaleDesignGoodsHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Šířka tlačítka.
        /// </summary>
        public static string POSSaleDesignGoodsWidth {
            get {
                return ResourceManager.GetString("POSSaleDesignGoodsWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Velikost písma klávesnice.
        /// </summary>
        public static string POSSaleDesignKeyboardFontSize {
            get {
                return ResourceManager.GetString("POSSaleDesignKeyboardFontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Velikost všeho na uživatelském rozhraní Pos. .
        /// </summary>
        public static string POSSaleDesignSaleUIFontSize {
            get {
                return ResourceManager.GetString("POSSaleDesignSaleUIFontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Chyba při ukládání POSUI: {0}.
        /// </summary>
        public static string POSSaleDesignSaveError {
            get {
                return ResourceManager.GetString("POSSaleDesignSaveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidat slevu.
        /// </summary>
        public static string POSSaleDiscountAdd {
            get {
                return ResourceManager.GetString("POSSaleDiscountAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odebrat slevu.
        /// </summary>
        public static string POSSaleDiscountRemove {
            get {
                return ResourceManager.GetString("POSSaleDiscountRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Chyba rozdělení zboží \n\nRozdělením by se vytiskly celkové množství, nebo více, nebo nebyl zaplacen ani jeden kus zboží..
        /// </summary>
        public static string POSSaleDivideError {
            get {
                return ResourceManager.GetString("POSSaleDivideError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Rozdělit množství je nižší než 1.
        /// </summary>
        public static string POSSaleDivideQuantity {
            get {
                return ResourceManager.GetString("POSSaleDivideQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Poznámka.
        /// </summary>
        public static string POSSaleGoodsCustomerNoteTitle {
            get {
                return ResourceManager.GetString("POSSaleGoodsCustomerNoteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Ke skupině.
        /// </summary>
        public static string POSSaleGoodsGroups {
            get {
                return ResourceManager.GetString("POSSaleGoodsGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zbozí přidané nemůže, protože tentorz je neaktivované. Aktivujte jej, nebo ho ponechte z výběru vyřazené..
        /// </summary>
        public static string POSSaleGoodsInactiveCannotAdd {
            get {
                return ResourceManager.GetString("POSSaleGoodsInactiveCannotAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Seznam poznámek k tomuto zboží.
        /// </summary>
        public static string POSSaleGoodsNotesTitle {
            get {
                return ResourceManager.GetString("POSSaleGoodsNotesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Záznam obsahuje přeprava.
        /// </summary>
        public static string POSSaleGoodsRecordRecordUseChangeDeliveryDph {
            get {
                return ResourceManager.GetString("POSSaleGoodsRecordRecordUseChangeDeliveryDph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je U tohoto zboží je aktivovaný rozpoznávač. Bude se používat odpovídající sazba DPH fotbally v rámci dopravy a také je mnohem lepší používat poštovní §u..
        /// </summary>
        public static string POSSaleGoodsRecordRecordUseChangeDeliveryDphTT {
            get {
                return ResourceManager.GetString("POSSaleGoodsRecordRecordUseChangeDeliveryDphTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je U tohoto zboží je aktivovaný rozpoznávač.. Doporučuje se zaškrtnout "Použít změnu sazby DPH v dopravě" oddíl na kartě Základní informace nebo na kartě Přeprava sekce "Odeslat podle výběru DPH" vypněte ji..
        /// </summary>
        public static string POSSaleGoodsRecordRecordUseNoChangeDeliveryDphTT {
            get {
                return ResourceManager.GetString("POSSaleGoodsRecordRecordUseNoChangeDeliveryDphTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží tento přidaný nelze přidat, protože je zde zakázáno ho prodávat..
        /// </summary>
        public static string POSSaleGoodsSaleBanCannotAdd {
            get {
                return ResourceManager.GetString("POSSaleGoodsSaleBanCannotAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží se při výběru na kartě Umístění nezobrazí.
        /// </summary>
        public static string POSSaleGoodsWithoutPlace {
            get {
                return ResourceManager.GetString("POSSaleGoodsWithoutPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesa pro smazání poslední číslice v již zadané hodnotě.
        /// </summary>
        public static string POSSaleHotkeyHelpBackspace {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpBackspace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odstranění posledního zboží v účtu.
        /// </summary>
        public static string POSSaleHotkeyHelpCtrlZ {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpCtrlZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesy na výběr číslice.
        /// </summary>
        public static string POSSaleHotkeyHelpDigits {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpDigits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrzení identifikátoru produktu, obvykle dvakrát klávesu enter je ekvivalentem ke kliknutí na tlačítko zboží podle jeho názvu nebo nalezením zboží podle EAN kódu. Hodnoty musí být také uloženy pomocí klávesy !!Enter!! Potvrzuje jo. Pokud bude na trvalé používání této klávesy nezbytné aktivovat skenování v linii v nastavení x Rolls Allowshot Scanning, pak tyto „x“ se bude považovat za množství zboží, a ve skutečnosti zbožím nebude x, ale x*množství. Tato klávesa může sloužit jako náhrada za klávesu F1 pro nalezení zboží.
        ///.
        /// </summary>
        public static string POSSaleHotkeyHelpEnter {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpEnter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je identifikátor zboží klávesy.
        /// </summary>
        public static string POSSaleHotkeyHelpF1 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Množství zboží klávesy.
        /// </summary>
        public static string POSSaleHotkeyHelpF2 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesa Množství zboží výpočtem.
        /// </summary>
        public static string POSSaleHotkeyHelpF3 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je cena zboží klávesy.
        /// </summary>
        public static string POSSaleHotkeyHelpF4 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesa pro ceny zboží s pppponkem na konci.
        /// </summary>
        public static string POSSaleHotkeyHelpF5 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Pevně stanovená cena zboží klávesy.
        /// </summary>
        public static string POSSaleHotkeyHelpF6 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesa stisknutí cena zboží snížena.
        /// </summary>
        public static string POSSaleHotkeyHelpF7 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesa pro rozbor zboží.
        /// </summary>
        public static string POSSaleHotkeyHelpF8 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Stisknutím klávesy se vypne klávesnice.
        /// </summary>
        public static string POSSaleHotkeyHelpF9 {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpF9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva klávesy od zboží v procentech.
        /// </summary>
        public static string POSSaleHotkeyHelpPercent {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesy +/- odstraňování zboží.
        /// </summary>
        public static string POSSaleHotkeyHelpPlusMinus {
            get {
                return ResourceManager.GetString("POSSaleHotkeyHelpPlusMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesy.
        /// </summary>
        public static string POSSaleHotkeysBtn {
            get {
                return ResourceManager.GetString("POSSaleHotkeysBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesnice.
        /// </summary>
        public static string POSSaleHotkeysTitle {
            get {
                return ResourceManager.GetString("POSSaleHotkeysTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Kód EAN.
        /// </summary>
        public static string POSSaleKeyboardCodeEan {
            get {
                return ResourceManager.GetString("POSSaleKeyboardCodeEan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva.
        /// </summary>
        public static string POSSaleKeyboardDiscount {
            get {
                return ResourceManager.GetString("POSSaleKeyboardDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva.
        /// </summary>
        public static string POSSaleKeyboardDiscountAcr {
            get {
                return ResourceManager.GetString("POSSaleKeyboardDiscountAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Objednací kód.
        /// </summary>
        public static string POSSaleKeyboardPlu {
            get {
                return ResourceManager.GetString("POSSaleKeyboardPlu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Cena.
        /// </summary>
        public static string POSSaleKeyboardPrice {
            get {
                return ResourceManager.GetString("POSSaleKeyboardPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Cena.
        /// </summary>
        public static string POSSaleKeyboardPriceAcr {
            get {
                return ResourceManager.GetString("POSSaleKeyboardPriceAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Množství.
        /// </summary>
        public static string POSSaleKeyboardQuantity {
            get {
                return ResourceManager.GetString("POSSaleKeyboardQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Množství.
        /// </summary>
        public static string POSSaleKeyboardQuantityAcr {
            get {
                return ResourceManager.GetString("POSSaleKeyboardQuantityAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Váha.
        /// </summary>
        public static string POSSaleKeyboardScale {
            get {
                return ResourceManager.GetString("POSSaleKeyboardScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sken.
        /// </summary>
        public static string POSSaleKeyboardScan {
            get {
                return ResourceManager.GetString("POSSaleKeyboardScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sken zboží s číselným kódem EAN.
        /// </summary>
        public static string POSSaleKeyboardScanTT {
            get {
                return ResourceManager.GetString("POSSaleKeyboardScanTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží přidané tímto ovládáním.
        /// </summary>
        public static string POSSaleLastAddedGoodsTitle {
            get {
                return ResourceManager.GetString("POSSaleLastAddedGoodsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží přidané zákazníkem reprezentovaným aktuálním záznamem k tomuto zobrazení.
        /// </summary>
        public static string POSSaleLastAddedGoodsTT {
            get {
                return ResourceManager.GetString("POSSaleLastAddedGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidání množství ručně.
        /// </summary>
        public static string POSSaleMeasureAddManualy {
            get {
                return ResourceManager.GetString("POSSaleMeasureAddManualy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zrušení cekce Váha.
        /// </summary>
        public static string POSSaleMeasureCancelWaiting {
            get {
                return ResourceManager.GetString("POSSaleMeasureCancelWaiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Čekání na váhu.
        /// </summary>
        public static string POSSaleMeasureWaitingTitle {
            get {
                return ResourceManager.GetString("POSSaleMeasureWaitingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Poznámka.
        /// </summary>
        public static string POSSaleNote {
            get {
                return ResourceManager.GetString("POSSaleNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Š.
        /// </summary>
        public static string POSSaleOwnAccountAcronym {
            get {
                return ResourceManager.GetString("POSSaleOwnAccountAcronym", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva.
        /// </summary>
        public static string POSSalePaperDiscount {
            get {
                return ResourceManager.GetString("POSSalePaperDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Změnit.
        /// </summary>
        public static string POSSalePaperDiscountChange {
            get {
                return ResourceManager.GetString("POSSalePaperDiscountChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zavřít.
        /// </summary>
        public static string POSSalePaperDiscountClose {
            get {
                return ResourceManager.GetString("POSSalePaperDiscountClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva v %.
        /// </summary>
        public static string POSSalePaperDiscountPlaceHolder {
            get {
                return ResourceManager.GetString("POSSalePaperDiscountPlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Povolit slevu v %, nula znamená, že povolena není..
        /// </summary>
        public static string POSSalePaperDiscountTT {
            get {
                return ResourceManager.GetString("POSSalePaperDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva není dovolena.
        /// </summary>
        public static string POSSalePaperDiscounZero {
            get {
                return ResourceManager.GetString("POSSalePaperDiscounZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží.
        /// </summary>
        public static string POSSalePaperItems {
            get {
                return ResourceManager.GetString("POSSalePaperItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Č.
        /// </summary>
        public static string POSSalePaperNo {
            get {
                return ResourceManager.GetString("POSSalePaperNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Poznámka k účtu.
        /// </summary>
        public static string POSSalePaperNote {
            get {
                return ResourceManager.GetString("POSSalePaperNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrzení času přípravy.
        /// </summary>
        public static string POSSalePaperSetConfirmPrepareTime {
            get {
                return ResourceManager.GetString("POSSalePaperSetConfirmPrepareTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je St.
        /// </summary>
        public static string POSSalePaperState {
            get {
                return ResourceManager.GetString("POSSalePaperState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Potvrzení času přípravy.
        /// </summary>
        public static string POSSaleParkPaperShort {
            get {
                return ResourceManager.GetString("POSSaleParkPaperShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Místo.
        /// </summary>
        public static string POSSalePersonPlace {
            get {
                return ResourceManager.GetString("POSSalePersonPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Místo (čast jídla).
        /// </summary>
        public static string POSSalePersonPlacePartOfFood {
            get {
                return ResourceManager.GetString("POSSalePersonPlacePartOfFood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doba přípravy.
        /// </summary>
        public static string POSSalePredictedDate {
            get {
                return ResourceManager.GetString("POSSalePredictedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doručení.
        /// </summary>
        public static string POSSalePredictedDateCustomer {
            get {
                return ResourceManager.GetString("POSSalePredictedDateCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Čas očekávaného doručení objednaného zboží..
        /// </summary>
        public static string POSSalePredictedDateCustomerTT {
            get {
                return ResourceManager.GetString("POSSalePredictedDateCustomerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doba předpokládané přípravy objednaného zboží. Tato doba se nebude rozkládat rovnoměrně, některé zboží může předbíhat jiné, nebo se bude naopak nejdříve dělat teplé..
        /// </summary>
        public static string POSSalePredictedDateTT {
            get {
                return ResourceManager.GetString("POSSalePredictedDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Změnit cenu.
        /// </summary>
        public static string POSSalePriceChange {
            get {
                return ResourceManager.GetString("POSSalePriceChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Činnost.
        /// </summary>
        public static string POSSaleRecordActions {
            get {
                return ResourceManager.GetString("POSSaleRecordActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Sleva.
        /// </summary>
        public static string POSSaleRecordDiscount {
            get {
                return ResourceManager.GetString("POSSaleRecordDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Změnit množství tisku při rozdělení.
        /// </summary>
        public static string POSSaleRecordDividePrintQuantityChange {
            get {
                return ResourceManager.GetString("POSSaleRecordDividePrintQuantityChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Informace.
        /// </summary>
        public static string POSSaleRecordInformation {
            get {
                return ResourceManager.GetString("POSSaleRecordInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Změnit cenovou úroveň.
        /// </summary>
        public static string POSSaleRecordPriceLevel {
            get {
                return ResourceManager.GetString("POSSaleRecordPriceLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Změnapočtu.
        /// </summary>
        public static string POSSaleRecordQuantityChange {
            get {
                return ResourceManager.GetString("POSSaleRecordQuantityChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Na účtu jsou ceny objednaných zí po slevě, celková částka s DPH a tisíciny je odlišná od částky v záznamu, chcete ji změnit?.
        /// </summary>
        public static string POSSaleRefreshOrderPaperPriceDesc {
            get {
                return ResourceManager.GetString("POSSaleRefreshOrderPaperPriceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Refresh pouze DPH hodnoty, bez změny cen.
        /// </summary>
        public static string POSSaleRefreshOrderPaperPriceOnlyDphChange {
            get {
                return ResourceManager.GetString("POSSaleRefreshOrderPaperPriceOnlyDphChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Například pokud došlo ke změně sazby DPH u objednaného zboží.
        /// </summary>
        public static string POSSaleRefreshOrderPaperPriceOnlyDphChangeTT {
            get {
                return ResourceManager.GetString("POSSaleRefreshOrderPaperPriceOnlyDphChangeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Obnovit ceny.
        /// </summary>
        public static string POSSaleRefreshOrderPaperPriceTitle {
            get {
                return ResourceManager.GetString("POSSaleRefreshOrderPaperPriceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Určitě chcete nesouhlasit a odstranit objednávku?.
        /// </summary>
        public static string POSSaleRejectOrderDesc {
            get {
                return ResourceManager.GetString("POSSaleRejectOrderDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Neschválit objednávku k odstranění.
        /// </summary>
        public static string POSSaleRejectOrderTitle {
            get {
                return ResourceManager.GetString("POSSaleRejectOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odstranit a blokovat tuto objednávku.
        /// </summary>
        public static string POSSaleRemoveAndBlockCustomerOrderTT {
            get {
                return ResourceManager.GetString("POSSaleRemoveAndBlockCustomerOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odstranit objednávku protistrany.
        /// </summary>
        public static string POSSaleRemoveCustomerOrder {
            get {
                return ResourceManager.GetString("POSSaleRemoveCustomerOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odstranit objednávku protistrany.
        /// </summary>
        public static string POSSaleRemoveCustomerOrderTT {
            get {
                return ResourceManager.GetString("POSSaleRemoveCustomerOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vymazání objednávkytitulek.
        /// </summary>
        public static string POSSaleRemoveOrder {
            get {
                return ResourceManager.GetString("POSSaleRemoveOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odstranit a blokovat tuto objednávku.
        /// </summary>
        public static string POSSaleRemoveOrderAndBlockDevice {
            get {
                return ResourceManager.GetString("POSSaleRemoveOrderAndBlockDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Datum střetu.
        /// </summary>
        public static string POSSaleReturnDate {
            get {
                return ResourceManager.GetString("POSSaleReturnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Datum střetu, dokud speciální sny nespojí v jednom objednávce.
        /// </summary>
        public static string POSSaleReturnDateTT {
            get {
                return ResourceManager.GetString("POSSaleReturnDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Uložit a odeslat.
        /// </summary>
        public static string POSSaleSaveAndSend {
            get {
                return ResourceManager.GetString("POSSaleSaveAndSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zobrazení stránky záznamu a změření zboží.
        /// </summary>
        public static string POSSaleSearchGoodsAdd {
            get {
                return ResourceManager.GetString("POSSaleSearchGoodsAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Hledání zákazníků (dodavatelů) a spojení s ními.
        /// </summary>
        public static string POSSaleSearchPersons {
            get {
                return ResourceManager.GetString("POSSaleSearchPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidání nového kontaktu.
        /// </summary>
        public static string POSSaleSearchPersonsAddnewContac {
            get {
                return ResourceManager.GetString("POSSaleSearchPersonsAddnewContac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zavřít okno.
        /// </summary>
        public static string POSSaleSearchPersonsClose {
            get {
                return ResourceManager.GetString("POSSaleSearchPersonsClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vybírat z a do výběrové krabice, výběrem může být třeba firma..
        /// </summary>
        public static string POSSaleSearchPersonsInBox {
            get {
                return ResourceManager.GetString("POSSaleSearchPersonsInBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidat tlačítko.
        /// </summary>
        public static string POSSaleSearchPluAdd {
            get {
                return ResourceManager.GetString("POSSaleSearchPluAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zboží najít podle kódu zboží.
        /// </summary>
        public static string POSSaleSearchPLUByCode {
            get {
                return ResourceManager.GetString("POSSaleSearchPLUByCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyhledávání zboží podle názvu nebo jeho části od začátku.
        /// </summary>
        public static string POSSaleSearchPLUByText {
            get {
                return ResourceManager.GetString("POSSaleSearchPLUByText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zavřít okno.
        /// </summary>
        public static string POSSaleSearchPLUClose {
            get {
                return ResourceManager.GetString("POSSaleSearchPLUClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zobrazit návrh.
        /// </summary>
        public static string POSSaleShowDesign {
            get {
                return ResourceManager.GetString("POSSaleShowDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Návrh prodeje rozhraní samostatně.
        /// </summary>
        public static string POSSaleShowDesignTT {
            get {
                return ResourceManager.GetString("POSSaleShowDesignTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Ukázat akce ze spojeného zboží.
        /// </summary>
        public static string POSSaleShowGoodsCurrentJoinedGoodsActionsTT {
            get {
                return ResourceManager.GetString("POSSaleShowGoodsCurrentJoinedGoodsActionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zaktivuje nebo deaktivuje virtuální klávesnici.
        /// </summary>
        public static string POSSaleShowKeyboard {
            get {
                return ResourceManager.GetString("POSSaleShowKeyboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Klávesnice.
        /// </summary>
        public static string POSSaleShowKeyboardTT {
            get {
                return ResourceManager.GetString("POSSaleShowKeyboardTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Nalevo.
        /// </summary>
        public static string POSSaleTabsShowTypeGoodsOnLeft {
            get {
                return ResourceManager.GetString("POSSaleTabsShowTypeGoodsOnLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Napravo.
        /// </summary>
        public static string POSSaleTabsShowTypeGoodsOnRight {
            get {
                return ResourceManager.GetString("POSSaleTabsShowTypeGoodsOnRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena po slevě.
        /// </summary>
        public static string POSSaleTotalPriceDiscountTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceDiscountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena a DPH.
        /// </summary>
        public static string POSSaleTotalPriceOrderTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena plus tip zaplacená.
        /// </summary>
        public static string POSSaleTotalPriceTipPayedTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceTipPayedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena plus tip.
        /// </summary>
        public static string POSSaleTotalPriceTipTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena plus tip.
        /// </summary>
        public static string POSSaleTotalPriceTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Celková cena bez slevy.
        /// </summary>
        public static string POSSaleTotalPriceWithoutDiscountTitle {
            get {
                return ResourceManager.GetString("POSSaleTotalPriceWithoutDiscountTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Obsahuje pultový prodej, velice zjednodušené rozhraní se zobrazováním zboží podle kategorií a ihneď po výběru je položka přidána do účtu..
        /// </summary>
        public static string POSSaleTT {
            get {
                return ResourceManager.GetString("POSSaleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Uložit poznámku.
        /// </summary>
        public static string POSSaleUpdateNote {
            get {
                return ResourceManager.GetString("POSSaleUpdateNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Obsluha.
        /// </summary>
        public static string POSSaleWaiter {
            get {
                return ResourceManager.GetString("POSSaleWaiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyčistit.
        /// </summary>
        public static string POSSearchEmptyBox {
            get {
                return ResourceManager.GetString("POSSearchEmptyBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Skrýt.
        /// </summary>
        public static string POSSearchPersonHide {
            get {
                return ResourceManager.GetString("POSSearchPersonHide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Otevřít.
        /// </summary>
        public static string POSSearchPersonOpen {
            get {
                return ResourceManager.GetString("POSSearchPersonOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Hledat (jméno zákazníka nebo adresa dodání).
        /// </summary>
        public static string POSSearchPersonSearhDeliveryHolder {
            get {
                return ResourceManager.GetString("POSSearchPersonSearhDeliveryHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Hledat (příjmení, jméno, symbol nebo IČ).
        /// </summary>
        public static string POSSearchPersonSearhHolder {
            get {
                return ResourceManager.GetString("POSSearchPersonSearhHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Editace.
        /// </summary>
        public static string POSSearchPersonsEditContact {
            get {
                return ResourceManager.GetString("POSSearchPersonsEditContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Odebrat z paměti.
        /// </summary>
        public static string POSSearchPersonsRemove {
            get {
                return ResourceManager.GetString("POSSearchPersonsRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Pro editaci doručovaci adresy klikněte pravým tlačítkem na odpovidajici textové pole..
        /// </summary>
        public static string POSSelectAddressEditValuesTT {
            get {
                return ResourceManager.GetString("POSSelectAddressEditValuesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Prosím, vyberte účet ke smazání, nebo vypněte tento dialog..
        /// </summary>
        public static string POSSelectPaperToDelete {
            get {
                return ResourceManager.GetString("POSSelectPaperToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyberte účty k synchronizaci, nebo vypněte tento dialog..
        /// </summary>
        public static string POSSelectPaperToSync {
            get {
                return ResourceManager.GetString("POSSelectPaperToSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Výběr účtu k převzetí, nebo vypněte tento dialog..
        /// </summary>
        public static string POSSelectPaperToTakeTask {
            get {
                return ResourceManager.GetString("POSSelectPaperToTakeTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Prosím, vyberte předdefinovaný typ prodeje..
        /// </summary>
        public static string POSSelectPaymentType {
            get {
                return ResourceManager.GetString("POSSelectPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Prosím, vyberte druhý účet ke sloučení, nebo vypněte tento dialog..
        /// </summary>
        public static string POSSelectSecondPaperToMerge {
            get {
                return ResourceManager.GetString("POSSelectSecondPaperToMerge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyberte řádky k uhrazení, poté vybere správné způsoby a poté dá o.k..
        /// </summary>
        public static string POSSelectSomeRecordsToPay {
            get {
                return ResourceManager.GetString("POSSelectSomeRecordsToPay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyberte zboží k oddělení do jiného účtu\n\nNezapomeňte zadat povinné množství k oddělení..
        /// </summary>
        public static string POSSelectSomeRecordsToSeparate {
            get {
                return ResourceManager.GetString("POSSelectSomeRecordsToSeparate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Prosím, vyberte z možností, kam by měl být účet přesunut..
        /// </summary>
        public static string POSSelectTableToMovePaper {
            get {
                return ResourceManager.GetString("POSSelectTableToMovePaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidat na zálohu.
        /// </summary>
        public static string POSSelectTransportAddOrderTip {
            get {
                return ResourceManager.GetString("POSSelectTransportAddOrderTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Přidat do objednávky zálohu.
        /// </summary>
        public static string POSSelectTransportAddOrderTipAdd {
            get {
                return ResourceManager.GetString("POSSelectTransportAddOrderTipAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Po přidání zálohy je potřeba také dát by na zboží určenou k oddělení.
        /// </summary>
        public static string POSSelectTransportAddOrderTipTT {
            get {
                return ResourceManager.GetString("POSSelectTransportAddOrderTipTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Do restaurace nebo lokálu.
        /// </summary>
        public static string POSSelectTransportCustomerOnPlace {
            get {
                return ResourceManager.GetString("POSSelectTransportCustomerOnPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Zákazník, který je v restauraci, má tuto možnost.\nVolba pouze přidá kontakt jako vedle.
        /// </summary>
        public static string POSSelectTransportCustomerOnPlaceInTime {
            get {
                return ResourceManager.GetString("POSSelectTransportCustomerOnPlaceInTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Doručení.
        /// </summary>
        public static string POSSelectTransportCustomerTakeAway {
            get {
                return ResourceManager.GetString("POSSelectTransportCustomerTakeAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Pokud si zákazník vyzvedne objednané zboží z vašeho lokálu, restaurace apod..
        /// </summary>
        public static string POSSelectTransportCustomerTakeAwayDesc {
            get {
                return ResourceManager.GetString("POSSelectTransportCustomerTakeAwayDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá přetypovaný řetězec, jehož hodnota je Vyzvednutí.
        /// </summary>
        public static string POSSelectTransportCustomerTakeAwayInTime {
            get {
                return ResourceManager.GetString("POSSelectTransportCustomerTakeAwayInTime", resourceCulture);
            }
        }
    }
}
