namespace Artemis.Localization {
    /// <summary>
    ///  Localized strings of Artemis
    /// </summary>
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Naposledy upraveno v PLU .. date...ler.
        /// </summary>
        public static string CallGoodsEditSupplierItemUpdateDateTT {
            get {
                return ResourceManager.GetString("CallGoodsEditSupplierItemUpdateDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suroviny na výrobu.
        /// </summary>
        public static string CallGoodsEditTabGoodsFromRawMaterial {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsFromRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do výroby.
        /// </summary>
        public static string CallGoodsEditTabGoodsGoToProduction {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsGoToProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příjmy/Výdeje.
        /// </summary>
        public static string CallGoodsEditTabGoodsMovements {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsMovements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výroba.
        /// </summary>
        public static string CallGoodsEditTabGoodsProduction {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodnocení.
        /// </summary>
        public static string CallGoodsEditTabGoodsRating {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsRating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příjem.
        /// </summary>
        public static string CallGoodsEditTabGoodsReceipt {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodavatelé.
        /// </summary>
        public static string CallGoodsEditTabGoodsSuppliers {
            get {
                return ResourceManager.GetString("CallGoodsEditTabGoodsSuppliers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Štítky.
        /// </summary>
        public static string CallGoodsEditTags {
            get {
                return ResourceManager.GetString("CallGoodsEditTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadat štítek a změny uložit.
        /// </summary>
        public static string CallGoodsEditTagsPlaceholder {
            get {
                return ResourceManager.GetString("CallGoodsEditTagsPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Štítky.
        /// </summary>
        public static string CallGoodsEditTagsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTagsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výdeje.
        /// </summary>
        public static string CallGoodsEditTakeAwayDisplays {
            get {
                return ResourceManager.GetString("CallGoodsEditTakeAwayDisplays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displeje pod jednou skupinou.
        /// </summary>
        public static string CallGoodsEditTakeAwayDisplaysAsGroupTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTakeAwayDisplaysAsGroupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výdejové displeje.
        /// </summary>
        public static string CallGoodsEditTakeAwayDisplaysTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTakeAwayDisplaysTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte si, na kterých displejích se má dané zboží zobrazovat při příjmu/výdeji. V této sekci jsou zobrazeny všechny aktivní výdejové displeje/kuchyně A-Sys. Pokud v této sekci nevidíte všechny své výdejové displeje, pak aktivujte zásuvný modul c_siprinter_v3. Po jeho aktivaci po načtení stránky se Vám z pluginu načtou seznamy aktivních výdejových displejů, na kterých budete moct mít zboží seřízeno.
        /// </summary>
        public static string CallGoodsEditTakeAwaysAllDisplaysActiveTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTakeAwaysAllDisplaysActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte si pouze aktivní výdejové displeje (kuchně) pro danou tiskárnu.
        /// </summary>
        public static string CallGoodsEditTakeAwaysDisplayssActivePrinterTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTakeAwaysDisplayssActivePrinterTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivní terminály.
        /// </summary>
        public static string CallGoodsEditTerminalsActiveTerminalTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTerminalsActiveTerminalTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze zapsat.
        /// </summary>
        public static string CallGoodsEditTextGoodsHideCustomer {
            get {
                return ResourceManager.GetString("CallGoodsEditTextGoodsHideCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze zapíše chod, ale nepošle ho do pokladny.
        /// </summary>
        public static string CallGoodsEditTextGoodsHideCustomerTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTextGoodsHideCustomerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepsat chod do pokladny.
        /// </summary>
        public static string CallGoodsEditTextGoodsToFin {
            get {
                return ResourceManager.GetString("CallGoodsEditTextGoodsToFin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nezobrazovat chod v pokladním programu F8.
        /// </summary>
        public static string CallGoodsEditTextGoodsToFinTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTextGoodsToFinTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top prodej.
        /// </summary>
        public static string CallGoodsEditTopSaleGoods {
            get {
                return ResourceManager.GetString("CallGoodsEditTopSaleGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top prodej. Zboží se zobrazí v naskladňovacím a expedičním poříku v sekci &apos;Top nejprodávanější zboží&apos;.
        /// </summary>
        public static string CallGoodsEditTopSaleGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTopSaleGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Překlady.
        /// </summary>
        public static string CallGoodsEditTranslateTab {
            get {
                return ResourceManager.GetString("CallGoodsEditTranslateTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivní návazné výdeje(kuchně)Vyberte si pouze aktivní výdejové displeje (kuchně) pro danou tiskárnu.
        /// </summary>
        public static string CallGoodsEditTT {
            get {
                return ResourceManager.GetString("CallGoodsEditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelze nastavit zboží jako aktivní - zboží je v aktivní nabídce.
        /// </summary>
        public static string CallGoodsEditUnableSetActivityForMenuCard {
            get {
                return ResourceManager.GetString("CallGoodsEditUnableSetActivityForMenuCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jednotka.
        /// </summary>
        public static string CallGoodsEditUnit {
            get {
                return ResourceManager.GetString("CallGoodsEditUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jednotka zboží.
        /// </summary>
        public static string CallGoodsEditUnitTT {
            get {
                return ResourceManager.GetString("CallGoodsEditUnitTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizovat importovaná data zboží.
        /// </summary>
        public static string CallGoodsEditUpdateGoodsImportedData {
            get {
                return ResourceManager.GetString("CallGoodsEditUpdateGoodsImportedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Změna typu zboží.
        /// </summary>
        public static string CallGOodsEditUpdateGoodsType {
            get {
                return ResourceManager.GetString("CallGOodsEditUpdateGoodsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vybrat obrázek zboží.
        /// </summary>
        public static string CallGoodsEditUploadImgMsg {
            get {
                return ResourceManager.GetString("CallGoodsEditUploadImgMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodnocení zboží.
        /// </summary>
        public static string CallGoodsEditUserGoodsRatings {
            get {
                return ResourceManager.GetString("CallGoodsEditUserGoodsRatings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popis změn.
        /// </summary>
        public static string CallGoodsEditVariantPropDescription {
            get {
                return ResourceManager.GetString("CallGoodsEditVariantPropDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sestavený záznam.
        /// </summary>
        public static string CallGoodsEditVariantRecordPreview {
            get {
                return ResourceManager.GetString("CallGoodsEditVariantRecordPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plné znění:.
        /// </summary>
        public static string CallGoodsEditVariantsJoined {
            get {
                return ResourceManager.GetString("CallGoodsEditVariantsJoined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Možnosti.
        /// </summary>
        public static string CallGoodsEditVariationProp {
            get {
                return ResourceManager.GetString("CallGoodsEditVariationProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifikace ceny a odečitání daného množství.
        ///Např.: „+50x0“ znamená přičtu 50 ke ceně a odečtu 0 od skladu.
        ///Záznamy zadávejte odděleně čárkou.
        ///.
        /// </summary>
        public static string CallGoodsEditVariationPropTT {
            get {
                return ResourceManager.GetString("CallGoodsEditVariationPropTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sazba DPH.
        /// </summary>
        public static string CallGoodsEditVat {
            get {
                return ResourceManager.GetString("CallGoodsEditVat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sazba DPH.
        /// </summary>
        public static string CallGoodsEditVatTT {
            get {
                return ResourceManager.GetString("CallGoodsEditVatTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váha.
        /// </summary>
        public static string CallGoodsEditWeight {
            get {
                return ResourceManager.GetString("CallGoodsEditWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váha zboží.
        /// </summary>
        public static string CallGoodsEditWeightTT {
            get {
                return ResourceManager.GetString("CallGoodsEditWeightTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlastnost velikosti obalu.
        /// </summary>
        public static string CallGoodsEditWrapperSizeProp {
            get {
                return ResourceManager.GetString("CallGoodsEditWrapperSizeProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obalu s vybranou velikostí bude automaticky zadáno dané množství příslušného produktu. ID produktu Obalu zadejte do záznamu M1.
        /// </summary>
        public static string CallGoodsEditWrapperSizePropTT {
            get {
                return ResourceManager.GetString("CallGoodsEditWrapperSizePropTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obchodovat kal nulovou sazbou DPH.
        /// </summary>
        public static string CallGoodsEditZeroVatType {
            get {
                return ResourceManager.GetString("CallGoodsEditZeroVatType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud je zaškrtlé Zboží je v prodeji obchoduje se s nulovou sazbou DPH.
        /// </summary>
        public static string CallGoodsEditZeroVatTypeTT {
            get {
                return ResourceManager.GetString("CallGoodsEditZeroVatTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizovat data zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeGoodsDataUpdate {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeGoodsDataUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí všechny skupiny zboží, u kterých se v posledních 3 dnech měnily hodnoty:
        ///- celé zboží; 
        ///- nebo u kategorie; 
        ///- nebo u odvozené ceny (z kategorie); 
        ///- nebo u dědičných cen z obecných cen; 
        ///- nebo u USER dat; 
        ///- nebo byla skupina zboží aktivována/deaktivována.
        ///.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeGoodsDataUpdateTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeGoodsDataUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizovat ceny zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeGoodsPriceUpdate {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeGoodsPriceUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí všechny skupiny zboží, u kterých se v posledních 3 dnech měnily hodnoty: 
        ///- celé zboží; 
        ///- nebo u kategorie; 
        ///- nebo u odvozené ceny (z kategorie); 
        ///- nebo u dědičných cen z obecných cen; 
        ///- nebo u USER dat (kromě USER dat s ID 1-10); 
        ///- nebo byla skupina aktivována/deaktivována.
        ///.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeGoodsPriceUpdateTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeGoodsPriceUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skladová zásoba menší než minimální skladová zásoba.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeHasMinimalQuantity {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeHasMinimalQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí na straně Admin - Zboží jen:
        ///- aktivní zboží;
        ///- zboží evidované na skladě;
        ///- zboží, kterému je přiřazena minimální skladová zásoba;
        ///- zboží s menší disponibilní zásobou než je nastavená minimální skladová zásoba.
        ///.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeHasMinimalQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeHasMinimalQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neaktivní zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnactive {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí jen neaktivní zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnactiveTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnactiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neaktivní zboží s evidovanou skladovou zásobou.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnactiveWithQuantity {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnactiveWithQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí jen neaktivní zboží s evidovanou skladovou zásobou.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnactiveWithQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnactiveWithQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nedostupné zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnavaible {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnavaible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí nedostupné zboží.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnavaibleTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnavaibleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skladová zásoba menší než minimální skladová zásoba.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnderMinimalQuantity {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnderMinimalQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí jen aktivní zboží, které má disponibilní zásobu menší než minimální skladovou zásobu a evidenci skladu. (CU_STORE_KEEP_EYE).
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnderMinimalQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnderMinimalQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nulová skladová zásoba.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnderZeroQuantity {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnderZeroQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí jen aktivní zboží s nulovou skladovou zásobou a se zasazenou evidencí skladu.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeUnderZeroQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeUnderZeroQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skladová zásoba nemá nastavenou minimální skladovou zásobu.
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeWithoutMinimalQuantity {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeWithoutMinimalQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr zobrazí jen aktivní zboží s evidovanou zásobou bez nastavení minimální skladové zásoby (adm_goods_pub.php?goods=store list)..
        /// </summary>
        public static string CallGoodsExtendedGoodsFiltersTypeWithoutMinimalQuantityTT {
            get {
                return ResourceManager.GetString("CallGoodsExtendedGoodsFiltersTypeWithoutMinimalQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ Zboží.
        /// </summary>
        public static string CallGoodsFilterGoodsType {
            get {
                return ResourceManager.GetString("CallGoodsFilterGoodsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozšířené filtry zboží.
        /// </summary>
        public static string CallGoodsFiltersTitle {
            get {
                return ResourceManager.GetString("CallGoodsFiltersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ zboží.
        /// </summary>
        public static string CallGoodsGoodsTypeFilter {
            get {
                return ResourceManager.GetString("CallGoodsGoodsTypeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ zboží.
        /// </summary>
        public static string CallGoodsGoodsTypeFilterTT {
            get {
                return ResourceManager.GetString("CallGoodsGoodsTypeFilterTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generování csv souboru pro export zboží.
        /// </summary>
        public static string CallGoodsImportGoodsCsv {
            get {
                return ResourceManager.GetString("CallGoodsImportGoodsCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generování csv souboru pro export zboží.
        /// </summary>
        public static string CallGoodsImportGoodsCsvTT {
            get {
                return ResourceManager.GetString("CallGoodsImportGoodsCsvTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Správa zboží.
        /// </summary>
        public static string CallGoodsList {
            get {
                return ResourceManager.GetString("CallGoodsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K zadaným zadáním nebylo nalezeno zboží.
        /// </summary>
        public static string CallGoodsListAnyParsonFound {
            get {
                return ResourceManager.GetString("CallGoodsListAnyParsonFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deaktivovat pokud je nastaveno datum doručení.
        /// </summary>
        public static string CallGoodsListDeactivateDelivery {
            get {
                return ResourceManager.GetString("CallGoodsListDeactivateDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deaktivovat při sobě hotovosti.
        /// </summary>
        public static string CallGoodsListDeactivatedSale {
            get {
                return ResourceManager.GetString("CallGoodsListDeactivatedSale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud je zboží mimo sebe, pak ho nelze prodat - v dané pobočce/ malouse trav nevykazuje žádné množství k dispozici.
        /// </summary>
        public static string CallGoodsListDeactivatedSaleTT {
            get {
                return ResourceManager.GetString("CallGoodsListDeactivatedSaleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deaktivovat při příjmu, výdeji, převodu, inventuře.
        /// </summary>
        public static string CallGoodsListDeactivateTable {
            get {
                return ResourceManager.GetString("CallGoodsListDeactivateTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disponibilní množství zboží je nižší nebo rovno minimálnímu skladovému množství. Znovu naskladněte.
        /// </summary>
        public static string CallGoodsListDisponibleQUantityIsUnderMinimalStoreQuantity {
            get {
                return ResourceManager.GetString("CallGoodsListDisponibleQUantityIsUnderMinimalStoreQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ zboží.
        /// </summary>
        public static string CallGoodsListGoodsTypeTT {
            get {
                return ResourceManager.GetString("CallGoodsListGoodsTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ve vyhledávání jsou prohledávána data typu zboží čárkód, plu, interní ID a v části USER2.
        /// </summary>
        public static string CallGoodsListInsertTextToSearch {
            get {
                return ResourceManager.GetString("CallGoodsListInsertTextToSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vybrat všechny stránky.
        /// </summary>
        public static string CallGoodsListSelectAllPages {
            get {
                return ResourceManager.GetString("CallGoodsListSelectAllPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vybrat ke zpracování.
        /// </summary>
        public static string CallGoodsListSelectGoodsItem {
            get {
                return ResourceManager.GetString("CallGoodsListSelectGoodsItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vybrává zboží, které bude připravené v seznamu pro export do Excelu, Tiskové sestavy a export do csv souboru.
        /// </summary>
        public static string CallGoodsListSelectGoodsItemTT {
            get {
                return ResourceManager.GetString("CallGoodsListSelectGoodsItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit neaktivní zboží.
        /// </summary>
        public static string CallGoodsListUnactiveGoods {
            get {
                return ResourceManager.GetString("CallGoodsListUnactiveGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V obvyklém stavu administrace jsou zobrazena jen aktivní zboží. Pokud je zaškrtlé, pak jsou zobrazeny i neaktivní zboží.
        /// </summary>
        public static string CallGoodsListUnactiveGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsListUnactiveGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jídelní lístek.
        /// </summary>
        public static string CallGoodsMenuTitle {
            get {
                return ResourceManager.GetString("CallGoodsMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zkrácený název zboží podle kódu zvoleného v konfiguraci pod adresou /adm_param_conf_cs.php?list=s2017-08-31%205_19_56-param_conf.
        ///Hledá se podle záznamu _4 a pokud tam v konfiguraci je záznam např.: CATEGORY:GOODS_PRINT_DEF_TEXT=GOODS_PRINT_SHORT_1,GOODS_PRINT_SHORT_2,GOODS_PRINT_BOTTLE_1
        ///Pak se bere k dané kategorii jen zkrácený popis v daném pořadí.
        ///Pokud se v aplikaci  (aby to fungovalo je nutné za.
        /// </summary>
        public static string CallGoodsNameShort {
            get {
                return ResourceManager.GetString("CallGoodsNameShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nové zboží.
        /// </summary>
        public static string CallGoodsNew {
            get {
                return ResourceManager.GetString("CallGoodsNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nové denní menu.
        /// </summary>
        public static string CallGoodsNewDailyMenuGoodsTitle {
            get {
                return ResourceManager.GetString("CallGoodsNewDailyMenuGoodsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nové zboží (skupina).
        /// </summary>
        public static string CallGoodsNewGoods {
            get {
                return ResourceManager.GetString("CallGoodsNewGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nové zboží.
        /// </summary>
        public static string CallGoodsNewGoodsTitle {
            get {
                return ResourceManager.GetString("CallGoodsNewGoodsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příkazem Nové zboží se založí záznam o zboží.
        /// </summary>
        public static string CallGoodsNewGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsNewGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit jen aktivní zboží.
        /// </summary>
        public static string CallGoodsOnlyActiveGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsOnlyActiveGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jen zboží na skladě.
        /// </summary>
        public static string CallGoodsOnlyGoodsAtStore {
            get {
                return ResourceManager.GetString("CallGoodsOnlyGoodsAtStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit zboží evidované v sekci sklad. (Upravit/Aktivovat sklad).
        /// </summary>
        public static string CallGoodsOnlyGoodsAtStoreTT {
            get {
                return ResourceManager.GetString("CallGoodsOnlyGoodsAtStoreTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit jen zboží, které má skladí zásoba menší než minimální skladová zásoba.
        /// </summary>
        public static string CallGoodsOnlyGoodsWithMinimumStoreState {
            get {
                return ResourceManager.GetString("CallGoodsOnlyGoodsWithMinimumStoreState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skladová zásoba.
        /// </summary>
        public static string CallGoodsOnlyGoodsWithStoreState {
            get {
                return ResourceManager.GetString("CallGoodsOnlyGoodsWithStoreState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU.
        /// </summary>
        public static string CallGoodsPLU {
            get {
                return ResourceManager.GetString("CallGoodsPLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU přehled/export.
        /// </summary>
        public static string CallGoodsPluReport {
            get {
                return ResourceManager.GetString("CallGoodsPluReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export/přehled PLU.
        /// </summary>
        public static string CallGoodsPluReportTT {
            get {
                return ResourceManager.GetString("CallGoodsPluReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Předvybrat zboží k tisku.
        /// </summary>
        public static string CallGoodsPreselectPrintGoods {
            get {
                return ResourceManager.GetString("CallGoodsPreselectPrintGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obálku v tisku je možné předvybrat i pro celou skupinu zboží v části pro Správu zboží -&gt; Obálky (1:kategorie i A-GROUP, 2:jednotlivé zboží, 3:1 a 2). Je nutné aktivovat zásuvný modul CGOODSPRINT_ALL - Základní služby tisku zboží pro více typu. V kolonce CODE_CONFIG nastavíme, zda-li se má použít kategorie zboží (G_CATEGORY_ID), nebo zboží (GOODS_ID) nebo obojí. Tímto příkazem se předvybere a přičte k tisku.
        /// </summary>
        public static string CallGoodsPreselectPrintGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsPreselectPrintGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyhledávací text.
        /// </summary>
        public static string CallGoodsSearchText {
            get {
                return ResourceManager.GetString("CallGoodsSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Označit všechny položky seznamu ke zpracování.
        /// </summary>
        public static string CallGoodsSelectAllItemsTT {
            get {
                return ResourceManager.GetString("CallGoodsSelectAllItemsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vybrávání skupin zboží, které bude připravené v seznamu pro export do Excelu, Tiskové sestavy a export do csv souboru.
        /// </summary>
        public static string CallGoodsSelectItemsTT {
            get {
                return ResourceManager.GetString("CallGoodsSelectItemsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odškrtnout zboží vybrané k tisku.
        /// </summary>
        public static string CallGoodsSetGoodsAsDoneText {
            get {
                return ResourceManager.GetString("CallGoodsSetGoodsAsDoneText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem Náklady zobrazit.
        /// </summary>
        public static string CallGoodsShowBasicDeliveryPrices {
            get {
                return ResourceManager.GetString("CallGoodsShowBasicDeliveryPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem Základní ceny zobrazit.
        /// </summary>
        public static string CallGoodsShowBasicPrices {
            get {
                return ResourceManager.GetString("CallGoodsShowBasicPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem/řádkem Ceny katalogové.
        /// </summary>
        public static string CallGoodsShowCataloquesPrices {
            get {
                return ResourceManager.GetString("CallGoodsShowCataloquesPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem/řádkem Ceny nákupní katalogové.
        /// </summary>
        public static string CallGoodsShowDeliveryCataloquesPrices {
            get {
                return ResourceManager.GetString("CallGoodsShowDeliveryCataloquesPrices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem Obecné ceny zobrazit.
        /// </summary>
        public static string CallGoodsShowPrice {
            get {
                return ResourceManager.GetString("CallGoodsShowPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od data platnosti ceny včetně.
        /// </summary>
        public static string CallGoodsShowPriceFromDateTT {
            get {
                return ResourceManager.GetString("CallGoodsShowPriceFromDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem/řádkem Ceny zobrazit pro osoby.
        /// </summary>
        public static string CallGoodsShowPricePerson {
            get {
                return ResourceManager.GetString("CallGoodsShowPricePerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazuje sloupcem/řádkem ceny zboží pro osoby ze stavu Správa cen - Název, Ceny pro osoby (adm_price_person.php).
        /// </summary>
        public static string CallGoodsShowPricePersonTT {
            get {
                return ResourceManager.GetString("CallGoodsShowPricePersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sloupcem/řádkem Ceny obecné zobrazit.
        /// </summary>
        public static string CallGoodsShowPriceTT {
            get {
                return ResourceManager.GetString("CallGoodsShowPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speciální filtry.
        /// </summary>
        public static string CallGoodsSpecialFiltersTT {
            get {
                return ResourceManager.GetString("CallGoodsSpecialFiltersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speciální zboží.
        /// </summary>
        public static string CallGoodsSpecialGoods {
            get {
                return ResourceManager.GetString("CallGoodsSpecialGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alkohol.
        /// </summary>
        public static string CallGoodsTagsAlcohol {
            get {
                return ResourceManager.GetString("CallGoodsTagsAlcohol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alkohol.
        /// </summary>
        public static string CallGoodsTagsAlcoholTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsAlcoholTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vratná Záloha.
        /// </summary>
        public static string CallGoodsTagsBottleDeposit {
            get {
                return ResourceManager.GetString("CallGoodsTagsBottleDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vratná Záloha.
        /// </summary>
        public static string CallGoodsTagsBottleDepositTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsBottleDepositTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Může se servírovat samostatně.
        /// </summary>
        public static string CallGoodsTagsCanServeAlone {
            get {
                return ResourceManager.GetString("CallGoodsTagsCanServeAlone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Může se servírovat samostatně.
        /// </summary>
        public static string CallGoodsTagsCanServeAloneTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsCanServeAloneTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez lepku.
        /// </summary>
        public static string CallGoodsTagsGlutenFree {
            get {
                return ResourceManager.GetString("CallGoodsTagsGlutenFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez lepku.
        /// </summary>
        public static string CallGoodsTagsGlutenFreeTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsGlutenFreeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Halal.
        /// </summary>
        public static string CallGoodsTagsHalal {
            get {
                return ResourceManager.GetString("CallGoodsTagsHalal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Halal.
        /// </summary>
        public static string CallGoodsTagsHalalTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsHalalTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Košer.
        /// </summary>
        public static string CallGoodsTagsKosher {
            get {
                return ResourceManager.GetString("CallGoodsTagsKosher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Košer.
        /// </summary>
        public static string CallGoodsTagsKosherTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsKosherTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez laktózy.
        /// </summary>
        public static string CallGoodsTagsLacFree {
            get {
                return ResourceManager.GetString("CallGoodsTagsLacFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez laktózy.
        /// </summary>
        public static string CallGoodsTagsLacFreeTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsLacFreeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přírodní.
        /// </summary>
        public static string CallGoodsTagsNatural {
            get {
                return ResourceManager.GetString("CallGoodsTagsNatural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přírodní.
        /// </summary>
        public static string CallGoodsTagsNaturalTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsNaturalTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez alergenů.
        /// </summary>
        public static string CallGoodsTagsNoAllergens {
            get {
                return ResourceManager.GetString("CallGoodsTagsNoAllergens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez alergenů.
        /// </summary>
        public static string CallGoodsTagsNoAllergensTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsNoAllergensTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez akcí.
        /// </summary>
        public static string CallGoodsTagsNoDiscounts {
            get {
                return ResourceManager.GetString("CallGoodsTagsNoDiscounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez akcí.
        /// </summary>
        public static string CallGoodsTagsNoDiscountsTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsNoDiscountsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bio.
        /// </summary>
        public static string CallGoodsTagsOrganic {
            get {
                return ResourceManager.GetString("CallGoodsTagsOrganic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bio.
        /// </summary>
        public static string CallGoodsTagsOrganicTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsOrganicTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplatek za balení.
        /// </summary>
        public static string CallGoodsTagsPackagingFee {
            get {
                return ResourceManager.GetString("CallGoodsTagsPackagingFee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplatek za balení.
        /// </summary>
        public static string CallGoodsTagsPackagingFeeTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsPackagingFeeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nabídka.
        /// </summary>
        public static string CallGoodsTagsSpecialOffer {
            get {
                return ResourceManager.GetString("CallGoodsTagsSpecialOffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nabídka.
        /// </summary>
        public static string CallGoodsTagsSpecialOfferTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsSpecialOfferTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pikantní.
        /// </summary>
        public static string CallGoodsTagsSpicy {
            get {
                return ResourceManager.GetString("CallGoodsTagsSpicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pikantní.
        /// </summary>
        public static string CallGoodsTagsSpicyTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsSpicyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez cukru.
        /// </summary>
        public static string CallGoodsTagsSugarFree {
            get {
                return ResourceManager.GetString("CallGoodsTagsSugarFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez cukru.
        /// </summary>
        public static string CallGoodsTagsSugarFreeTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsSugarFreeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jídlo na doma - na míru.
        /// </summary>
        public static string CallGoodsTagsSupContainer {
            get {
                return ResourceManager.GetString("CallGoodsTagsSupContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jídlo na doma - na míru.
        /// </summary>
        public static string CallGoodsTagsSupContainerTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsSupContainerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotovo ... a na cestu.
        /// </summary>
        public static string CallGoodsTagsSupCup {
            get {
                return ResourceManager.GetString("CallGoodsTagsSupCup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotovo ... a na cestu.
        /// </summary>
        public static string CallGoodsTagsSupCupTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsSupCupTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vegan.
        /// </summary>
        public static string CallGoodsTagsVegan {
            get {
                return ResourceManager.GetString("CallGoodsTagsVegan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vegan.
        /// </summary>
        public static string CallGoodsTagsVeganTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsVeganTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vegetarián.
        /// </summary>
        public static string CallGoodsTagsVegetarian {
            get {
                return ResourceManager.GetString("CallGoodsTagsVegetarian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vegetarián.
        /// </summary>
        public static string CallGoodsTagsVegetarianTT {
            get {
                return ResourceManager.GetString("CallGoodsTagsVegetarianTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seznam zboží.
        /// </summary>
        public static string CallGoodsTT {
            get {
                return ResourceManager.GetString("CallGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - láhev.
        /// </summary>
        public static string CallGoodsTypeBottlePublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeBottlePublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - klasické.
        /// </summary>
        public static string CallGoodsTypeDefaultPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeDefaultPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - klasické, vyrábí se.
        /// </summary>
        public static string CallGoodsTypeFifoDefaultPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeFifoDefaultPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - surovina na výrobu.
        /// </summary>
        public static string CallGoodsTypeFiFoRawMaterialPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeFiFoRawMaterialPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - recept, vyrábí se.
        /// </summary>
        public static string CallGoodsTypeFifoRecipePublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeFifoRecipePublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - unikátní.
        /// </summary>
        public static string CallGoodsTypeFifoSerialNumberPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeFifoSerialNumberPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - dárkový voucher.
        /// </summary>
        public static string CallGoodsTypeGiftVoucherPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeGiftVoucherPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - na sklence.
        /// </summary>
        public static string CallGoodsTypeGoodsByTheGlassPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeGoodsByTheGlassPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - kredit. SKU se vždy připíše k prodané ceně příslušeného zboží.
        /// </summary>
        public static string CallGoodsTypeKreditPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeKreditPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - surovina.
        /// </summary>
        public static string CallGoodsTypeRawMaterialPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeRawMaterialPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - recept.
        /// </summary>
        public static string CallGoodsTypeRecipePublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeRecipePublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - unikátní příjem/výdej.
        /// </summary>
        public static string CallGoodsTypeSerialNumberPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeSerialNumberPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - služba.
        /// </summary>
        public static string CallGoodsTypeServicePublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeServicePublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - pevná sada zboží (poptávkové sady).
        /// </summary>
        public static string CallGoodsTypeSetOfGoodsPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeSetOfGoodsPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - text do dokladu.
        /// </summary>
        public static string CallGoodsTypeTextPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeTextPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - jízdné.
        /// </summary>
        public static string CallGoodsTypeTransportPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeTransportPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - voucher.
        /// </summary>
        public static string CallGoodsTypeVoucherPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeVoucherPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží - obal.
        /// </summary>
        public static string CallGoodsTypeWrapperPublicName {
            get {
                return ResourceManager.GetString("CallGoodsTypeWrapperPublicName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velikost obalu.
        /// </summary>
        public static string CallGoodsTypeWrapperSizeProp {
            get {
                return ResourceManager.GetString("CallGoodsTypeWrapperSizeProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K produktu lze definovat modifikovatelné vlastnosti. Ty se pak nabízejí na poptávkovém/nákupním doklady a pomocí těchto vlastnostní má zákazník možnost volby např. velikosti obalu.
        /// </summary>
        public static string CallGoodsTypeWrapperSizePropTT {
            get {
                return ResourceManager.GetString("CallGoodsTypeWrapperSizePropTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazit i neaktivní zboží.
        /// </summary>
        public static string CallGoodsWithDeactiveGoods {
            get {
                return ResourceManager.GetString("CallGoodsWithDeactiveGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skupiny zboží A-GROUP.
        /// </summary>
        public static string CallGroup {
            get {
                return ResourceManager.GetString("CallGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editační nástroje.
        /// </summary>
        public static string CallGroupEdiGroupActionsTab {
            get {
                return ResourceManager.GetString("CallGroupEdiGroupActionsTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editace A-GROUP.
        /// </summary>
        public static string CallGroupEdiGroupExtended {
            get {
                return ResourceManager.GetString("CallGroupEdiGroupExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Galerie.
        /// </summary>
        public static string CallGroupEdiGroupGallery {
            get {
                return ResourceManager.GetString("CallGroupEdiGroupGallery", resourceCulture);
            }
        }
    }
}
