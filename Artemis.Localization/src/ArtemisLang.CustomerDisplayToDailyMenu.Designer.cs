namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ArtemisLang {

        /// <summary>
        ///  Looks up a localized string similar to Celkem&lt;br /&gt;s DPH.
        /// </summary>
        public static string CustomerDisplayPaperTemplateOrderTotalPriceTitle {
            get {
                return ResourceManager.GetString("CustomerDisplayPaperTemplateOrderTotalPriceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyúčtování.
        /// </summary>
        public static string CustomerFinPapers {
            get {
                return ResourceManager.GetString("CustomerFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žádné dokumenty ze skladu.
        /// </summary>
        public static string CustomerFinPapersAnyHistoryPapersYet {
            get {
                return ResourceManager.GetString("CustomerFinPapersAnyHistoryPapersYet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žádné dosud nejsou vystaveny. Jakmile bude doklad vystaven, zde se zobrazí v seznamu.
        /// </summary>
        public static string CustomerFinPapersAnyHistoryPapersYetOrderNow {
            get {
                return ResourceManager.GetString("CustomerFinPapersAnyHistoryPapersYetOrderNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žádné faktury.
        /// </summary>
        public static string CustomerFinPapersAnyOpenPapersYet {
            get {
                return ResourceManager.GetString("CustomerFinPapersAnyOpenPapersYet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vystavené doklady.
        /// </summary>
        public static string CustomerFinPapersProcessedOrders {
            get {
                return ResourceManager.GetString("CustomerFinPapersProcessedOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doklady jsou zasílány po vystavení emailem.
        /// </summary>
        public static string CustomerFinPapersSendPapersByEmailAgreement {
            get {
                return ResourceManager.GetString("CustomerFinPapersSendPapersByEmailAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zákazník nenalezen.
        /// </summary>
        public static string CustomerNotFound {
            get {
                return ResourceManager.GetString("CustomerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Číslo objednávky.
        /// </summary>
        public static string CustomerOrderNo {
            get {
                return ResourceManager.GetString("CustomerOrderNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to č.
        /// </summary>
        public static string CustomerOrderNoSC {
            get {
                return ResourceManager.GetString("CustomerOrderNoSC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poznámka k objednávce.
        /// </summary>
        public static string CustomerOrderNote {
            get {
                return ResourceManager.GetString("CustomerOrderNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vaše poznámka od zákazníka.
        /// </summary>
        public static string CustomerOrderNoteToolTip {
            get {
                return ResourceManager.GetString("CustomerOrderNoteToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifikační číslo objednávky ze strany zákazníka.
        /// </summary>
        public static string CustomerOrderNoToolTip {
            get {
                return ResourceManager.GetString("CustomerOrderNoToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Po akceptaci.
        /// </summary>
        public static string CustomerOrderSendEmailTypeAfterAcceptOrder {
            get {
                return ResourceManager.GetString("CustomerOrderSendEmailTypeAfterAcceptOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Po potvrzení.
        /// </summary>
        public static string CustomerOrderSendEmailTypeAfterConfirmOrder {
            get {
                return ResourceManager.GetString("CustomerOrderSendEmailTypeAfterConfirmOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nezasílat.
        /// </summary>
        public static string CustomerOrderSendEmailTypeNotSent {
            get {
                return ResourceManager.GetString("CustomerOrderSendEmailTypeNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Načíst další doklady.
        /// </summary>
        public static string CustomerPapersListInnerLoadMore {
            get {
                return ResourceManager.GetString("CustomerPapersListInnerLoadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Požadavky.
        /// </summary>
        public static string CustomerRequirements {
            get {
                return ResourceManager.GetString("CustomerRequirements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat novou položku.
        /// </summary>
        public static string CustomSearchBoxAddItemTT {
            get {
                return ResourceManager.GetString("CustomSearchBoxAddItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat nový záznam.
        /// </summary>
        public static string CustomSearchBoxAddNewItemTT {
            get {
                return ResourceManager.GetString("CustomSearchBoxAddNewItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyčistit polozky vyhledání.
        /// </summary>
        public static string CustomSearchBoxClearSearchBoxTT {
            get {
                return ResourceManager.GetString("CustomSearchBoxClearSearchBoxTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doplňte text pro vyhledání.
        /// </summary>
        public static string CustomSearchBoxPlaceholder {
            get {
                return ResourceManager.GetString("CustomSearchBoxPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte vlastní položku.
        /// </summary>
        public static string CustomSearchBoxSelectCustomItem {
            get {
                return ResourceManager.GetString("CustomSearchBoxSelectCustomItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zvolte záznamy, které chcete přidat k Vaší objednávkce.
        /// </summary>
        public static string CustomSearchBoxSelectCustomItemTT {
            get {
                return ResourceManager.GetString("CustomSearchBoxSelectCustomItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automaticky nahrazovat hodnoty&lt;br /&gt;pro nový DPH za starý, pouze pro výpočet.
        /// </summary>
        public static string CzechVatChangerAutoChangeValues {
            get {
                return ResourceManager.GetString("CzechVatChangerAutoChangeValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Změna sazby DPH za starou byla úspěšně aplikována.
        /// </summary>
        public static string CzechVatChangerAutoVatChangeIsSuccess {
            get {
                return ResourceManager.GetString("CzechVatChangerAutoVatChangeIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatická změna sazby DPH probíhá.
        /// </summary>
        public static string CzechVatChangerChangeVatIsInPorgress {
            get {
                return ResourceManager.GetString("CzechVatChangerChangeVatIsInPorgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Změna sazby DPH není potvrzena.
        /// </summary>
        public static string CzechVatChangerChangeVatIsNotConfirmed {
            get {
                return ResourceManager.GetString("CzechVatChangerChangeVatIsNotConfirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1}.
        /// </summary>
        public static string CzechVatChangerValuesFromTo {
            get {
                return ResourceManager.GetString("CzechVatChangerValuesFromTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit automatickou závislost.
        /// </summary>
        public static string CZExtendSettingsEnableVatChange {
            get {
                return ResourceManager.GetString("CZExtendSettingsEnableVatChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolí/nastavi automatické zpracování výpočtů, zavislosí na DPH.
        /// </summary>
        public static string CZExtendSettingsEnableVatChangeTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsEnableVatChangeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivní sazba DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeActive {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuální sazba DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeActiveCurrent {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActiveCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sazba DPH, se kterou systém aktuálně pracuje. V nastavení systému je zde potom možné nastavit čas k jakému se nastaví.
        /// </summary>
        public static string CZExtendSettingsVatChangeActiveCurrentTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActiveCurrentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum změny DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeActiveFromDate {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActiveFromDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum od kterého je změna sazby DPH moná. Datum musí být vždy o jeden den větší. V daný čas (viz. nastavení počátečního času změny) dojde k aktivaci nové sazby DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeActiveFromDateTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActiveFromDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivní změna DPH je {0}.
        /// </summary>
        public static string CZExtendSettingsVatChangeActiveTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na rozvoz.
        /// </summary>
        public static string CZExtendSettingsVatChangeDeliveryTransport {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeDeliveryTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na rozvoz, které se bude aplikovat pro roznos a platí do budoucna. Jakmile dojde ke změně DPH, potom se nahrazují hodnoty.&lt;br /&gt;U zboží je toto první DPH na vstupu, které se podílí na výši celkové ceny DPH.&lt;br /&gt;&lt;br /&gt;Pokud není nastavena změna DPH na aktivní, tak se hodnota nebere v úvahu.
        /// </summary>
        public static string CZExtendSettingsVatChangeDeliveryTransportTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeDeliveryTransportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuální sazba DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeHigherValue {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeHigherValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuální sazba DPH, se kterou systém aktuálně pracuje. V nastavení systému je zde potom možné nastavit čas k jakému se nastaví.
        /// </summary>
        public static string CZExtendSettingsVatChangeHigherValueTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeHigherValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nová sazba DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeLowerValue {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeLowerValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nová sazba DPH od dané doby bude v platnosti.
        /// </summary>
        public static string CZExtendSettingsVatChangeLowerValueTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeLowerValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na místě.
        /// </summary>
        public static string CZExtendSettingsVatChangeOnPlace {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeOnPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na místě, které se bude aplikovat na výplty a nováší změna od daného data bude platit. Jakmile dojde ke změně DPH, potom se nahrazují hodnoty.&lt;br /&gt;U zboží je toto první DPH na vstupu, které se podílí na výši celkové ceny DPH.&lt;br /&gt;&lt;br /&gt;Pokud není nastavena změna DPH na aktivní, tak se hodnota nebere v úvahu.
        /// </summary>
        public static string CZExtendSettingsVatChangeOnPlaceTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeOnPlaceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidla pro změnu DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeRules {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud je automatická změna DPH povolena, dojde k automatické změně DPH (procentní sazby) ve výpočtu, v daný den v počáteční čas (viz nastavení procedur). Změna na DPH je automatická. DPH se mění na jeden den z 15% na 21% a naopak v první den v měsíci. Jedná se o běžnou metodu. Pokud je určeno jinak, postupujte dle zadání, změna v datech od data do data. Metoda SnapShot (paragon) je metoda, která zachytí data o výpočtu s danou sazbou DPH a dále neovlivní celkovou změnu cen, pouze dokude je povolena. V momentě, kdy je zakázána, dojde k běžnému řešení, jako metoda SnapShot.
        /// </summary>
        public static string CZExtendSettingsVatChangeRulesTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeRulesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na přizvání.
        /// </summary>
        public static string CZExtendSettingsVatChangeTakeAway {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeTakeAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DPH na přizvání, které se bude aplikovat na výplty a nováší změna od daného data bude platit. Jakmile dojde ke změně DPH, potom se nahrazují hodnoty.&lt;br /&gt;U zboží je toto první DPH na vstupu, které se podílí na výši celkové ceny DPH.&lt;br /&gt;&lt;br /&gt;Pokud není nastavena změna DPH na aktivní, tak se hodnota nebere v úvahu.
        /// </summary>
        public static string CZExtendSettingsVatChangeTakeAwayTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeTakeAwayTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metoda pro zjednoduší změnu DPH.
        /// </summary>
        public static string CZExtendSettingsVatChangeUsing {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeUsing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metoda, která pro změnu DPH v budoucnosti bude použita.
        /// </summary>
        public static string CZExtendSettingsVatChangeUsingTT {
            get {
                return ResourceManager.GetString("CZExtendSettingsVatChangeUsingTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní jídelní lístky.
        /// </summary>
        public static string DailyMenu {
            get {
                return ResourceManager.GetString("DailyMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat záložku do stránek Facebooku.
        /// </summary>
        public static string DailyMenuAddAsTabToFacebookPage {
            get {
                return ResourceManager.GetString("DailyMenuAddAsTabToFacebookPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FB není plně v mobilní verzi podporováno.
        /// </summary>
        public static string DailyMenuAddAsTabToFacebookPageNotSuportedInMobile {
            get {
                return ResourceManager.GetString("DailyMenuAddAsTabToFacebookPageNotSuportedInMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V mobilní verzi facebooku není plně podporováno, pokud se do záložky přidá a nenavštíví se web, příspěvky nebudou dostupní.
        /// </summary>
        public static string DailyMenuAddAsTabToFacebookPageNotWorkInMobile {
            get {
                return ResourceManager.GetString("DailyMenuAddAsTabToFacebookPageNotWorkInMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Po kliknutí se webová stránka otevře, po schválení je vygenerován odkaz k záložce. Přidání záložky probíhá vždy pro jednu stránku.
        /// </summary>
        public static string DailyMenuAddAsTabToFacebookPageTT {
            get {
                return ResourceManager.GetString("DailyMenuAddAsTabToFacebookPageTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Will be added soon.
        /// </summary>
        public static string DailyMenuAdnyPagetToPossiblePostMenu {
            get {
                return ResourceManager.GetString("DailyMenuAdnyPagetToPossiblePostMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zamluvené zprávy.
        /// </summary>
        public static string DailyMenuCampaignFooterPageTitle {
            get {
                return ResourceManager.GetString("DailyMenuCampaignFooterPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zamluvené zprávy.
        /// </summary>
        public static string DailyMenuCampaignHeaderPageTitle {
            get {
                return ResourceManager.GetString("DailyMenuCampaignHeaderPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kampaň.
        /// </summary>
        public static string DailyMenuCampaignName {
            get {
                return ResourceManager.GetString("DailyMenuCampaignName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepřetržité menu.
        /// </summary>
        public static string DailyMenuContinouslykMenu {
            get {
                return ResourceManager.GetString("DailyMenuContinouslykMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepřetržité menu (DeniMenu.msc).
        /// </summary>
        public static string DailyMenuContinouslykMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuContinouslykMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavení text příspěvu pro FB stránky v CMP pro tento týden, feed&lt;br /&gt;Nastavení text příspěvu pro FB stránky v CMP pro tento týden, feed&lt;br /&gt;Nastavení podrobností o příspěvků,&lt;br /&gt;které budou zobrazeny např. příští týden,&lt;br /&gt;pokud nejsou specifikovány podrobnosti o příspěvku pro zadnaný týden.&lt;br /&gt;&lt;br /&gt;&lt;b&gt;Záleží na velkých a malých písmenech(CASE SENSITIVE).&lt;br /&gt;&lt;br /&gt;Upřednostňovaný rozsypný editor je nastavit textový editor v Admin Menu! (V-&gt;EIAdmin)&lt;/b&gt;&lt;br /&gt;&lt;br /&gt;{dnesniden} - jméno dneška&lt;br /&gt;{dnesniden?} - má dnes dany den pro prispevek?&lt;br /&gt;{dnesdatum} - dnešní datum&lt;br /&gt;{zitrejsiden} - jméno zítřka&lt;br /&gt;{zitrejsiden?} - má zítřek dany den pro příspěvek?&lt;br /&gt;{zitrejsidendatum} - zítřejší datum&lt;br /&gt;{vcerejsiden?} - má včerejší den dany den pro prispevek&lt;br /&gt;{dnesniden+1} - jméno zitrejsíhe&lt;br /&gt;{dnesni:MENU-ID} - menu pro dnes (MENU-ID je text id přiřazeny k menu v systému, není povinné, pokud je prázdný, je to předpokladem, že je menu pro dnešní denní jidelní lístek)&lt;br /&gt;{dnesni:MENU-ID:DELIM} - dnešní menu, které je hezky vyformátované (DELIM je pokud chcete specifikovat této položce, nespecifikovaný oddělovač (délka max. 5 znaku)&lt;br /&gt;{dnesni:MENU-ID:DELIMACTUAL} - dnešní menu, které je aktuální, hezky zformátované, a nenachází se v něm text 'OBED PRÁZDNÝ MENU' (DELIMACTUAL je pokud chcete specifikovat této položce, špecifikovaný oddělovač)&lt;br /&gt;{zitrejsi:MENU-ID} - menu pro zítřek (MENU-ID je text id přiřazeny k menu v systému, není povinné, pokud je prázdný, je to předpokladem, že je menu pro příští denní jidelní lístek)&lt;br /&gt;{zitrejsi:MENU-ID:DELIM} - zítřejší menu, které je hezky vyformátované(DELIM je pokud chcete specifikovat této položce, špecifikovaný oddělovač (délka max. 5 znaku)&lt;br /&gt;{zitrejsi:MENU-ID:DELIMACTUAL} - zítřejší menu, které je aktuální, hezky zformátované, a nenachází se v menu text 'OBED PRÁZDNÝ MENU' (DELIMACTUAL je pokud chcete specifikovat této položce, špecifikovaný oddělovač.&lt;br /&gt;{zitrejsi:MENU-ID:COLDELIM} - zítřejší menu, které je hezky vyformátované(COLDELIM je pokud chcete specifikovat této položce, špecifikovaný oddělovač (délka max. 5 znaku)&lt;br /&gt;{zitrejsi:MENU-ID:COLDELIMCOLS} - zítřejší menu, které je hezky vyformátované(COLDELIMCOLS je pokud chcete specifikovat této položce, špecifikovaný oddělovač (délka max. 5 znaku) a počty sloupců pro oddělovač, zadaný jako jeden znak v tomto formátu '|n|n|..., šířek bude tolik, kolik bude oddělovačů,  maximální počet je 12).&lt;br /&gt;&lt;br /&gt;&lt;br /&gt;PŘÍKLADY:&lt;br /&gt;&lt;br /&gt;{dnesniden?}{dnesni:PRVNI_SKUPINA:~}{/dnesniden?} - Pokud je dnešní den den v přípěvku, potom bude zobrazeno menu pro daný den, pokud je odeslane seskupeny v oddělovači &lt;br /&gt;{dnesniden:PRVNI_SKUPINA}{dnesni:PRVNI_SKUPINA:~}{/dnesniden?} - Pokud je dnešní den den pro prispevek a pokud je přítomno dnešní menu, potom bude zobrazeno, skupeny v oddělovači &lt;br /&gt;{dnesni:PRVNI_SKUPINA:^}{zitrejsi:PRVNI_SÚPINA:~} - dnešní a zítřejší odeslane oddělený textem &lt;br /&gt;{dnesni:PRVNI_SKUPINA:~:~}{zitrejsi::DRUHA_SKUPINA:COLDELIM:7|7} - dnešní a zítřejší odeslaný(ý) v oddělovačích&lt;br /&gt;&lt;br /&gt;&lt;br /&gt;Text v záhlaví pro FB stránku pro tento týden v kampani, text je nepovinný.
        /// </summary>
        public static string DailyMenuCreateFacebookPostAtYourPageTT {
            get {
                return ResourceManager.GetString("DailyMenuCreateFacebookPostAtYourPageTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přehled menu.
        /// </summary>
        public static string DailyMenuDailyDashboard {
            get {
                return ResourceManager.GetString("DailyMenuDailyDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní přehled a zhodnocení stavu používání DJL.
        /// </summary>
        public static string DailyMenuDailyDashboardTT {
            get {
                return ResourceManager.GetString("DailyMenuDailyDashboardTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní přehled.
        /// </summary>
        public static string DailyMenuDashboard {
            get {
                return ResourceManager.GetString("DailyMenuDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mezi dny.
        /// </summary>
        public static string DailyMenuDashboarDatesStats {
            get {
                return ResourceManager.GetString("DailyMenuDashboarDatesStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Předešlý den.
        /// </summary>
        public static string DailyMenuDashboarDayBeforeStats {
            get {
                return ResourceManager.GetString("DailyMenuDashboarDayBeforeStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Náklady vs Zisk.
        /// </summary>
        public static string DailyMenuDashboardCostsVsProfit {
            get {
                return ResourceManager.GetString("DailyMenuDashboardCostsVsProfit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Náklady vs Prodej.
        /// </summary>
        public static string DailyMenuDashboardCostsVsSaleQuantity {
            get {
                return ResourceManager.GetString("DailyMenuDashboardCostsVsSaleQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Náklady tento týden.
        /// </summary>
        public static string DailyMenuDashboardCostsWeekly {
            get {
                return ResourceManager.GetString("DailyMenuDashboardCostsWeekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Náklady.
        /// </summary>
        public static string DailyMenuDashboardCostsWeeklyFormatTT {
            get {
                return ResourceManager.GetString("DailyMenuDashboardCostsWeeklyFormatTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav obědového menu denního.
        /// </summary>
        public static string DailyMenuDashboardDinnerMenuOutput {
            get {
                return ResourceManager.GetString("DailyMenuDashboardDinnerMenuOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Název.
        /// </summary>
        public static string DailyMenuDashboardKindName {
            get {
                return ResourceManager.GetString("DailyMenuDashboardKindName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozdíl minulý týden.
        /// </summary>
        public static string DailyMenuDashboardLastWeekCompareStats {
            get {
                return ResourceManager.GetString("DailyMenuDashboardLastWeekCompareStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minulý týden: {0}.
        /// </summary>
        public static string DailyMenuDashboardLastWeekStats {
            get {
                return ResourceManager.GetString("DailyMenuDashboardLastWeekStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zisk měsíčně.
        /// </summary>
        public static string DailyMenuDashboardMonthMenuGraphTitle {
            get {
                return ResourceManager.GetString("DailyMenuDashboardMonthMenuGraphTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zisk.
        /// </summary>
        public static string DailyMenuDashboardProfitMonthly {
            get {
                return ResourceManager.GetString("DailyMenuDashboardProfitMonthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zisk v korunách českých.
        /// </summary>
        public static string DailyMenuDashboardProfitMonthlyFormatTT {
            get {
                return ResourceManager.GetString("DailyMenuDashboardProfitMonthlyFormatTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistika pro celý uplynulý týden.
        /// </summary>
        public static string DailyMenuDashboardStatsForWeek {
            get {
                return ResourceManager.GetString("DailyMenuDashboardStatsForWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozdíl tento týden.
        /// </summary>
        public static string DailyMenuDashboardThisWeekCompareStats {
            get {
                return ResourceManager.GetString("DailyMenuDashboardThisWeekCompareStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav tento týden.
        /// </summary>
        public static string DailyMenuDashBoardThisWeekStats {
            get {
                return ResourceManager.GetString("DailyMenuDashBoardThisWeekStats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zákusky měsíčně.
        /// </summary>
        public static string DailyMenuDashboardTopMonthDesserts {
            get {
                return ResourceManager.GetString("DailyMenuDashboardTopMonthDesserts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hlavní jídlo v měsíci.
        /// </summary>
        public static string DailyMenuDashboardTopMonthMenu {
            get {
                return ResourceManager.GetString("DailyMenuDashboardTopMonthMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polévky měsíčně.
        /// </summary>
        public static string DailyMenuDashboardTopMonthSoup {
            get {
                return ResourceManager.GetString("DailyMenuDashboardTopMonthSoup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní přehled a zhodnocení stavu používání DJL.
        /// </summary>
        public static string DailyMenuDashboardTT {
            get {
                return ResourceManager.GetString("DailyMenuDashboardTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní průměr prodej: {0}.
        /// </summary>
        public static string DailyMenuDashboardWeekAverageMenuStatsDaysFormat {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekAverageMenuStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozprodáno.
        /// </summary>
        public static string DailyMenuDashboardWeekMenuBusy {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekMenuBusy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Den: {0}<br />
        ///Celkem: {1}<br />
        ///Prodáno: {2}.
        /// </summary>
        public static string DailyMenuDashboardWeekMenuStatsDayFormat {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekMenuStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prodej: {0}<br />
        ///Kumulativně: {1}<br />
        ///Změněno: {2}.
        /// </summary>
        public static string DailyMenuDashboardWeekMenuStatsDaysFormat {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekMenuStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes.
        /// </summary>
        public static string DailyMenuDashboardWeekMenuStatsToday {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekMenuStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera.
        /// </summary>
        public static string DailyMenuDashboardWeekMenuStatsYesterday {
            get {
                return ResourceManager.GetString("DailyMenuDashboardWeekMenuStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proti minulý týden.
        /// </summary>
        public static string DailyMenuDashBoardYesterdaylastWeek {
            get {
                return ResourceManager.GetString("DailyMenuDashBoardYesterdaylastWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proti předešlý den
        ///.
        /// </summary>
        public static string DailyMenuDashBoardYesterdaylastWeekBefore {
            get {
                return ResourceManager.GetString("DailyMenuDashBoardYesterdaylastWeekBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní menu.
        /// </summary>
        public static string DailyMenuDayMenu {
            get {
                return ResourceManager.GetString("DailyMenuDayMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní plánování.
        /// </summary>
        public static string DailyMenuDayMenuPlan {
            get {
                return ResourceManager.GetString("DailyMenuDayMenuPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní plánování, řízení, kapacitní plánování (DailyMenuPlan.msc).
        /// </summary>
        public static string DailyMenuDayMenuPlanTT {
            get {
                return ResourceManager.GetString("DailyMenuDayMenuPlanTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní jídelní lístky.
        /// </summary>
        public static string DailyMenuDayMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuDayMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daný příspěvek nelze odebrat na Facebooku. Není k dispozici opravené&lt;br&gt;přihlášení do Faceboku, nebo token už skončil expiraci.
        /// </summary>
        public static string DailymenuDeleteFbPostCannotDelete {
            get {
                return ResourceManager.GetString("DailymenuDeleteFbPostCannotDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dezerty.
        /// </summary>
        public static string DailyMenuDessertGroupName {
            get {
                return ResourceManager.GetString("DailyMenuDessertGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upravit.
        /// </summary>
        public static string DailyMenuEdit {
            get {
                return ResourceManager.GetString("DailyMenuEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upravit alergeny.
        /// </summary>
        public static string DailyMenuEditAllergens {
            get {
                return ResourceManager.GetString("DailyMenuEditAllergens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum není nastaveno.
        /// </summary>
        public static string DailyMenuEditAnyStartDate {
            get {
                return ResourceManager.GetString("DailyMenuEditAnyStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze uložit více denních jídelních lístků ve stejném týdnu. Musí se uložit aktuální menu před tím, než přejdete na jiné. Opravte datum, nebo co se chystáte uložit.
        /// </summary>
        public static string DailyMenuEditCannotSaveMultipleMenuAtSameWeek {
            get {
                return ResourceManager.GetString("DailyMenuEditCannotSaveMultipleMenuAtSameWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytvořit Facebook příspěvek...
        /// </summary>
        public static string DailyMenuEditCreateFacebookPost {
            get {
                return ResourceManager.GetString("DailyMenuEditCreateFacebookPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytvořit nápis do náhledu.
        /// </summary>
        public static string DailyMenuEditCreatePostThumbnail {
            get {
                return ResourceManager.GetString("DailyMenuEditCreatePostThumbnail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vloži nápis do náhledu pro příspěvek, facebook.com.
        /// </summary>
        public static string DailyMenuEditCreatePostThumbnailTT {
            get {
                return ResourceManager.GetString("DailyMenuEditCreatePostThumbnailTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smazat Facebook příspěvek.
        /// </summary>
        public static string DailyMenuEditDeleteFacebookPost {
            get {
                return ResourceManager.GetString("DailyMenuEditDeleteFacebookPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smazat?.
        /// </summary>
        public static string DailyMenuEditDeleteQ {
            get {
                return ResourceManager.GetString("DailyMenuEditDeleteQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Není možné odeslat email ve stejný čas. Ujistěte, se že emailu je odesláby alespoň o minutu později.
        /// </summary>
        public static string DailyMenuEditEmailTimeError {
            get {
                return ResourceManager.GetString("DailyMenuEditEmailTimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba v emailu u položky, který již existuje pro daný čas.
        /// </summary>
        public static string DailyMenuEditEmailTimeErrorValue {
            get {
                return ResourceManager.GetString("DailyMenuEditEmailTimeErrorValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Je nutné vyplnit Email, kam se má odeslat denní jídelní lístek.
        /// </summary>
        public static string DailyMenuEditFillEmailToSendingMenu {
            get {
                return ResourceManager.GetString("DailyMenuEditFillEmailToSendingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z šablonky.
        /// </summary>
        public static string DailyMenuEditNewFromTemplate {
            get {
                return ResourceManager.GetString("DailyMenuEditNewFromTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytvořit nové jídelní lístek z šablonky.
        /// </summary>
        public static string DailyMenuEditNewFromTemplateTT {
            get {
                return ResourceManager.GetString("DailyMenuEditNewFromTemplateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žádný typ jídelčího lístku nebyl nastaven.
        /// </summary>
        public static string DailyMenuEditNoDailyMenuKindExist {
            get {
                return ResourceManager.GetString("DailyMenuEditNoDailyMenuKindExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadejte datum, na které se způsobí odeslání daného lístku na Váš email.&lt;br /&gt;&lt;br /&gt;Datum ve formátu roku-měsíce-den, rok-měsíc-den (YYYY-mm-dd).&lt;br /&gt;Teď je nastaveno: {0}.
        /// </summary>
        public static string DailyMenuEditSendMenuToEmailDateTT {
            get {
                return ResourceManager.GetString("DailyMenuEditSendMenuToEmailDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadejte hodinu, ve kterou se má příspěvek odeslat. &lt;br /&gt;&lt;br /&gt;Čas formátu hodin:minuty:sekundy (HH:mm:ss).&lt;br /&gt;&lt;br /&gt;Příklad: compose 15:30:00 - Pak se odešle 0u 15:30.&lt;br /&gt;&lt;br /&gt;Teď je nsatveno: {0}.
        /// </summary>
        public static string DailyMenuEditSendMenuToEmailHourTT {
            get {
                return ResourceManager.GetString("DailyMenuEditSendMenuToEmailHourTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zde se zadává datum a hodina, k které se má daný lístek odeslat na email.
        /// </summary>
        public static string DailyMenuEditSendMenuToEmailTT {
            get {
                return ResourceManager.GetString("DailyMenuEditSendMenuToEmailTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud se chcete zobrazit denní jídelní lístek v tomto okně, je nutné zadat datum a žadný DJL nebyl vybrán.
        /// </summary>
        public static string DailyMenuEditToEditMenuMustSelectWeek {
            get {
                return ResourceManager.GetString("DailyMenuEditToEditMenuMustSelectWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upravit denní jídelní lístek.
        /// </summary>
        public static string DailyMenuEditTT {
            get {
                return ResourceManager.GetString("DailyMenuEditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V databázi existuje neuložený jídelní lístek, viz. Ukázat-&gt;Denní jídelní lístky-&gt;Neuložené menu.
        /// </summary>
        public static string DailyMenuEditUnpublishedMenu {
            get {
                return ResourceManager.GetString("DailyMenuEditUnpublishedMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavení odesílání E-Mailu.
        /// </summary>
        public static string DailyMenuEmailSettings {
            get {
                return ResourceManager.GetString("DailyMenuEmailSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavení katalogu na FB není nastaveno.
        /// </summary>
        public static string DailyMenuGetCredentilasToCreateFacebookPost {
            get {
                return ResourceManager.GetString("DailyMenuGetCredentilasToCreateFacebookPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úpravy denního zboží.
        /// </summary>
        public static string DailyMenuGoodsEditEvidenceGoods {
            get {
                return ResourceManager.GetString("DailyMenuGoodsEditEvidenceGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidenční yobrazení naskladněného/odeslaného zboží v denním menu.
        /// </summary>
        public static string DailyMenuGoodsEditEvidenceGoodsTT {
            get {
                return ResourceManager.GetString("DailyMenuGoodsEditEvidenceGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cílový obchod má více druhů denního menu s ID-v menu {0}, viz Nastavení. Denní menu: &lt;br /&gt;&lt;b&gt;{1}&lt;/b&gt;. &lt;br /&gt;&lt;br /&gt;Zboží nelze přesunout. &lt;br /&gt;&lt;br /&gt;Odebrat výběr ze zboží z daného DJL?.
        /// </summary>
        public static string DailyMenuGoodsRecordRemoveGoodsFromMenu {
            get {
                return ResourceManager.GetString("DailyMenuGoodsRecordRemoveGoodsFromMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importovat zboží.
        /// </summary>
        public static string DailyMenuImportDailyMenuGoods {
            get {
                return ResourceManager.GetString("DailyMenuImportDailyMenuGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importovat denního menu zboží, pro zjednodušení vedení jídleních lístků.
        /// </summary>
        public static string DailyMenuImportDailyMenuGoodsTT {
            get {
                return ResourceManager.GetString("DailyMenuImportDailyMenuGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obecná nastavení pro menu. Při změně těchto nastavení jsou modifikovány vždy všechny denní jídelní lístky.&lt;br /&gt;Upravit nastavení pro menu.
        /// </summary>
        public static string DailyMenuKindSettingsTT {
            get {
                return ResourceManager.GetString("DailyMenuKindSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hlavní jídla.
        /// </summary>
        public static string DailyMenuMianMealGroupName {
            get {
                return ResourceManager.GetString("DailyMenuMianMealGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denní menu.
        /// </summary>
        public static string DailyMenuNenuTitle {
            get {
                return ResourceManager.GetString("DailyMenuNenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nový.
        /// </summary>
        public static string DailyMenuNew {
            get {
                return ResourceManager.GetString("DailyMenuNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newsletter.
        /// </summary>
        public static string DailyMenuNewsLetter {
            get {
                return ResourceManager.GetString("DailyMenuNewsLetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu za týden.
        /// </summary>
        public static string DailyMenuNextWeekMenu {
            get {
                return ResourceManager.GetString("DailyMenuNextWeekMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jídelní lístek za příští týden.
        /// </summary>
        public static string DailyMenuNextWeekMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuNextWeekMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V systému existuje odeslaný příspěvek pro tento jídelní lístek. Vaplně se jedné o vícero odeslaných emailů s obsahem menu pro daný jídelní lístek.
        /// </summary>
        public static string DailyMenupostIsExistAtFacebookTT {
            get {
                return ResourceManager.GetString("DailyMenupostIsExistAtFacebookTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zákusk.
        /// </summary>
        public static string DailyMenuRecordTypeDessert {
            get {
                return ResourceManager.GetString("DailyMenuRecordTypeDessert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hlavní jídlo.
        /// </summary>
        public static string DailyMenuRecordTypeMainMeal {
            get {
                return ResourceManager.GetString("DailyMenuRecordTypeMainMeal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ostatní.
        /// </summary>
        public static string DailyMenuRecordTypeOther {
            get {
                return ResourceManager.GetString("DailyMenuRecordTypeOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polévka.
        /// </summary>
        public static string DailyMenuRecordTypeSoup {
            get {
                return ResourceManager.GetString("DailyMenuRecordTypeSoup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Akce zabraňuje zakládání chybně nastavených stránek. Přístupové tokeny se pro všechna případná zprávy a denní menu u všech Facebook stránek, které jsou definovány pod Administrátorem záloha nastavit.
        /// </summary>
        public static string DailyMenuRefreshPagesTokensDesc {
            get {
                return ResourceManager.GetString("DailyMenuRefreshPagesTokensDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavit tokeny pro všechny stránky na Facebook.
        /// </summary>
        public static string DailyMenuRefrestPagesTokens {
            get {
                return ResourceManager.GetString("DailyMenuRefrestPagesTokens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberete FB stránku, kde se to pokusí uskutečnit.
        /// </summary>
        public static string DailyMenuSelectPageToCreatePost {
            get {
                return ResourceManager.GetString("DailyMenuSelectPageToCreatePost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příspěvek na FB byl úspěšně smazán.
        /// </summary>
        public static string DailyMenuServiceFacebookPostWadSuccessfullyDeleted {
            get {
                return ResourceManager.GetString("DailyMenuServiceFacebookPostWadSuccessfullyDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úprava jídelního lístku.
        /// </summary>
        public static string DailyMenuSettingsEdit {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Barva.
        /// </summary>
        public static string DailyMenuSettingsEditColor {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Barva, na kterou budou menu zobrazena v CMP.
        /// </summary>
        public static string DailyMenuSettingsEditColorTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditColorTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit jako WEB stránky roznosových stolů.
        /// </summary>
        public static string DailyMenuSettingsEditDeliveryTableShowAsWeb {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditDeliveryTableShowAsWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit pro dané menu roznosové stoly na web stránkách. Jsou aktivní tehdy pouze pokud je dané menu nastaveno pro daný činný den jako aktivní.
        /// </summary>
        public static string DailyMenuSettingsEditDeliveryTableShowAsWebTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditDeliveryTableShowAsWebTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zařadit dezerty se skladovými položkami v polévkách.
        /// </summary>
        public static string DailyMenuSettingsEditDessertGoodsIsInSoupGoods {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditDessertGoodsIsInSoupGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zařadit dezerty do menu se skladovými položkami.
        /// </summary>
        public static string DailyMenuSettingsEditDessertsGoodsIsInMenuGoods {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditDessertsGoodsIsInMenuGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Možnost manuální rezervace denních menu, pokud je vypnuta,&lt;br /&gt;rezervace nebudou evidovány a nelze je udržovat.
        /// </summary>
        public static string DailyMenuSettingsEditEnableMenuReserve {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableMenuReserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Možnost evidovat rezervace a držet je pro jednotlivá denní menu v CMP.
        /// </summary>
        public static string DailyMenuSettingsEditEnableMenuReserveTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableMenuReserveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit prodej mimo výdejní místo.
        /// </summary>
        public static string DailyMenuSettingsEditEnableSaleNotAtStore {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSaleNotAtStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukáže dostupné polévky k prodeji mimo prodejní místo.  Tyto jsou pak označeny v jídelních lístků zvlášť, na prodej/výdej je označení 'Ukázat jako nedostupný'.&lt;br /&gt;
        /// </summary>
        public static string DailyMenuSettingsEditEnableSaleNotAtStoreTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSaleNotAtStoreTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit větší evidenci nad polévkami ve skladovém systému.
        /// </summary>
        public static string DailyMenuSettingsEditEnableSoupEvidence {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSoupEvidence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolení větší evidence pro polévky, pro větší evidenci.
        /// </summary>
        public static string DailyMenuSettingsEditEnableSoupEvidenceTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSoupEvidenceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit pouze polévky v jídelních lístcích.
        /// </summary>
        public static string DailyMenuSettingsEditEnableSoupsOnly {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSoupsOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povolit DJL vytvořit pouze pro polévky.
        /// </summary>
        public static string DailyMenuSettingsEditEnableSoupsOnlyTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditEnableSoupsOnlyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obrázek.
        /// </summary>
        public static string DailyMenuSettingsEditImageTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditImageTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Název.
        /// </summary>
        public static string DailyMenuSettingsEditName {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Název jídelního lístku.
        /// </summary>
        public static string DailyMenuSettingsEditNameTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit informační texty po celý den v tabulkách CMP DJL.
        /// </summary>
        public static string DailyMenuSettingsEditParentTextsInDay {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditParentTextsInDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celkový den jsou zobrazeny informační texty v záhlaví u tabulek ve WEB CMP, jsou aktivní platné texty na aktuální čas.
        /// </summary>
        public static string DailyMenuSettingsEditParentTextsInDayTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditParentTextsInDayTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit nedostupné jídlo jako nedostupné vyprodat.
        /// </summary>
        public static string DailyMenuSettingsEditShowNotAvaibleAsSoldOut {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditShowNotAvaibleAsSoldOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pro polévky zobrazit jako vyprodané - nedostupné jídlo| nedostupné pro specifikovaný den (dny).
        /// </summary>
        public static string DailyMenuSettingsEditShowNotAvaibleAsSoldOutTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditShowNotAvaibleAsSoldOutTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zařadit polévky se skladovými položkami v dezertech.
        /// </summary>
        public static string DailyMenuSettingsEditSoupGoodsIsInDessertsGoods {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditSoupGoodsIsInDessertsGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zařadit polévky se skladovými položkami a sloučit je v DJL s ostatními polohami.
        /// </summary>
        public static string DailyMenuSettingsEditSoupGoodsIsInMenuGoods {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditSoupGoodsIsInMenuGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavení.
        /// </summary>
        public static string DailyMenuSettingsEditTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Použít systémové názvy.
        /// </summary>
        public static string DailyMenuSettingsEditUseSystemName {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditUseSystemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukazovat systémové názvy dídleního lístku v CMP.
        /// </summary>
        public static string DailyMenuSettingsEditUseSystemNameTT {
            get {
                return ResourceManager.GetString("DailyMenuSettingsEditUseSystemNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sdílet jídelní lístek.
        /// </summary>
        public static string DailyMenuShareDailyMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuShareDailyMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string DailyMenuShareEmail {
            get {
                return ResourceManager.GetString("DailyMenuShareEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sdílet Jídelní lístek podle mailu.
        /// </summary>
        public static string DailyMenuShareEmailTT {
            get {
                return ResourceManager.GetString("DailyMenuShareEmailTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facebook post.
        /// </summary>
        public static string DailyMenuShareFacebookPost {
            get {
                return ResourceManager.GetString("DailyMenuShareFacebookPost", resourceCulture);
            }
        }
    }
}
