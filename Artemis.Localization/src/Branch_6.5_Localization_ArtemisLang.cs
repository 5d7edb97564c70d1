#pragma warning disable 1591

namespace Artemis.Localization {
    /// <summary>
    ///   Třída prostředku s lokalizovanými řetězci atd.
    /// </summary>
    // Třída byla automaticky generována nástrojem StronglyTypedResourceBuilder
    // pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a pak znovu spusťte nástroj ResGen
    // společně s volbou /str nebo znovu sestavte projekt VS.
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pravidlo Změnit slevu za dopravu &lt;br/&gt;  .
        /// </summary>
        public static string LoyalityRuleChangeTransportDiscountRule {
            get {
                // The key string must match the .resx entry name exactly and case-sensitively. If
                // a property is renamed without renaming the entry, GetString finds nothing and
                // returns null instead of throwing, so callers receive null text.
                return ResourceManager.GetString("LoyalityRuleChangeTransportDiscountRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Lyoness.
        /// </summary>
        public static string Lyoness {
            get {
                // This returns the program name as stored for the culture. It is looked up rather
                // than hard-coded, so a translation can override it.
                return ResourceManager.GetString("Lyoness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Token na letišti je prázdný. Nastavte token pro přístup k Letišti ve nastavení.
        /// </summary>
        public static string LyonessEmbeddedEmptyDealerToken {
            get {
                return ResourceManager.GetString("LyonessEmbeddedEmptyDealerToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatelské jméno na letišti je prázdné. Nastavte uživatelské jméno pro přístup k Letišti ve nastavení.
        /// </summary>
        public static string LyonessEmbeddedEmptyDealerUserName {
            get {
                return ResourceManager.GetString("LyonessEmbeddedEmptyDealerUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Tajný klíč na letišti je prázdný. Nastavte tajný klíč pro přístup k letišti ve nastavení.
        /// </summary>
        public static string LyonessEmbeddedEmptySecretKey {
            get {
                return ResourceManager.GetString("LyonessEmbeddedEmptySecretKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Poskytovatel programu Lyoness není k dispozici.
        /// </summary>
        public static string LyonessEmbeddedServiceIsNotAvaible {
            get {
                return ResourceManager.GetString("LyonessEmbeddedServiceIsNotAvaible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Neznámá chyba služby.
        /// </summary>
        public static string LyonessEmbeddedUndefinedException {
            get {
                return ResourceManager.GetString("LyonessEmbeddedUndefinedException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Příjem prostřednictvím Lyoness.
        /// </summary>
        public static string LyonessProgramIncome {
            get {
                return ResourceManager.GetString("LyonessProgramIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prodej prostřednictvím Lyoness.
        /// </summary>
        public static string LyonessProgramIncomeAutoText {
            get {
                return ResourceManager.GetString("LyonessProgramIncomeAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Odchod prostřednictvím Lyoness.
        /// </summary>
        public static string LyonessProgramOutcome {
            get {
                return ResourceManager.GetString("LyonessProgramOutcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vrácení zboží prostřednictvím programu Lyoness. &lt;br/&gt; Čárový kód: {NumberEan}.
        /// </summary>
        public static string LyonessProgramOutcomeAutoText {
            // The text carries an HTML line break, so it is meant for a control that renders
            // markup. A plain text box would show the tag literally.
            get {
                // The {NumberEan} placeholder is named, not numeric. Passing this text to
                // string.Format throws FormatException, so the caller must replace the token by
                // direct string substitution.
                return ResourceManager.GetString("LyonessProgramOutcomeAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aktivní.
        /// </summary>
        public static string LyonessSettingsActive {
            get {
                return ResourceManager.GetString("LyonessSettingsActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud je tato možnost zaškrtnuta, Lyoness bude aktivní.
        /// </summary>
        public static string LyonessSettingsActiveTT {
            get {
                // Entries ending in TT are tooltip texts paired with the setting label of the same
                // base name. Both keys have to exist in the .resx file.
                return ResourceManager.GetString("LyonessSettingsActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix čárového kódu růžka.
        /// </summary>
        public static string LyonessSettingsCardPrefix {
            get {
                return ResourceManager.GetString("LyonessSettingsCardPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix pro rozpoznání zákaznické karty creditplus.
        /// </summary>
        public static string LyonessSettingsCardPrefixTT {
            get {
                return ResourceManager.GetString("LyonessSettingsCardPrefixTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Použijte testovací URL adresu funkce registrace pro přístup k externímu systému Registry.
        /// </summary>
        public static string LyonessSettingsChangeRegisterUrlTT {
            get {
                return ResourceManager.GetString("LyonessSettingsChangeRegisterUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Použijte testovací URL adresu pro přístup k Lyoness systému.
        /// </summary>
        public static string LyonessSettingsChangeServiceUrlTT {
            get {
                return ResourceManager.GetString("LyonessSettingsChangeServiceUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Token.
        /// </summary>
        public static string LyonessSettingsDealerToken {
            get {
                return ResourceManager.GetString("LyonessSettingsDealerToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Token pro přístup k externí letišti.
        /// </summary>
        public static string LyonessSettingsDealerTokenTT {
            get {
                return ResourceManager.GetString("LyonessSettingsDealerTokenTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatelské jméno.
        /// </summary>
        public static string LyonessSettingsDealerUserName {
            get {
                return ResourceManager.GetString("LyonessSettingsDealerUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Uživatelské jméno pro přístup k externí letišti.
        /// </summary>
        public static string LyonessSettingsDealerUserNameTT {
            get {
                return ResourceManager.GetString("LyonessSettingsDealerUserNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vývoj.
        /// </summary>
        public static string LyonessSettingsIsDevelopment {
            get {
                return ResourceManager.GetString("LyonessSettingsIsDevelopment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud je tato možnost vybrána, bude tato funkce pracovat s testovacím systémem. Předpokládá se, že podporuje API na testovací URL adrese.
        /// </summary>
        public static string LyonessSettingsIsDevelopmentTT {
            get {
                return ResourceManager.GetString("LyonessSettingsIsDevelopmentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Registy URL.
        /// </summary>
        public static string LyonessSettingsRegisterUrl {
            get {
                return ResourceManager.GetString("LyonessSettingsRegisterUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný URL registrace pro přístup k Letišti.
        /// </summary>
        public static string LyonessSettingsRegisterUrlTT {
            get {
                return ResourceManager.GetString("LyonessSettingsRegisterUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Tajný klíč.
        /// </summary>
        public static string LyonessSettingsSecretKey {
            get {
                return ResourceManager.GetString("LyonessSettingsSecretKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Tajný klíč pro přístup k příslušnému letišti.
        /// </summary>
        public static string LyonessSettingsSecretKeyTT {
            get {
                return ResourceManager.GetString("LyonessSettingsSecretKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Číslo segmentu.
        /// </summary>
        public static string LyonessSettingsSegmentNumber {
            get {
                return ResourceManager.GetString("LyonessSettingsSegmentNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Číslo obvodu Lyoness obchodu.
        /// </summary>
        public static string LyonessSettingsSegmentNumberTT {
            get {
                return ResourceManager.GetString("LyonessSettingsSegmentNumberTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný URL služby.
        /// </summary>
        public static string LyonessSettingsServiceUrl {
            get {
                return ResourceManager.GetString("LyonessSettingsServiceUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný URL pro přístup k Letišti.
        /// </summary>
        public static string LyonessSettingsServiceUrlTT {
            get {
                return ResourceManager.GetString("LyonessSettingsServiceUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zobrazit výzvu k odběru.
        /// </summary>
        public static string LyonessSettingsShowSubscribe {
            get {
                return ResourceManager.GetString("LyonessSettingsShowSubscribe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud chybí Lyoness karta, systém vyzve prodejce pro vytvoření nové Lyoness karta s informovaným zákazníkem.
        /// </summary>
        public static string LyonessSettingsShowSubscribeTT {
            get {
                return ResourceManager.GetString("LyonessSettingsShowSubscribeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Test připojení k aréně.
        /// </summary>
        public static string LyonessSettingsTestConnectionTT {
            get {
                return ResourceManager.GetString("LyonessSettingsTestConnectionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Lyoness nastavení.
        /// </summary>
        public static string LyonessSettingsTitle {
            get {
                return ResourceManager.GetString("LyonessSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nabídka.
        /// </summary>
        public static string MainMenu {
            get {
                return ResourceManager.GetString("MainMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Souhlasím s obchodními podmínkami &amp;lt;font color=&apos;blue&apos; &amp;gt;&amp;lt;u&amp;gt;{0}&amp;lt;/u&amp;gt; &amp;lt;/font &amp;gt;.
        /// </summary>
        public static string MallLoyalityConditionsAgreeLink {
            // The markup inside the text is entity-encoded, so it is decoded once before a
            // markup-aware control renders it.
            get {
                // This is a composite format string with a single argument {0}, which is shown
                // underlined inside a font tag as a link. Calling string.Format with no argument
                // throws FormatException.
                return ResourceManager.GetString("MallLoyalityConditionsAgreeLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný * obchodní podminky &amp;lt;u&amp;gt; &amp;lt;/u&amp;gt; Loyality Club&amp;lt;font color=&apos;blue&apos; &amp;gt;&apos; * &amp;lt;u&amp;gt; && reğiştirərkən sizə verilmiş &amp;&amp; imtiyazlarından istifadə edək.
        /// </summary>
        public static string MallLoyalityDefaultConditions {
            get {
                return ResourceManager.GetString("MallLoyalityDefaultConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemůžu nahrát VoucherRule.
        /// </summary>
        public static string MallLoyalityProgramCannotCreateVoucher {
            get {
                return ResourceManager.GetString("MallLoyalityProgramCannotCreateVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Příjem ze partnerského programu.
        /// </summary>
        public static string MallLoyalityProgramIncome {
            get {
                return ResourceManager.GetString("MallLoyalityProgramIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prodej prostřednictvím partnerského programu.
        /// </summary>
        public static string MallLoyalityProgramIncomeAutoText {
            get {
                return ResourceManager.GetString("MallLoyalityProgramIncomeAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výdaje ve věrnostním programu.
        /// </summary>
        public static string MallLoyalityProgramOutcome {
            get {
                return ResourceManager.GetString("MallLoyalityProgramOutcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prodej prostřednictvím partnerského programu.
        /// </summary>
        public static string MallLoyalityProgramOutcomeAutoText {
            get {
                return ResourceManager.GetString("MallLoyalityProgramOutcomeAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zaplacení ve věrnostním programu.
        /// </summary>
        public static string MallLoyalityProgramOutcomePayment {
            get {
                return ResourceManager.GetString("MallLoyalityProgramOutcomePayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prodej prostřednictvím partnerského programu. Platby body.
        /// </summary>
        public static string MallLoyalityProgramOutcomePaymentAutoText {
            get {
                return ResourceManager.GetString("MallLoyalityProgramOutcomePaymentAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Hodnota karty vašeho partnerského programu nepostačuje k zaplacení požadované sumy! Aktuální zůstatek Vašeho účtu je {0} bišov.
        /// </summary>
        public static string MallLoyalityProgramPersonAccountValueIsLow {
            get {
                // Index {0} receives the current account balance. The unit word that follows it is
                // part of the translated text, so the caller passes only the number.
                return ResourceManager.GetString("MallLoyalityProgramPersonAccountValueIsLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Osoba nebyla nalezena v partnerském programu! Chcete-li pokračovat, musíte se se zákazníkem registrovat?.
        /// </summary>
        public static string MallLoyalityProgramPersonNotFound {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPersonNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze otevřít bodový účet osoby! Kontaktujte podporu.
        /// </summary>
        public static string MallLoyalityProgramPersonPointAccountError {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPersonPointAccountError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Při registraci v programu Wallet Club požádejte zákazníka o občanský průkaz a zaregistrujte zákazníka do programu Wallet Club kliknutím na tlačítko &amp;quot;Zaregistrovat se v programu Wallet Club&amp;quot;. Potom znovu načtěte požadovaný článek.
        /// </summary>
        public static string MallLoyalityProgramPersonRegisterToLoyalityClub {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPersonRegisterToLoyalityClub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kalkulovatelný účet bodů není k dispozici! Abyste mohli pokračovat v provozu, kontaktujte podporu.
        /// </summary>
        public static string MallLoyalityProgramPointAccountNotExist {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPointAccountNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Účet bodů nepostačuje k zakoupení zboží / služby! Aktuální zůstatek Vašeho účtu je {0} b.
        /// </summary>
        public static string MallLoyalityProgramPointAccountValueIsLow {
            get {
                // As above, {0} receives the balance, and the unit abbreviation comes from the
                // resource text.
                return ResourceManager.GetString("MallLoyalityProgramPointAccountValueIsLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Částka bodů pro získání poukazu na partnerském účtu musí být větší než 0! Aktuální zůstatek Vašeho účtu je {0} bišov.
        /// </summary>
        public static string MallLoyalityProgramPoints {
            get {
                // {0} receives the current balance. The text reports a non-positive point amount
                // requested for a voucher.
                return ResourceManager.GetString("MallLoyalityProgramPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný bišov .
        /// </summary>
        public static string MallLoyalityProgramPointSingle {
            get {
                // This entry and MallLoyalityProgramPointsMore are separate keys, so each can be
                // translated on its own for the singular and plural forms of the point unit.
                return ResourceManager.GetString("MallLoyalityProgramPointSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Bišov.
        /// </summary>
        public static string MallLoyalityProgramPointsMore {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPointsMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Příslušné pravidlo získání voucheru v partnerském programu není definováno!.
        /// </summary>
        public static string MallLoyalityProgramPointVoucherRuleNotFound {
            get {
                return ResourceManager.GetString("MallLoyalityProgramPointVoucherRuleNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ahoj! Nemáte Wallet Club? Chcete-li získat body, zaregistrujte se v programu Wallet Club kliknutím na tlačítko &amp;quot;Zaregistrovat se v programu Wallet club&amp;quot;. V programu Wallet club nacházejí mezi bodovým účtem a bankovním účtem směnit bod na peníze. Poté znovu načtěte požadovaný článek.
        /// </summary>
        public static string MallLoyalityProgramRegisterToLoyalityClub {
            get {
                return ResourceManager.GetString("MallLoyalityProgramRegisterToLoyalityClub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný po zaškrtávacím políčku.
        /// </summary>
        public static string MallLoyalityRegisterLoyalityAfterText {
            get {
                return ResourceManager.GetString("MallLoyalityRegisterLoyalityAfterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zaregistrovat se v programu Wallet Club zdarma.
        /// </summary>
        public static string MallLoyalityRegisterLoyalityBeforeText {
            get {
                return ResourceManager.GetString("MallLoyalityRegisterLoyalityBeforeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nastavení programu Mall Loyality.
        /// </summary>
        public static string MallLoyalitySettings {
            get {
                return ResourceManager.GetString("MallLoyalitySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aktivní.
        /// </summary>
        public static string MallLoyalitySettingsActive {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud je zaškrtnuto, obchodní centra věrnostní program Bude v činnosti.
        /// </summary>
        public static string MallLoyalitySettingsActiveTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text reklamy partnerského programu.
        /// </summary>
        public static string MallLoyalitySettingsAdvertisementDefaultText {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsAdvertisementDefaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Reklamní text o Mall Loyality.
        /// </summary>
        public static string MallLoyalitySettingsAdvertisementOnBill {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsAdvertisementOnBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text reklamy o Mall Loyality.
        /// </summary>
        public static string MallLoyalitySettingsAdvertisementOnBillTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsAdvertisementOnBillTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Typ kódu čárového kódu kartu.
        /// </summary>
        public static string MallLoyalitySettingsCardCodeType {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsCardCodeType", resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns the tooltip text for the card code type setting, looked up under its own
        /// key for the current culture.
        /// </summary>
        public static string MallLoyalitySettingsCardCodeTypeTT {
            get {
                // No documentation comment was generated for this entry, but the lookup works the
                // same way as for every other property here.
                return ResourceManager.GetString("MallLoyalitySettingsCardCodeTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Všechny audit bodů promítnout do fiskální.
        /// </summary>
        public static string MallLoyalitySettingsCashDeskSettings {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsCashDeskSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Body v pokladně mají být registrovány v souladu se standardy fiskální a měly by se zobrazovat na obou stranách od zákazníka v daňovém potvrzení.
        /// </summary>
        public static string MallLoyalitySettingsCashDeskSettingsTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsCashDeskSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Umožnit registraci Karta bezplatnou členům.
        /// </summary>
        public static string MallLoyalitySettingsEnableFreeRegistration {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsEnableFreeRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Povolením tohto nastavení umožnění zdarma registrace Karta.
        /// </summary>
        public static string MallLoyalitySettingsEnableFreeRegistrationTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsEnableFreeRegistrationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pravidla mají s tištěnou podobou Karta.
        /// </summary>
        public static string MallLoyalitySettingsFromPapers {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsFromPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud je aktivní tato nastavení je nastaven, pravidla mají s tištěné podobě Karta, během registrace.
        /// </summary>
        public static string MallLoyalitySettingsFromPapersTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsFromPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pro všechny členy nákupů středisek jsou vygenerovány loayality kód karty, při registraci.
        /// </summary>
        public static string MallLoyalitySettingsLoaylityCustomerCardAutoGenerate {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylityCustomerCardAutoGenerate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Jakmile osoba není vytvořen, jsou vygenerovány kódy.
        /// </summary>
        public static string MallLoyalitySettingsLoaylityCustomerCardAutoGenerateOnCreatePerson {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylityCustomerCardAutoGenerateOnCreatePerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pro všechny členy nákupů středisek jsou vygenerovány loayality kód karty, když osoba není vytvořeno, a ne, když registrovat se obchodní centra věrnostního plánu.
        /// </summary>
        public static string MallLoyalitySettingsLoaylityCustomerCardAutoGenerateOnCreatePersonTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylityCustomerCardAutoGenerateOnCreatePersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Povolit kód karty loayality automaticky generovat, když registrace do hlavního obchodu loayality programu.
        /// </summary>
        public static string MallLoyalitySettingsLoaylityCustomerCardAutoGenerateTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylityCustomerCardAutoGenerateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Délka automaticky generovaný kód.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginLength {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Délka automaticky generovaný kód pro nové členství v Artemis klubu Loyality.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginLengthTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginLengthTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat Autologin podepsat.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSign {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zahrnout klíčové slovo &amp;quot;Autologin &amp;quot; v automaticky vygenerované kódy na początku.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignInclude {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignInclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zahrnout &amp;quot;Autologin&amp;quot; klíčové slovo do automaticky vygenerovaný kód pro první člen Artemis loyality programu.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignIncludeTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignIncludeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat &amp;quot;Autologin&amp;quot; klíčové slovo do automaticky vygenerovaný kód přihlášení pro první členy věrnostního plánu artemis.
        /// </summary>
        public static string MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoaylitySimpleLoginAutoLoginSignTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Loyality pokyny Customer číslo.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumber {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Typ EAN z generované auto čárové kódy.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberEanType {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberEanType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Office číslo v zákazníky loyality číslo Prefix.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberOfficeNumber {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberOfficeNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kancelářské číslo je povinné pole.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberOfficeNumberRequiredErr {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberOfficeNumberRequiredErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup místo ve zkratce Customer číslo Prefix. Tuto informaci naleznete v ActiveCard v IBARS aréně.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberOfficeNumberTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberOfficeNumberTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix řetězec v zákazníky.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberPrefix {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix by měl mít 3 znaky v celé cesty.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberPrefixShLengthErr {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberPrefixShLengthErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix je povinné pole.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberPrefixShRequiredErr {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberPrefixShRequiredErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup Prefix řetězec krátké zákazníka číslo. Tuto informaci naleznete v ActiveCard v IBARS aréně.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberPrefixTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberPrefixTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zkrácený typ pro generované čárové kódy.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberShortType {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberShortType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup Prefix pro Loyality zákazník číslo.Véto informace najdete na ActiveCard v Ibars aréně v sekci s klíčovým slovem Prefix.
        /// </summary>
        public static string MallLoyalitySettingsLoyalityCustomerNumberTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsLoyalityCustomerNumberTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix čárového kódu nové privátní rozkoše.
        /// </summary>
        public static string MallLoyalitySettingsNewCardPrefix {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsNewCardPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix pro rozpoznání interní zákaznické karty creditplus.
        /// </summary>
        public static string MallLoyalitySettingsNewCardPrefixTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsNewCardPrefixTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix doux dcard.
        /// </summary>
        public static string MallLoyalitySettingsOnlyForCardsPrefix {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsOnlyForCardsPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prefix pro rozpoznání dCard zákaznické karty creditplus.
        /// </summary>
        public static string MallLoyalitySettingsOnlyForCardsPrefixTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsOnlyForCardsPrefixTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pravidlo je nutností mít členství v.
        /// </summary>
        public static string MallLoyalitySettingsRequireLicence {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsRequireLicence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pokud je tato možnost vybrána odměna členství je nutností mít pro aktivaci.
        /// </summary>
        public static string MallLoyalitySettingsRequireLicenceTT {
            get {
                return ResourceManager.GetString("MallLoyalitySettingsRequireLicenceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skladem.
        /// </summary>
        public static string Managed {
            get {
                return ResourceManager.GetString("Managed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Povolit hledání podle webových stránek, e-mailu nebo telefonu.
        /// </summary>
        public static string ManualsSearchToolTip {
            get {
                return ResourceManager.GetString("ManualsSearchToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Repertoár je možné typovat - dokumenty jsou hledány ve schránce mezi složkami a navíc v kategorii &amp;#x10D;e &amp;#x10d;delat Podporu nebo Technologie.
        /// </summary>
        public static string ManualsSortToolTip {
            get {
                return ResourceManager.GetString("ManualsSortToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výrobce.
        /// </summary>
        public static string Manufacturer {
            get {
                return ResourceManager.GetString("Manufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Callisto sloupec.
        /// </summary>
        public static string MapingCallistoColumn {
            get {
                return ResourceManager.GetString("MapingCallistoColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Mar?o.
        /// </summary>
        public static string March {
            get {
                // The text is returned exactly as stored in the resource. Any substitution
                // characters it contains come from the resource data itself.
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný CreditPlus - přihlášení.
        /// </summary>
        public static string MasterTitle {
            get {
                return ResourceManager.GetString("MasterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Maximální cena.
        /// </summary>
        public static string MaximumPrice {
            get {
                return ResourceManager.GetString("MaximumPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Máj.
        /// </summary>
        public static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Dezerty.
        /// </summary>
        public static string MenuDessertsTitle {
            get {
                return ResourceManager.GetString("MenuDessertsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výstupní okno.
        /// </summary>
        public static string MenuDisplayOutputWindow {
            get {
                return ResourceManager.GetString("MenuDisplayOutputWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat stránkovací ovladač.
        /// </summary>
        public static string MenuDisplayPageUsersAddPageUser {
            get {
                return ResourceManager.GetString("MenuDisplayPageUsersAddPageUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat ovladač stránkovače priraizi jednomu z ovladačů stránkovače vidět.
        /// </summary>
        public static string MenuDisplayPageUsersAddPageUserTT {
            get {
                return ResourceManager.GetString("MenuDisplayPageUsersAddPageUserTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přidat nového uživatele.
        /// </summary>
        public static string MenuDisplayPageUsersAddUserTitle {
            get {
                return ResourceManager.GetString("MenuDisplayPageUsersAddUserTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Soupravy.
        /// </summary>
        public static string MenuKindParentTypeName5002 {
            get {
                // The numeric suffix is part of the key name. Code that builds the key from a
                // number must produce exactly these digits, or GetString returns null.
                return ResourceManager.GetString("MenuKindParentTypeName5002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Alergen.
        /// </summary>
        public static string MenuKindParentTypeName5003 {
            get {
                return ResourceManager.GetString("MenuKindParentTypeName5003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Strava.
        /// </summary>
        public static string MenuKindParentTypeName5004 {
            get {
                return ResourceManager.GetString("MenuKindParentTypeName5004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ostatní.
        /// </summary>
        public static string MenuOtherTitle {
            get {
                return ResourceManager.GetString("MenuOtherTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zaznamenejte nový výdaj.
        /// </summary>
        public static string MenuRecordActivityDialogTitle {
            get {
                return ResourceManager.GetString("MenuRecordActivityDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Polévky.
        /// </summary>
        public static string MenuSoupsTitle {
            get {
                return ResourceManager.GetString("MenuSoupsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Minimální marže.
        /// </summary>
        public static string MinMarginControl {
            get {
                return ResourceManager.GetString("MinMarginControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Minimální rozdíl mezi cenami.
        /// </summary>
        public static string MinMarginControlTT {
            get {
                return ResourceManager.GetString("MinMarginControlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný  minuta.
        /// </summary>
        public static string MinuteAcr {
            get {
                // The returned text begins with a space, so it can be appended directly after a
                // number. Trimming it would join the number and the unit.
                return ResourceManager.GetString("MinuteAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ímport z Ibars.
        /// </summary>
        public static string MktGroupFromAppName {
            get {
                return ResourceManager.GetString("MktGroupFromAppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Scan.
        /// </summary>
        public static string MktOrderLocatorNote {
            get {
                return ResourceManager.GetString("MktOrderLocatorNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup pro prodej.
        /// </summary>
        public static string MktPaper {
            get {
                return ResourceManager.GetString("MktPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze získat záznam aktivity paragon.
        /// </summary>
        public static string MktPaperAddPaperAddGiftVoucherToPaperError {
            get {
                // This entry and MktPaperAddPaperAddItemToGiftVoucherPaperError hold the same text
                // under different keys. Editing one in the .resx file leaves the other unchanged.
                return ResourceManager.GetString("MktPaperAddPaperAddGiftVoucherToPaperError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze získat záznam aktivity paragon.
        /// </summary>
        public static string MktPaperAddPaperAddItemToGiftVoucherPaperError {
            get {
                return ResourceManager.GetString("MktPaperAddPaperAddItemToGiftVoucherPaperError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cena je nulová, ale nemůžou více štítků pro nulovou položkou.
        /// </summary>
        public static string MktPaperAddPaperAddItemToKreditPaperError {
            get {
                // This is a separate key. Its text is independent of the numbered
                // MktPaperAddPaperItemError entries below.
                return ResourceManager.GetString("MktPaperAddPaperAddItemToKreditPaperError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Warenz&amp;auml;hlruf existuje z čarového kódu a ceny.
        /// </summary>
        public static string MktPaperAddPaperAddKreditToPaperError {
            get {
                return ResourceManager.GetString("MktPaperAddPaperAddKreditToPaperError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Archivovaný doklad. Prosím znovu otevřít a opakovat.
        /// </summary>
        public static string MktPaperAddPaperItemError01 {
            get {
                // The numbered error keys are looked up by their full name. Their two-digit
                // suffixes keep the leading zero, so a key built as "Error1" would not be found.
                return ResourceManager.GetString("MktPaperAddPaperItemError01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadaný čárový kód není platný.
        /// </summary>
        public static string MktPaperAddPaperItemError02 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pro zadaný čárový kód je definován vícenásobný materiál.
        /// </summary>
        public static string MktPaperAddPaperItemError03 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Není definován výrobní materiál pro zadaný čárový kód.
        /// </summary>
        public static string MktPaperAddPaperItemError04 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Do materiálu ve skladu nejsou k dispozici žádné informace.
        /// </summary>
        public static string MktPaperAddPaperItemError05 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cena nemůže být nula.
        /// </summary>
        public static string MktPaperAddPaperItemError06 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cena nemůže být menší než nula.
        /// </summary>
        public static string MktPaperAddPaperItemError07 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nejprve musíte vybrat čárový kód.
        /// </summary>
        public static string MktPaperAddPaperItemError08 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadaná cena není platná.
        /// </summary>
        public static string MktPaperAddPaperItemError09 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ruční zadání ceny není povoleno.
        /// </summary>
        public static string MktPaperAddPaperItemError10 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vstup pro prodej není k dispozici! Sklad je uzavřen!.
        /// </summary>
        public static string MktPaperAddPaperItemError11 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chcete definovat množství záznamů pro zvolenou položku a opakování?.
        /// </summary>
        public static string MktPaperAddPaperItemError12 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Váš upozorňujeme, že obchodní položka je uzavřena.
        /// </summary>
        public static string MktPaperAddPaperItemError13 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Je cena ručně přepsaná.
        /// </summary>
        public static string MktPaperAddPaperItemError14 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Faktura.
        /// </summary>
        public static string MktPaperAddPaperItemError15 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Přejděte na další stojan.
        /// </summary>
        public static string MktPaperAddPaperItemError16 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze uložit Informace o aktivitě.
        /// </summary>
        public static string MktPaperAddPaperItemError17 {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemError17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze prodat kupón na lístku, pokud není první koupit úloze, která souvisí účtenky.
        /// </summary>
        public static string MktPaperAddPaperItemJoinedCannotSaleWithoutJoin {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemJoinedCannotSaleWithoutJoin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Všichni v tomto účtu není definován stav akce.
        /// </summary>
        public static string MktPaperAddPaperItemJoinedItemCampaignNotFound {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemJoinedItemCampaignNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemůže být ceny položce prodáván v této propagační sazeb na tomto účtu.
        /// </summary>
        public static string MktPaperAddPaperItemJoinedPriceNotFound {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemJoinedPriceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemůže být množství prodává více než je požadováno jsou v tomto účtu.
        /// </summary>
        public static string MktPaperAddPaperItemJoinedQuantityOverflow {
            get {
                return ResourceManager.GetString("MktPaperAddPaperItemJoinedQuantityOverflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadejte název nového paragon:.
        /// </summary>
        public static string MktPaperAddRecordItem {
            get {
                return ResourceManager.GetString("MktPaperAddRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zrušit zaznamenávání nové účtenky.
        /// </summary>
        public static string MktPaperCancelRecordItem {
            get {
                return ResourceManager.GetString("MktPaperCancelRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zrušte nezaplacené výdaje s objednávkou placenou předem.
        /// </summary>
        public static string MktPaperCancelUnpayedPOsPrepayedOrder {
            get {
                return ResourceManager.GetString("MktPaperCancelUnpayedPOsPrepayedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Pre-placená objednávka nelze zrušit!.
        /// </summary>
        public static string MktPaperCannotCancelPrepayedOrder {
            get {
                return ResourceManager.GetString("MktPaperCannotCancelPrepayedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Není vaše objednávka! Pře-zaplacené objednávky nelze zrušit role jiné osoby.
        /// </summary>
        public static string MktPaperCannotCancelPrepayedOrderIsNotYourOrder {
            get {
                return ResourceManager.GetString("MktPaperCannotCancelPrepayedOrderIsNotYourOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný To je již splaceno! Pre-zaplacené objednávky nelze zrušit po zaplacení.
        /// </summary>
        public static string MktPaperCannotCancelPrepayedOrderIsPayed {
            get {
                return ResourceManager.GetString("MktPaperCannotCancelPrepayedOrderIsPayed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný To je již připraven! Pře-zaplacená objednávky nelze zrušit po příprava.
        /// </summary>
        public static string MktPaperCannotCancelPrepayedOrderIsPrepared {
            get {
                return ResourceManager.GetString("MktPaperCannotCancelPrepayedOrderIsPrepared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Slevy z jiného Artemis IBARS (id: {0}).
        /// </summary>
        public static string MktPaperChangeDiscountPaperItem {
            get {
                // {0} receives an identifier. This key and MktPaperChangeDiscountRecordItem differ
                // in how many arguments they take, so each must be formatted with its own argument
                // count.
                return ResourceManager.GetString("MktPaperChangeDiscountPaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Slevy z jiného Artemis IBARS (id: {0} Price: {1}{2}).
        /// </summary>
        public static string MktPaperChangeDiscountRecordItem {
            get {
                // This format needs three arguments: {0} an identifier, {1} a price and {2} the
                // text placed directly after the price with no separator. With fewer arguments,
                // string.Format throws FormatException.
                return ResourceManager.GetString("MktPaperChangeDiscountRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Sleva: {0}%.
        /// </summary>
        public static string MktPaperChangeOldDiscountPaperItem {
            get {
                // {0} is a percentage value with no percent sign, because the sign is already part
                // of the text. For example, passing 15 yields "Sleva: 15%".
                return ResourceManager.GetString("MktPaperChangeOldDiscountPaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Sleva: {0}% (cena {1}{2}).
        /// </summary>
        public static string MktPaperChangeOldDiscountRecordItem {
            get {
                // This format takes three arguments. For example, 10, 90 and "Kč" produce "Sleva:
                // 10% (cena 90Kč)", since {1} and {2} are joined without a space.
                return ResourceManager.GetString("MktPaperChangeOldDiscountRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vaše faktura obsahuje zboží, které nelze vrátit zpět.
        /// </summary>
        public static string MktPaperContainVouchersCannotRefund {
            get {
                return ResourceManager.GetString("MktPaperContainVouchersCannotRefund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vytvořit novou fakturu?.
        /// </summary>
        public static string MktPaperCreate {
            get {
                return ResourceManager.GetString("MktPaperCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze nový doklad.
        /// </summary>
        public static string MktPaperCreateError01 {
            get {
                return ResourceManager.GetString("MktPaperCreateError01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze uzavřít existující doklad.
        /// </summary>
        public static string MktPaperCreateError04 {
            get {
                return ResourceManager.GetString("MktPaperCreateError04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Měna.
        /// </summary>
        public static string MktPaperCurrency {
            get {
                // This entry has the same text as MktPaperCurrency under a separate key, so a
                // short form can be translated differently.
                return ResourceManager.GetString("MktPaperCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Měna.
        /// </summary>
        public static string MktPaperCurrencyShort {
            get {
                return ResourceManager.GetString("MktPaperCurrencyShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Měna účtu.
        /// </summary>
        public static string MktPaperCurrencyToolTip {
            get {
                return ResourceManager.GetString("MktPaperCurrencyToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zadaný zákazník nemá zadanou adresu! Faktura nebude odeslána zákazníkovi!.
        /// </summary>
        public static string MktPaperCustomerAddressNotDefined {
            get {
                return ResourceManager.GetString("MktPaperCustomerAddressNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Snížit množství poukazu ve faktuře?.
        /// </summary>
        public static string MktPaperDecreaseRecordItem {
            get {
                return ResourceManager.GetString("MktPaperDecreaseRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Smazat doklad?.
        /// </summary>
        public static string MktPaperDelete {
            get {
                return ResourceManager.GetString("MktPaperDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte dostatečné oprávnění ke smazání paragon.
        /// </summary>
        public static string MktPaperDeleteDenied {
            get {
                return ResourceManager.GetString("MktPaperDeleteDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Doklad zahrnuje aktivity se spouštěčových platbách a nemůže být smazán.
        /// </summary>
        public static string MktPaperDeletePaperWithPayments {
            get {
                return ResourceManager.GetString("MktPaperDeletePaperWithPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Smazat hotovost?.
        /// </summary>
        public static string MktPaperDeleteRecordItem {
            get {
                return ResourceManager.GetString("MktPaperDeleteRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cash nelze smazat!.
        /// </summary>
        public static string MktPaperDeleteStornoError {
            get {
                return ResourceManager.GetString("MktPaperDeleteStornoError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Smazat vouchery?.
        /// </summary>
        public static string MktPaperDeleteVoucherRecordItem {
            get {
                return ResourceManager.GetString("MktPaperDeleteVoucherRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Vaše faktura obsahuje voucher {0}. Tento voucher nelze vrátit zpět!.
        /// </summary>
        public static string MktPaperDescription {
            get {
                // {0} receives the voucher identifier or name that is placed into the sentence.
                return ResourceManager.GetString("MktPaperDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Upravit datum doručení?.
        /// </summary>
        public static string MktPaperEditDeliveredDate {
            get {
                return ResourceManager.GetString("MktPaperEditDeliveredDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Usnadňuje zadání data doručení artiklu, který je označen v seznamu samostatných položek faktury.
        /// </summary>
        public static string MktPaperEditDeliveredDateTT {
            get {
                return ResourceManager.GetString("MktPaperEditDeliveredDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nemáte oprávnění měnit informace o paragonu.
        /// </summary>
        public static string MktPaperEditDenied {
            get {
                return ResourceManager.GetString("MktPaperEditDenied", resourceCulture);
            }
        }
    }
}
