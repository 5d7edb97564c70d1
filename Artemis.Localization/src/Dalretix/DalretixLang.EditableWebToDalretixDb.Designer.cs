namespace Artemis.Localization.Dalretix {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DalretixLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Přidá do stránky nastavitelnou podordinovanou nabídku..
        /// </summary>
        public static string EditableWebPartModuleDesc {
            get {
                return ResourceManager.GetString("EditableWebPartModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editovatelné (nastavitelné) text js.
        /// </summary>
        public static string EditableWebPartModuleName {
            get {
                return ResourceManager.GetString("EditableWebPartModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upravit článek.
        /// </summary>
        public static string EditArticle {
            get {
                return ResourceManager.GetString("EditArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Otevře dialog umožňující editaci aktuálního záznamu.
        /// </summary>
        public static string EditCommand {
            get {
                return ResourceManager.GetString("EditCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Otevře dialog umožňující editaci aktuálního záznamu.
        /// </summary>
        public static string EditCommandToolTip {
            get {
                return ResourceManager.GetString("EditCommandToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upravit položku v tabulce.
        /// </summary>
        public static string EditEntryFromTable {
            get {
                return ResourceManager.GetString("EditEntryFromTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadané adresu nelze použít jako vlastní odkaz pro odkazovanou stránku. Zadaná adresa obsahuje některý z neplatných znaků.
        /// </summary>
        public static string EditMenuCustomRoutingError {
            get {
                return ResourceManager.GetString("EditMenuCustomRoutingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popis stránky používaný pro vyhledávače.
        /// </summary>
        public static string EditMenuDescriptionTT {
            get {
                return ResourceManager.GetString("EditMenuDescriptionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Před uložením záznamu, nejdříve zadejte nadpis stránky!.
        /// </summary>
        public static string EditMenuEmptyTitleError {
            get {
                return ResourceManager.GetString("EditMenuEmptyTitleError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Klíčová slova.
        /// </summary>
        public static string EditMenuKeywords {
            get {
                return ResourceManager.GetString("EditMenuKeywords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Klíčová slova stránky používaná pro vyhledávače.
        /// </summary>
        public static string EditMenuKeywordsTT {
            get {
                return ResourceManager.GetString("EditMenuKeywordsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kopírování stránky.
        /// </summary>
        public static string EditPageCopy {
            get {
                return ResourceManager.GetString("EditPageCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nová verze, která se neprojeví na aktuálně uveřejněné stránce. Uveřejní se po kliknutí na tlačítko Zveřejnit.
        /// </summary>
        public static string EditPageNewVersionTT {
            get {
                return ResourceManager.GetString("EditPageNewVersionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat.
        /// </summary>
        public static string EditPropertiesAdd {
            get {
                return ResourceManager.GetString("EditPropertiesAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat osobu.
        /// </summary>
        public static string EditPropertiesAddTT {
            get {
                return ResourceManager.GetString("EditPropertiesAddTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odstranit.
        /// </summary>
        public static string EditPropertiesDelete {
            get {
                return ResourceManager.GetString("EditPropertiesDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odstranit osobu.
        /// </summary>
        public static string EditPropertiesDeleteTT {
            get {
                return ResourceManager.GetString("EditPropertiesDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Osoby.
        /// </summary>
        public static string EditPropertiesPersons {
            get {
                return ResourceManager.GetString("EditPropertiesPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlastnosti stránky.
        /// </summary>
        public static string EditPropertiesProps {
            get {
                return ResourceManager.GetString("EditPropertiesProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uložit.
        /// </summary>
        public static string EditPropertiesSave {
            get {
                return ResourceManager.GetString("EditPropertiesSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uložit vlastnosti stránky.
        /// </summary>
        public static string EditPropertiesSaveTT {
            get {
                return ResourceManager.GetString("EditPropertiesSaveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlastnosti.
        /// </summary>
        public static string EditPropertiesSection {
            get {
                return ResourceManager.GetString("EditPropertiesSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit méně.
        /// </summary>
        public static string EditPropertiesShowLess {
            get {
                return ResourceManager.GetString("EditPropertiesShowLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit více.
        /// </summary>
        public static string EditPropertiesShowMore {
            get {
                return ResourceManager.GetString("EditPropertiesShowMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail.
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povinná položka: E-mail.
        /// </summary>
        public static string EmailCannotBeEmpty {
            get {
                return ResourceManager.GetString("EmailCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pro dokončení registrace je nutné definovat e-mail, na kterou Vám budou doručeny důležité systémové zprávy.
        /// </summary>
        public static string EmailChange {
            get {
                return ResourceManager.GetString("EmailChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formát zadaného emailu je neplatný.
        /// </summary>
        public static string EmailFormatNotValid {
            get {
                return ResourceManager.GetString("EmailFormatNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nesprávný formát e-mailu.
        /// </summary>
        public static string EmailInvalidFormat {
            get {
                return ResourceManager.GetString("EmailInvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud není definován alespoň jeden e-mail pro registrace, nelze aplikaci používat.
        /// </summary>
        public static string EmailRecipientNoSpecified {
            get {
                return ResourceManager.GetString("EmailRecipientNoSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nesprávný formát e-mailu pro odesílaní kopií formulářů.
        /// </summary>
        public static string EmailsInvalidFormat {
            get {
                return ResourceManager.GetString("EmailsInvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povinné položky: Předmět a tělo.
        /// </summary>
        public static string EmailSubjectAndBodyCannotBeEmpty {
            get {
                return ResourceManager.GetString("EmailSubjectAndBodyCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail.
        /// </summary>
        public static string EmailValidator {
            get {
                return ResourceManager.GetString("EmailValidator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence nemá vložen kontakt na správce dat.
        /// </summary>
        public static string EmptyDatabase {
            get {
                return ResourceManager.GetString("EmptyDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidá prázdný modul, který může sloužit jako základ pro jiné moduly v administraci.
        /// </summary>
        public static string EmptyModuleDesc {
            get {
                return ResourceManager.GetString("EmptyModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prázdný modul.
        /// </summary>
        public static string EmptyModuleName {
            get {
                return ResourceManager.GetString("EmptyModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit automatické řazení adresářů.
        /// </summary>
        public static string EnableAutoSortGroup {
            get {
                return ResourceManager.GetString("EnableAutoSortGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud je nastaveno automaické řazení vkládaných webových stránek do adresáře, projeví se nastavení jen u adresářů vytvořených novou stránkou, po započetí s platností 31.10.2011. Nastavení platí i při přesouvání ve stromu nabídky. V privigovaném adresáři musí mít alespoň uživatel } náležet do skupiny editorů..
        /// </summary>
        public static string EnableAutoSortGroupTT {
            get {
                return ResourceManager.GetString("EnableAutoSortGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukončit zveřejňování.
        /// </summary>
        public static string EndPublishing {
            get {
                return ResourceManager.GetString("EndPublishing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba praeservatus error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při generování XML (sub).
        /// </summary>
        public static string Error1 {
            get {
                return ResourceManager.GetString("Error1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při generování XML dokumentu došlo k chybě. Bližší informace k chybě naleznete v Logu chyb.
        ///&lt;br /&gt;
        ///&lt;br /&gt;Chyba: %0%.
        /// </summary>
        public static string Error10 {
            get {
                return ResourceManager.GetString("Error10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error101 {
            get {
                return ResourceManager.GetString("Error101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error102 {
            get {
                return ResourceManager.GetString("Error102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error103 {
            get {
                return ResourceManager.GetString("Error103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem vzniklo zamítnutí zápisu do souboru (Access denied).
        /// </summary>
        public static string Error104 {
            get {
                return ResourceManager.GetString("Error104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem vzniklo zamítnutí čtení souboru (Access denied).
        /// </summary>
        public static string Error105 {
            get {
                return ResourceManager.GetString("Error105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem vzniklo zamítnutí mazání souboru (Access denied).
        /// </summary>
        public static string Error106 {
            get {
                return ResourceManager.GetString("Error106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou operaci (Access denied).
        /// </summary>
        public static string Error107 {
            get {
                return ResourceManager.GetString("Error107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při vyhledávání souborů je potřeba zadat aspoň adresář, maskou souborů je pak filtrován počet souborů v adresáři (práce s kopírováním aktivity při registraci stránek).
        /// </summary>
        public static string Error108 {
            get {
                return ResourceManager.GetString("Error108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při vyhledávání souborů je potřeba zadat aspoň adresář, maskou je pak filtrován počet souborů v adresáři (práce s kopírováním aktivity při registraci stránek).
        /// </summary>
        public static string Error108Detail {
            get {
                return ResourceManager.GetString("Error108Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou operaci, která by mohla vést k poškození aplikace.
        ///
        ///&lt;br /&gt;
        ///&lt;br /&gt;Typ operace: %0%. Zpráva: %1%.
        /// </summary>
        public static string Error109 {
            get {
                return ResourceManager.GetString("Error109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při zveřejnění aktivity došlo k chybě: %0%.
        /// </summary>
        public static string Error11 {
            get {
                return ResourceManager.GetString("Error11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odeslání zprávy selhalo.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error110 {
            get {
                return ResourceManager.GetString("Error110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při zobrazení požadovaných dat došlo k chybě. Kontaktujte prosím administrátora aplikace..
        /// </summary>
        public static string Error110Detail {
            get {
                return ResourceManager.GetString("Error110Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba formuláře.
        /// </summary>
        public static string Error110Title {
            get {
                return ResourceManager.GetString("Error110Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Otevření souboru selhalo. Ujistěte se, že soubor existuje..
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error111 {
            get {
                return ResourceManager.GetString("Error111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error112 {
            get {
                return ResourceManager.GetString("Error112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zálohování databáze selhalo. Ujistěte se, že máte správně nastavenou cestu k .bak souboru a zkusili jste spustit skript i ručně z databázového serveru..
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error113 {
            get {
                return ResourceManager.GetString("Error113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zálohování databáze selhalo. Ujistěte se, že máte správně nastavenou cestu k .bak souboru a zkusili jste spustit skript i ručně z databázového serveru..
        /// </summary>
        public static string Error113Detail {
            get {
                return ResourceManager.GetString("Error113Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error114 {
            get {
                return ResourceManager.GetString("Error114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error115 {
            get {
                return ResourceManager.GetString("Error115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tato aktivita je malformovaná. Někde v aplikaci je špatně uložena aktivita se stejným ID. Kontaktujte správce dat.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error116 {
            get {
                return ResourceManager.GetString("Error116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při serializaci objektu došlo k chybě. Ujistěte se, že kód není obsažen v opakovaném postbacku..
        /// </summary>
        public static string Error117 {
            get {
                return ResourceManager.GetString("Error117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error118 {
            get {
                return ResourceManager.GetString("Error118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error119 {
            get {
                return ResourceManager.GetString("Error119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci s webovým úložištěm došlo k chybě: %0%.
        /// </summary>
        public static string Error12 {
            get {
                return ResourceManager.GetString("Error12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k pokusu o nepovolenou akci, která by mohla vést k poškození aplikace.&lt;br /&gt;&lt;br /&gt;IP adresa: %0%&lt;br /&gt;Typ akce: %1%&lt;br /&gt;Zpráva: %2%.
        /// </summary>
        public static string Error120 {
            get {
                return ResourceManager.GetString("Error120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při odebírání modulu.
        /// </summary>
        public static string Error121 {
            get {
                return ResourceManager.GetString("Error121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze provést.
        /// </summary>
        public static string Error121Title {
            get {
                return ResourceManager.GetString("Error121Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při restartu IIS.
        /// </summary>
        public static string Error122 {
            get {
                return ResourceManager.GetString("Error122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset IIS.
        /// </summary>
        public static string Error122Title {
            get {
                return ResourceManager.GetString("Error122Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Následující aktivity nelze zveřejnit. Jejich unikátní ID nanejvýš jednou:
        ///&lt;br /&gt;
        ///&lt;br /&gt;ID_1:verze_1, ...
        ///&lt;br /&gt;ID_2:verze_2, ...
        ///&lt;br /&gt;
        ///&lt;br /&gt;Exceptions: {0}.
        /// </summary>
        public static string Error123Message {
            get {
                return ResourceManager.GetString("Error123Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba zveřejnění.
        /// </summary>
        public static string Error123Title {
            get {
                return ResourceManager.GetString("Error123Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL aktivity vzniklé z šablony je pružné, vhodné bude proto kontaktovat administrátora aplikace..
        /// </summary>
        public static string Error124Detail {
            get {
                return ResourceManager.GetString("Error124Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL aktivity {0} vzniklé z šablony je pružné, vhodné bude proto kontaktovat administrátora aplikace..
        /// </summary>
        public static string Error124DetailKey {
            get {
                return ResourceManager.GetString("Error124DetailKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání aktivity ze šablony docházelo k nastavení URL adres. URL aktivity je pružné, vhodné bude kontaktovat administrátora aplikace!.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error124Message {
            get {
                return ResourceManager.GetString("Error124Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání aktivity ze šablony {0} docházelo k nastavení URL adres. URL aktivity je pružné, vhodné bude kontaktovat administrátora aplikace!.
        /// </summary>
        public static string Error124MsgRedirectKey {
            get {
                return ResourceManager.GetString("Error124MsgRedirectKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba URL aktivity ze stránky.
        /// </summary>
        public static string Error124Title {
            get {
                return ResourceManager.GetString("Error124Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vámi zadaná URL nelze použít jako vlastní routing v ASP.NET MVC..
        ///&lt;br /&gt;
        ///&lt;br /&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0};&lt;br /&gt;Detaily %1%.
        /// </summary>
        public static string Error125a {
            get {
                return ResourceManager.GetString("Error125a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba u podřízeného parseru. Další informace naleznete v item group error..
        ///&lt;br /&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error125b {
            get {
                return ResourceManager.GetString("Error125b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. %1! %2! Error: %3%.
        /// </summary>
        public static string Error126aDetails {
            get {
                return ResourceManager.GetString("Error126aDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon pro web ID: %0%.
        /// </summary>
        public static string Error126aLogMessage {
            get {
                return ResourceManager.GetString("Error126aLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V adresáři s šablonami došlo k chybě při synchronizaci šablon ze souborového systému s šablonami uloženými v databázi.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. Více v logu chyb.
        /// </summary>
        public static string Error126aMessage {
            get {
                return ResourceManager.GetString("Error126aMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126aTitle {
            get {
                return ResourceManager.GetString("Error126aTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při ukládání šablony a jejích vlastností do databáze.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. ID: {1}.
        /// </summary>
        public static string Error126bDetails {
            get {
                return ResourceManager.GetString("Error126bDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při ukládání vlastností šablony použité ve webu s ID: %0%.
        ///
        ///Error: %1%.
        /// </summary>
        public static string Error126bLogMessage {
            get {
                return ResourceManager.GetString("Error126bLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání šablony a jejích vlastností do databáze nastala chyba.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. Více v logu chyb.
        /// </summary>
        public static string Error126bMessage {
            get {
                return ResourceManager.GetString("Error126bMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při ukládání vlastností šablony.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126bTitle {
            get {
                return ResourceManager.GetString("Error126bTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při čtení šablony (binární soubor) do souborového systému.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. ID: {1}. 
        /// </summary>
        public static string Error126cDetails {
            get {
                return ResourceManager.GetString("Error126cDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při čtení binárního souboru šablony pro použití ve webu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126cLogMessage {
            get {
                return ResourceManager.GetString("Error126cLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při čtení šablony z databáze (binární soubor) do souborového systému nastala chyba.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. Více v logu chyb.
        /// </summary>
        public static string Error126cMessage {
            get {
                return ResourceManager.GetString("Error126cMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126cTitle {
            get {
                return ResourceManager.GetString("Error126cTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při provádění změn zálohovaných šablon do souborového systému.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. ID: {1}. 
        /// </summary>
        public static string Error126dDetails {
            get {
                return ResourceManager.GetString("Error126dDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při ukládání změn v jednotlivých souborech šablony pro použití ve webu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126dLogMessage {
            get {
                return ResourceManager.GetString("Error126dLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání změn v jednotlivých souborech šablony do souborového systému.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}. Více v logu chyb.
        /// </summary>
        public static string Error126dMessage {
            get {
                return ResourceManager.GetString("Error126dMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126dTitle {
            get {
                return ResourceManager.GetString("Error126dTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při mazání entity šablon z databáze pro použití ve webu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126eLogMessage {
            get {
                return ResourceManager.GetString("Error126eLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při mazání šablony z databáze nastala chyba.
        ///&lt;br/&gt;&lt;b&gt;Detáily: {0}. Více v logu chyb.
        /// </summary>
        public static string Error126eMessage {
            get {
                return ResourceManager.GetString("Error126eMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při synchronizaci šablon se souborového systému nastala chyba u šablony = {0}, která je smazaná v databázi.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {1}. ID: {2}.
        /// </summary>
        public static string Error126fDetails {
            get {
                return ResourceManager.GetString("Error126fDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při operaci s databází pro šablonu se jménem: %0% a ID: %1%.
        ///
        ///Error message: %2%.
        /// </summary>
        public static string Error126fLogMessage {
            get {
                return ResourceManager.GetString("Error126fLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při synchronizaci došlo k chybě při operaci s databází pro šablonu se jménem: {0}.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {1}. Více v logu chyb.
        /// </summary>
        public static string Error126fMessage {
            get {
                return ResourceManager.GetString("Error126fMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126fTitle {
            get {
                return ResourceManager.GetString("Error126fTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při kopírování šablony z šablonovacího adresáře pro administraci pro použití ve webu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126gLogMessage {
            get {
                return ResourceManager.GetString("Error126gLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při kopírování šablonovacího adresáře pro administraci pro použití ve webu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126hLogMessage {
            get {
                return ResourceManager.GetString("Error126hLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při kopírování všech podřízených naklonovaných položek pro šablonu s ID: %0%.
        ///
        ///Error message: %1%.
        /// </summary>
        public static string Error126iLogMessage {
            get {
                return ResourceManager.GetString("Error126iLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při synchronizaci šablon ze souborového systému nastaly následující chyby u šablon, které jsou v databázi:
        ///
        ///&lt;br /&gt;
        ///&lt;br/&gt;{0}. Více v logu chyb.
        /// </summary>
        public static string Error126jMessage {
            get {
                return ResourceManager.GetString("Error126jMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při synchronizaci došlo k chybě u šablony = {0}, která je klonedersserviceitem.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {1}. ID: {2}.
        /// </summary>
        public static string Error126kDetails {
            get {
                return ResourceManager.GetString("Error126kDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při operaci s databází pro šablonu se jménem: %0% a ID: %1%. Pokoušíme se šablonu nastavit jako klon.
        ///
        ///Error message: %2%.
        /// </summary>
        public static string Error126kLogMessage {
            get {
                return ResourceManager.GetString("Error126kLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při synchronizaci došlo k chybě při operaci s databází při nastavení šablony jako klonedservice pro šablonu ze systémového adresáře: {0}.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {1}. Více v logu chyb.
        /// </summary>
        public static string Error126kMessage {
            get {
                return ResourceManager.GetString("Error126kMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při synchronizaci šablon.
        ///&lt;br/&gt;&lt;b&gt;%3%&lt;/b&gt;.
        /// </summary>
        public static string Error126kTitle {
            get {
                return ResourceManager.GetString("Error126kTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem nastala chyba ({0}).
        /// </summary>
        public static string Error127 {
            get {
                return ResourceManager.GetString("Error127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V aktivitě ({0}) se nenachází objekt třídy ContactForm.
        /// </summary>
        public static string Error128a {
            get {
                return ResourceManager.GetString("Error128a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při provádění SMSové akce!
        ///&lt;br/&gt;Zpráva: {0}.
        ///&lt;br/&gt;Parametry: {1}.
        /// </summary>
        public static string Error129 {
            get {
                return ResourceManager.GetString("Error129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Error13 {
            get {
                return ResourceManager.GetString("Error13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor se skupinou uživatetelů ve formátu CSV není kompletní (je třeba zadat Jméno a email).
        /// </summary>
        public static string Error130a {
            get {
                return ResourceManager.GetString("Error130a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem vzniklo zamítnutí čtení souboru (Access denied) se skupinou uživatelů.
        /// </summary>
        public static string Error130b {
            get {
                return ResourceManager.GetString("Error130b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTMLi.
        /// </summary>
        public static string Error131 {
            get {
                return ResourceManager.GetString("Error131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při zobrazení dokumentace došlo k chybě.
        /// </summary>
        public static string Error132a {
            get {
                return ResourceManager.GetString("Error132a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při zobrazení dokumentace..
        /// </summary>
        public static string Error132b {
            get {
                return ResourceManager.GetString("Error132b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivita %0% se nenachází na webové stránce %1%.
        /// </summary>
        public static string Error133 {
            get {
                return ResourceManager.GetString("Error133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba dekompilace systémových aktivit.
        /// </summary>
        public static string Error134 {
            get {
                return ResourceManager.GetString("Error134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při odesílání emailu.
        /// </summary>
        public static string Error135 {
            get {
                return ResourceManager.GetString("Error135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při spouštění scriptu v aktivitě ({0}).
        /// </summary>
        public static string Error136 {
            get {
                return ResourceManager.GetString("Error136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newsletter nelze nalézt.
        /// </summary>
        public static string Error137a {
            get {
                return ResourceManager.GetString("Error137a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze odeslat newsletter. Nelze najít newsletter, na základě definovaného @Query_string[NewsletterId].
        /// </summary>
        public static string Error137b {
            get {
                return ResourceManager.GetString("Error137b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba tlačítka s Javascriptem, na kterém se pokoušíte nastavovat script.
        /// </summary>
        public static string Error138 {
            get {
                return ResourceManager.GetString("Error138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání aktivity ze šablony {0} docházelo k nastavení URL adres. URL aktivity je nastavené na výchozí M/URL titulku.
        /// </summary>
        public static string Error139 {
            get {
                return ResourceManager.GetString("Error139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace struktury databáze proběhla neúspěšně.
        /// </summary>
        public static string Error14 {
            get {
                return ResourceManager.GetString("Error14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastala chyba při vytváření HTML kódu pro statistiku do RecordGroup {0}.
        /// </summary>
        public static string Error140 {
            get {
                return ResourceManager.GetString("Error140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace databáze selhala. Prosím, kontaktujte administrátora aplikace.
        /// </summary>
        public static string Error141 {
            get {
                return ResourceManager.GetString("Error141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivitu je nutné publikovat v {0}. jazyku.
        /// </summary>
        public static string Error142a {
            get {
                return ResourceManager.GetString("Error142a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při publikování aktivity v jazyce {0}.
        /// </summary>
        public static string Error142b {
            get {
                return ResourceManager.GetString("Error142b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci s formulářem došlo k chybě.
        /// </summary>
        public static string Error143 {
            get {
                return ResourceManager.GetString("Error143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace skupin se nezdařila.
        /// </summary>
        public static string Error144a {
            get {
                return ResourceManager.GetString("Error144a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizaci skupin.
        /// </summary>
        public static string Error144b {
            get {
                return ResourceManager.GetString("Error144b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace závislých aktivit se nezdařila.
        ///&lt;br /&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error145a {
            get {
                return ResourceManager.GetString("Error145a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizaci závislých aktivit..
        ///&lt;br /&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error145b {
            get {
                return ResourceManager.GetString("Error145b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontakt neexistuje.
        ///&lt;br/&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        ///&lt;br /&gt;&lt;b&gt;ID kontaktu&lt;/b&gt;: {1}.
        /// </summary>
        public static string Error146a {
            get {
                return ResourceManager.GetString("Error146a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to U webu {0} {1} není nastaveno výchozí ID kontaktu.
        /// </summary>
        public static string Error146b {
            get {
                return ResourceManager.GetString("Error146b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;br /&gt;&lt;b&gt;ID kontaktu&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error146c {
            get {
                return ResourceManager.GetString("Error146c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s kontaktem.
        /// </summary>
        public static string Error146d {
            get {
                return ResourceManager.GetString("Error146d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID aktivity %0% a ID kontaktu= %1%.
        /// </summary>
        public static string Error146e {
            get {
                return ResourceManager.GetString("Error146e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nalézt výchozí kontakt pro aktivitu {0} v systému.
        /// </summary>
        public static string Error146f {
            get {
                return ResourceManager.GetString("Error146f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontaktu s ID={0} nebylo úspěšně odesláno potvrzující oznámení o registraci.
        /// </summary>
        public static string Error147a {
            get {
                return ResourceManager.GetString("Error147a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s přihlášením kontaktu na newsletter.
        /// </summary>
        public static string Error147b {
            get {
                return ResourceManager.GetString("Error147b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při zpracovávání a odesílání emailu s kontaktními údaji při registraci došlo k chybě.
        /// </summary>
        public static string Error147c {
            get {
                return ResourceManager.GetString("Error147c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při nastavování skriptu kontakt pouze pro čtení došlo k chybě.
        /// </summary>
        public static string Error148a {
            get {
                return ResourceManager.GetString("Error148a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s kontaktem pouze pro čtení.
        /// </summary>
        public static string Error148b {
            get {
                return ResourceManager.GetString("Error148b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při hledání parseru došlo k chybě.
        /// </summary>
        public static string Error149a {
            get {
                return ResourceManager.GetString("Error149a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci s formulářem došlo k chybě.
        /// </summary>
        public static string Error15 {
            get {
                return ResourceManager.GetString("Error15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při hledání parseru.
        /// </summary>
        public static string Error150a {
            get {
                return ResourceManager.GetString("Error150a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při hledání parseru došlo k chybě.
        /// </summary>
        public static string Error150b {
            get {
                return ResourceManager.GetString("Error150b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Šablona obsahuje chybné CSS elementy.
        /// </summary>
        public static string Error16 {
            get {
                return ResourceManager.GetString("Error16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V systémovém adresáři samotném nelze šablonu vytvořit.
        /// </summary>
        public static string Error17 {
            get {
                return ResourceManager.GetString("Error17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixní seznam nelze zpracovat, protože nemá povolené správce skupin osob.
        /// </summary>
        public static string Error18 {
            get {
                return ResourceManager.GetString("Error18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nalézt článek s odkazem {0}.
        /// </summary>
        public static string Error19 {
            get {
                return ResourceManager.GetString("Error19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci s textem aktivity vzniklo zamítnutí možnosti práce s textem.
        ///&lt;br /&gt;&lt;b&gt;Zpráva&lt;/b&gt;: {0}.
        /// </summary>
        public static string Error2 {
            get {
                return ResourceManager.GetString("Error2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V adresáři nelze šablonu vytvořit.
        /// </summary>
        public static string Error20 {
            get {
                return ResourceManager.GetString("Error20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze dokončit potvrzovací mail, protože se nepodařilo dohledat hodnotu textu aktivity.
        /// </summary>
        public static string Error21 {
            get {
                return ResourceManager.GetString("Error21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nastavit potvrzovací mail, protože se nepodařilo dohledat hodnotu textu aktivity.
        /// </summary>
        public static string Error22 {
            get {
                return ResourceManager.GetString("Error22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze dokončit potvrzovací mail, protože se nepodařilo dohledat hodnotu výchozího kontaktu.
        /// </summary>
        public static string Error23 {
            get {
                return ResourceManager.GetString("Error23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizaci URL adres v šabloně. Nelze rozpoznat typ položky.
        /// </summary>
        public static string Error24 {
            get {
                return ResourceManager.GetString("Error24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizaci URL adres v šabloně. Nelze rozpoznat typ položky.
        /// </summary>
        public static string Error25 {
            get {
                return ResourceManager.GetString("Error25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze vytvořit copyright text protože se nepodařilo dohledat hodnotu textu systémového logu.
        /// </summary>
        public static string Error26 {
            get {
                return ResourceManager.GetString("Error26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nastavit odkaz s copyright info, protože se nepodařilo dohledat hodnotu textu systémového logu.
        /// </summary>
        public static string Error27 {
            get {
                return ResourceManager.GetString("Error27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s přihlašovacím jménem a heslem při akci reset hesla..
        /// </summary>
        public static string Error28 {
            get {
                return ResourceManager.GetString("Error28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při aktualizaci struktury datábze (ADM) došlo k chybě.
        /// </summary>
        public static string Error29 {
            get {
                return ResourceManager.GetString("Error29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nemáte dostatečná oprávnění pro práci s tímto modulem, nebo logujete správce všech dat.
        /// </summary>
        public static string Error3 {
            get {
                return ResourceManager.GetString("Error3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizaci struktury datábze (ADM).
        /// </summary>
        public static string Error30 {
            get {
                return ResourceManager.GetString("Error30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivitu nelze vytvořit.
        /// </summary>
        public static string Error31 {
            get {
                return ResourceManager.GetString("Error31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nemáte dostatečná oprávnění úpravu hesla všem uživatelům!.
        /// </summary>
        public static string Error32 {
            get {
                return ResourceManager.GetString("Error32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s profilem správce dat.
        /// </summary>
        public static string Error33 {
            get {
                return ResourceManager.GetString("Error33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba.
        /// </summary>
        public static string Error34 {
            get {
                return ResourceManager.GetString("Error34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze dokončit potvrzovací mail, protože se nepodařilo dohledat hodnotu textu potvrzovacího mailu.
        /// </summary>
        public static string Error35 {
            get {
                return ResourceManager.GetString("Error35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nastavit potvrzovací mail, protože se nepodařilo dohledat hodnotu textu potvrzovacího mailu.
        /// </summary>
        public static string Error36 {
            get {
                return ResourceManager.GetString("Error36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při nastavování parametrů core.configu.
        /// </summary>
        public static string Error37 {
            get {
                return ResourceManager.GetString("Error37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při ukládání záznamu.
        /// </summary>
        public static string Error38 {
            get {
                return ResourceManager.GetString("Error38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při odstraňování modulu.
        /// </summary>
        public static string Error39 {
            get {
                return ResourceManager.GetString("Error39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ovladač poštovního serveru je nastavený chybně. Ujistěte se, že zadáváte jen název ovladače Dalretix.Assemblies.LogMessageEmailService.dll. Zadaný postovní ovladač byl %0%.
        /// </summary>
        public static string Error4 {
            get {
                return ResourceManager.GetString("Error4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při záměně aktivit.
        /// </summary>
        public static string Error40 {
            get {
                return ResourceManager.GetString("Error40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při oddělování entity.
        /// </summary>
        public static string Error41 {
            get {
                return ResourceManager.GetString("Error41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poznej již v ručně dotřídě.
        /// </summary>
        public static string Error42 {
            get {
                return ResourceManager.GetString("Error42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zápis spuštění modulu byl již publikován.
        /// </summary>
        public static string Error43 {
            get {
                return ResourceManager.GetString("Error43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze dokočit névrat do předchozího verze aktivity, protože nastala chyba při práci s vámi označenou aktivitou. Zkuste aktivita odemknout a kliknout na tlačítko zpět.
        /// </summary>
        public static string Error44 {
            get {
                return ResourceManager.GetString("Error44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze dokončit naklonování aktivity.
        /// </summary>
        public static string Error45 {
            get {
                return ResourceManager.GetString("Error45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při aktivaci nového klonu došlo k chybě.
        /// </summary>
        public static string Error46 {
            get {
                return ResourceManager.GetString("Error46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při of-setování verzí aktivity došlo k chybě.
        /// </summary>
        public static string Error47 {
            get {
                return ResourceManager.GetString("Error47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci se souborem došlo k chybě.
        /// </summary>
        public static string Error48 {
            get {
                return ResourceManager.GetString("Error48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s textem (zkuste přednačíst textove zdroje).
        /// </summary>
        public static string Error49 {
            get {
                return ResourceManager.GetString("Error49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při aktualizování datumu.
        /// </summary>
        public static string Error5 {
            get {
                return ResourceManager.GetString("Error5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při práci při vkládání uživatele do skupiny došlo k chybě.
        /// </summary>
        public static string Error50 {
            get {
                return ResourceManager.GetString("Error50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci s konfigurací.
        /// </summary>
        public static string Error51 {
            get {
                return ResourceManager.GetString("Error51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nebylo vytvořeno vlastní parse (parse filtr závislosti).
        /// </summary>
        public static string Error52 {
            get {
                return ResourceManager.GetString("Error52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chybí modul pro webové úložiště, přidejte jej před uložením aktivity jako šablony.
        /// </summary>
        public static string Error53 {
            get {
                return ResourceManager.GetString("Error53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Požadovaný soubor nebyl nalezen, ujistěte se, že existuje..
        /// </summary>
        public static string Error54 {
            get {
                return ResourceManager.GetString("Error54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adresář v šabloně nebyl nalezen. Ujistěte se, že zadaná šablona obsahuje constantu {0} s připravenými soubory v zadaném adresáři..
        /// </summary>
        public static string Error55 {
            get {
                return ResourceManager.GetString("Error55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor nemohl být vytvořen. Ujistěte se, že adresář existuje, nebo že zadaný název je jen název a nikoliv celá cesta k souboru..
        /// </summary>
        public static string Error56 {
            get {
                return ResourceManager.GetString("Error56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor nemohl být smazán. Ujistěte se, že soubor existuje..
        /// </summary>
        public static string Error57 {
            get {
                return ResourceManager.GetString("Error57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontaktní skript není vytvořen. Ujistěte se, že je v datábázi nastaven skript Kontakt na aktivity ID {0}.
        /// </summary>
        public static string Error58 {
            get {
                return ResourceManager.GetString("Error58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GTextFile.LoadFromTextFile umožňuje soubory pouze se zadanou úvodní cestou.
        /// </summary>
        public static string Error59 {
            get {
                return ResourceManager.GetString("Error59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor nemohl být uložen. Ujistěte se, že adresář existuje..
        /// </summary>
        public static string Error6 {
            get {
                return ResourceManager.GetString("Error6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Šablony neobsahuje uživatelem vyplňovaný případně navigačně-mapovaný element.
        /// </summary>
        public static string Error60 {
            get {
                return ResourceManager.GetString("Error60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syntaktická chyba v rozpoznávacím souboru. Bližší popis chyby nalezenete v Log logu..
        /// </summary>
        public static string Error61 {
            get {
                return ResourceManager.GetString("Error61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syntaktická chyba v rozpoznávacím souboru. Bližší popis chyby nalezenete v logu chyb..
        /// </summary>
        public static string Error62 {
            get {
                return ResourceManager.GetString("Error62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor {0} se pokoušíme dynamicky načítat.
        /// </summary>
        public static string Error63 {
            get {
                return ResourceManager.GetString("Error63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez kontaktu na správce dat v evidenci nelze pokračovat..
        /// </summary>
        public static string Error64 {
            get {
                return ResourceManager.GetString("Error64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zpráva kontaktu bez kontaktu na správce dat..
        /// </summary>
        public static string Error64b {
            get {
                return ResourceManager.GetString("Error64b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ueditor selhal při nahrávaní obrázku. Prohlédněte si LOG, kde by měly být informace o chybě..
        /// </summary>
        public static string Error65 {
            get {
                return ResourceManager.GetString("Error65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ueditor selhal při nahrávaní souboru. Prohlédněte si LOG, kde by měly být informace o chybě..
        /// </summary>
        public static string Error66 {
            get {
                return ResourceManager.GetString("Error66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ueditor selhal při nahrávaní média. Prohlédněte si LOG, kde by měly být informace o chybě..
        /// </summary>
        public static string Error67 {
            get {
                return ResourceManager.GetString("Error67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soubor {0} je duplicitní. Opište své úpravy, obnovte stránku a nahrajete soubor znovu pod unikátním názvem..
        /// </summary>
        public static string Error68 {
            get {
                return ResourceManager.GetString("Error68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace struktury tabulky {0} se nepodařila. Zkuste smazat tuto tabulku a uložte aktivitu znovu. K chybě dochází, pokud se zvyšuje délka sloupce s varchar a někde je indexován.
        /// </summary>
        public static string Error69 {
            get {
                return ResourceManager.GetString("Error69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Na webu {0} s {1} neexistuje žádná šablona pro administraci!.
        /// </summary>
        public static string Error7 {
            get {
                return ResourceManager.GetString("Error7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neočekávaná chyba při párování políček kontaktu s atributy v datábázi. Prohlédněte si LOG, kde by měly být informaceo  chybě..
        /// </summary>
        public static string Error70 {
            get {
                return ResourceManager.GetString("Error70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizace struktury tabulky {0} se nepodařila, protože tabulka neexistuje. Zkuste smazat tuto tabulku a uložte aktivitu znovu. K chybě dochází, pokud se zvyšuje délka sloupce s varchar a někde je tabulka indexována..
        /// </summary>
        public static string Error71 {
            get {
                return ResourceManager.GetString("Error71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Došlo k chybě při práci s kontaktní knihou.
        /// </summary>
        public static string Error72 {
            get {
                return ResourceManager.GetString("Error72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při ukládání stavu newsletteru došlo k chybě.
        /// </summary>
        public static string Error73 {
            get {
                return ResourceManager.GetString("Error73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při odeslání newsletteru SMTP serveru.
        /// </summary>
        public static string Error74 {
            get {
                return ResourceManager.GetString("Error74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při odeslání newsletteru SMTP serveru.
        /// </summary>
        public static string Error75 {
            get {
                return ResourceManager.GetString("Error75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při promoci došlo k chybě.
        /// </summary>
        public static string Error76 {
            get {
                return ResourceManager.GetString("Error76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při smazání požadavku pro pouze přímé.
        /// </summary>
        public static string Error77 {
            get {
                return ResourceManager.GetString("Error77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nebylo nalezeno žádné pole, od kterého by se dal odvíjet restart newsletteru dle pole. např post_CONTACT_DATE.
        /// </summary>
        public static string Error78 {
            get {
                return ResourceManager.GetString("Error78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při hledání podkoncovky v souvislosti s přepínacími closed nebo pozdějším promine.
        /// </summary>
        public static string Error79 {
            get {
                return ResourceManager.GetString("Error79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit detailně....
        /// </summary>
        public static string Error8 {
            get {
                return ResourceManager.GetString("Error8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba při práci se soubory .eop-page.
        /// </summary>
        public static string Error80 {
            get {
                return ResourceManager.GetString("Error80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .eop-page.
        /// </summary>
        public static string Error80D {
            get {
                return ResourceManager.GetString("Error80D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Po odeslání mailu došlo k selhání editace newsletteru..
        /// </summary>
        public static string Error9 {
            get {
                return ResourceManager.GetString("Error9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tiskne se v chybové zprově na konci stránky.
        /// </summary>
        public static string ErrorFooterText {
            get {
                return ResourceManager.GetString("ErrorFooterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuálně není v instalovaném systému definována žádná Dalretix databáze. Prosím, vložte ji do configu..
        /// </summary>
        public static string ErrorPageApplicationDbNotExists {
            get {
                return ResourceManager.GetString("ErrorPageApplicationDbNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aplikační chyba!.
        /// </summary>
        public static string ErrorPageTitle {
            get {
                return ResourceManager.GetString("ErrorPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Při zobrazení obsažené stránky došlo k chybě.
        /// </summary>
        public static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stránka nenalezena!.
        /// </summary>
        public static string ErrorTitleText {
            get {
                return ResourceManager.GetString("ErrorTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kurs.
        /// </summary>
        public static string EuroCalcCourse {
            get {
                return ResourceManager.GetString("EuroCalcCourse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet různých kursů.
        /// </summary>
        public static string EuroCalcNumber {
            get {
                return ResourceManager.GetString("EuroCalcNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výsledek.
        /// </summary>
        public static string EuroCalcResult {
            get {
                return ResourceManager.GetString("EuroCalcResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Měřicí kód.
        /// </summary>
        public static string EuroSkkConvertCalcModuleDesc {
            get {
                return ResourceManager.GetString("EuroSkkConvertCalcModuleDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidá objekt, který jednoduše počítá z EURa na CZK.
        /// </summary>
        public static string EuroSkkConvertCalcModuleName {
            get {
                return ResourceManager.GetString("EuroSkkConvertCalcModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit indexování aktivity robotem vyhledávače.
        /// </summary>
        public static string ExcludeRobots {
            get {
                return ResourceManager.GetString("ExcludeRobots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit zařazení této aktivity do sitemap.
        /// </summary>
        public static string ExcludeSitemap {
            get {
                return ResourceManager.GetString("ExcludeSitemap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum provedení.
        /// </summary>
        public static string ExecuteDate {
            get {
                return ResourceManager.GetString("ExecuteDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platnost do.
        /// </summary>
        public static string Expiration {
            get {
                return ResourceManager.GetString("Expiration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivita je expirována (platnost od.-do.).
        /// </summary>
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportovat šablonu.
        /// </summary>
        public static string ExportTemplate {
            get {
                return ResourceManager.GetString("ExportTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportuje zvolenou šablonu do samostatného adresáře.
        /// </summary>
        public static string ExportTemplateToolTip {
            get {
                return ResourceManager.GetString("ExportTemplateToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportovat schema barev šablony.
        /// </summary>
        public static string ExportThemeColorSchema {
            get {
                return ResourceManager.GetString("ExportThemeColorSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportuje barevné schema zvolené šablony.
        /// </summary>
        public static string ExportThemeColorSchemaToolTip {
            get {
                return ResourceManager.GetString("ExportThemeColorSchemaToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr není zobrazen.
        /// </summary>
        public static string ExtendedFilterOffToolTip {
            get {
                return ResourceManager.GetString("ExtendedFilterOffToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registrace není povolena.
        /// </summary>
        public static string ExternalLoginNotAllowedRegistration {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrátor kontaktu pravděpodobně nepovolil případné zakládání kontaktů v systému. Zkontrolujte nastavení modulu pro registrace a možné nastavení kombinace skriptu modulu s aktivitou parseru a modulem pro môj účet..
        /// </summary>
        public static string ExternalLoginNotAllowedRegistrationDetail {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistrationDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z důvodu nepovolené registrace nemůžete v systému provádět aktivity, které souvisí s daty o kontaktu!.
        /// </summary>
        public static string ExternalLoginNotAllowedRegistrationMessage {
            get {
                return ResourceManager.GetString("ExternalLoginNotAllowedRegistrationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit odstranění.
        /// </summary>
        public static string ExternalProviderAllowRemove {
            get {
                return ResourceManager.GetString("ExternalProviderAllowRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolí zákazníkovi samotnému odebrat zadaného poskytovatele.
        /// </summary>
        public static string ExternalProviderAllowRemoveTT {
            get {
                return ResourceManager.GetString("ExternalProviderAllowRemoveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepodařilo se přihlásit přes Facebook.
        ///Pro pokračování, se přihlašte pomocí vašeho e-mailu a hesla..
        /// </summary>
        public static string ExternalProvidersLoginWithFacebookWasNotSuccessfull {
            get {
                return ResourceManager.GetString("ExternalProvidersLoginWithFacebookWasNotSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Všechny.
        /// </summary>
        public static string DalretixDateDropDownListAll {
            get {
                return ResourceManager.GetString("DalretixDateDropDownListAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlastní datum.
        /// </summary>
        public static string DalretixDateDropDownListCustomDates {
            get {
                return ResourceManager.GetString("DalretixDateDropDownListCustomDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Měsíce.
        /// </summary>
        public static string DalretixDateDropDownListMonths {
            get {
                return ResourceManager.GetString("DalretixDateDropDownListMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfigurace databáze.
        /// </summary>
        public static string DalretixDbClientConfig {
            get {
                return ResourceManager.GetString("DalretixDbClientConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfigurace databáze v CMS.
        /// </summary>
        public static string DalretixDbClientConfigCMSConfig {
            get {
                return ResourceManager.GetString("DalretixDbClientConfigCMSConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datová databáze.
        /// </summary>
        public static string DalretixDbClientConfigTT {
            get {
                return ResourceManager.GetString("DalretixDbClientConfigTT", resourceCulture);
            }
        }
    }
}
