namespace Artemis.Localization {
    using System;
    
    
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre JobTypeSupplierCredit TT.
        /// </summary>
        public static string JobTypeSupplierCreditInvoiceTT {
            get {
                // ResourceManager.GetString looks up the key in resourceCulture. When
                // resourceCulture is null, it uses the current UI culture of the thread. If the
                // key is absent there, it falls back through parent cultures to the neutral
                // resources. If no resource set holds the key, the result is null, so callers that
                // concatenate or measure the text must handle null.
                return ResourceManager.GetString("JobTypeSupplierCreditInvoiceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľský dodací list.
        /// </summary>
        public static string JobTypeSupplierDeliveryList {
            get {
                // The literal key must match the resource entry name exactly, because lookup is by
                // ordinal name. Renaming the property alone keeps working. Changing the string
                // without renaming the entry makes this getter return null.
                return ResourceManager.GetString("JobTypeSupplierDeliveryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT Dodací list dodávateľa.
        /// </summary>
        public static string JobTypeSupplierDeliveryListTT {
            get {
                // Each read performs a fresh lookup rather than caching. A change to
                // resourceCulture or to the thread's UI culture therefore takes effect on the next
                // read without restarting.
                return ResourceManager.GetString("JobTypeSupplierDeliveryListTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská faktúra.
        /// </summary>
        public static string JobTypeSupplierInvoice {
            get {
                // The key and the property name are kept identical here and throughout the class.
                // Searching the resource file for the property name therefore finds the entry
                // directly.
                return ResourceManager.GetString("JobTypeSupplierInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT dodávateľa Faktúra.
        /// </summary>
        public static string JobTypeSupplierInvoiceTT {
            get {
                // The "TT" suffix pairs this text with the one without it, as a tooltip for the
                // same item. Both keys must exist for a culture, or the tooltip alone falls back
                // to the neutral text or null.
                return ResourceManager.GetString("JobTypeSupplierInvoiceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská ponuka.
        /// </summary>
        public static string JobTypeSupplierOffer {
            get {
                return ResourceManager.GetString("JobTypeSupplierOffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT dodávateľa.
        /// </summary>
        public static string JobTypeSupplierOfferTT {
            get {
                // The summary of this entry matches JobTypeSupplierReceiptTT, but the two keys are
                // looked up separately. Editing one text leaves the other unchanged.
                return ResourceManager.GetString("JobTypeSupplierOfferTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská objednávka.
        /// </summary>
        public static string JobTypeSupplierOrder {
            get {
                return ResourceManager.GetString("JobTypeSupplierOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre [Dodávateľská] Interná objednávka.
        /// </summary>
        public static string JobTypeSupplierOrderInternal {
            get {
                // The square brackets belong to the stored text itself. Any code that strips or
                // parses them does so on the returned string, not here.
                return ResourceManager.GetString("JobTypeSupplierOrderInternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre [Dodávateľská] Popis TT objednávky.
        /// </summary>
        public static string JobTypeSupplierOrderInternalTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierOrderInternalTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Popis TT dodávateľa objednávky.
        /// </summary>
        public static string JobTypeSupplierOrderTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská PRO-FORMA faktúra.
        /// </summary>
        public static string JobTypeSupplierProFormaInvoice {
            get {
                return ResourceManager.GetString("JobTypeSupplierProFormaInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT dodávateľa PRO-FORMA faktúra.
        /// </summary>
        public static string JobTypeSupplierProFormaInvoiceTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierProFormaInvoiceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľský príjem.
        /// </summary>
        public static string JobTypeSupplierReceipt {
            get {
                return ResourceManager.GetString("JobTypeSupplierReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT dodávateľa.
        /// </summary>
        public static string JobTypeSupplierReceiptTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierReceiptTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská oprava.
        /// </summary>
        public static string JobTypeSupplierRepair {
            get {
                return ResourceManager.GetString("JobTypeSupplierRepair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľ TT Opravy.
        /// </summary>
        public static string JobTypeSupplierRepairTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierRepairTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Supplier Task.
        /// </summary>
        public static string JobTypeSupplierTask {
            get {
                // The summary text shown for this key is not Slovak. A lookup returns whatever the
                // resource set for the resolved culture holds, untranslated or not.
                return ResourceManager.GetString("JobTypeSupplierTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dodávateľská úloha TT.
        /// </summary>
        public static string JobTypeSupplierTaskTT {
            get {
                return ResourceManager.GetString("JobTypeSupplierTaskTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Úloha s textom.
        /// </summary>
        public static string JobTypeText {
            get {
                return ResourceManager.GetString("JobTypeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Úloha s textovou nápovedou.
        /// </summary>
        public static string JobTypeTextTT {
            get {
                return ResourceManager.GetString("JobTypeTextTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Typ úlohy.
        /// </summary>
        public static string JobTypeToolTip {
            get {
                return ResourceManager.GetString("JobTypeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Používateľská úloha.
        /// </summary>
        public static string JobTypeUserTask {
            get {
                return ResourceManager.GetString("JobTypeUserTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Používateľská úloha TT.
        /// </summary>
        public static string JobTypeUserTaskTT {
            get {
                return ResourceManager.GetString("JobTypeUserTaskTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dátum aktualizácie.
        /// </summary>
        public static string JobUpdateDate {
            get {
                // Display labels such as this one carry no date format. The date value itself is
                // formatted elsewhere, by the caller's culture.
                return ResourceManager.GetString("JobUpdateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dátum a čas poslednej zmeny tejto úlohy.
        /// </summary>
        public static string JobUpdateDateToolTip {
            get {
                return ResourceManager.GetString("JobUpdateDateToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre ID úlohy POS.
        /// </summary>
        public static string JobValInt {
            get {
                // The label text and the property name differ in meaning. The getter only returns
                // the text stored under the key, so renaming either side does not change what the
                // other shows.
                return ResourceManager.GetString("JobValInt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT id zamestnania v softvéri POS.
        /// </summary>
        public static string JobValIntToolTip {
            get {
                return ResourceManager.GetString("JobValIntToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Požiadavka.
        /// </summary>
        public static string JobValStr {
            get {
                return ResourceManager.GetString("JobValStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Text požiadavky.
        /// </summary>
        public static string JobValStrToolTip {
            get {
                return ResourceManager.GetString("JobValStrToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Názvy spojených aktuálnych kampaní.
        /// </summary>
        public static string JoinedGoodsPricesActialCampaignsNames {
            get {
                // The key keeps its spelling as written. Correcting it here without also changing
                // the resource entry makes the lookup return null.
                return ResourceManager.GetString("JoinedGoodsPricesActialCampaignsNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Joine Dokument Dokument.
        /// </summary>
        public static string JoinPapers {
            get {
                return ResourceManager.GetString("JoinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Júl.
        /// </summary>
        public static string Juli {
            get {
                return ResourceManager.GetString("Juli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Júna.
        /// </summary>
        public static string Juni {
            get {
                return ResourceManager.GetString("Juni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prod.
        /// </summary>
        public static string JustEatTakeawayEnviromentNamePROD1 {
            get {
                // The environment name is plain display text. Nothing in this getter selects or
                // switches an environment.
                return ResourceManager.GetString("JustEatTakeawayEnviromentNamePROD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pridať.
        /// </summary>
        public static string JustEatTakeawayLocationsSettingsAddLocation {
            get {
                return ResourceManager.GetString("JustEatTakeawayLocationsSettingsAddLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Naozaj chcete pridať nové umiestnenie GPS?.
        /// </summary>
        public static string JustEatTakeawayLocationsSettingsAddLocationQ {
            get {
                // This is a question text meant for a confirmation prompt. The getter returns it
                // unchanged, and whether it ends with a question mark depends only on the stored
                // resource.
                return ResourceManager.GetString("JustEatTakeawayLocationsSettingsAddLocationQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pridať.
        /// </summary>
        public static string JustEatTakeawayLocationsSettingsAddLocationTT {
            get {
                // This shares its wording with JustEatTakeawayLocationsSettingsAddLocation but is
                // a separate key. Both must be maintained per culture.
                return ResourceManager.GetString("JustEatTakeawayLocationsSettingsAddLocationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre API kľúč.
        /// </summary>
        public static string JustEatTakeawaySettingsApiKey {
            get {
                // Only the label for the field is returned here. No key value is stored or read by
                // this property.
                return ResourceManager.GetString("JustEatTakeawaySettingsApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte API kľúč integrácie.
        /// </summary>
        public static string JustEatTakeawaySettingsApiKeyTT {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsApiKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre BrandSlug skratka.
        /// </summary>
        public static string JustEatTakeawaySettingsBrandSlug {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsBrandSlug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, vložte BrandSlug .
        /// </summary>
        public static string JustEatTakeawaySettingsBrandSlugTT {
            get {
                // The stored text may carry trailing spaces, as its summary shows. Callers that
                // compare or trim the result should not assume it is trimmed.
                return ResourceManager.GetString("JustEatTakeawaySettingsBrandSlugTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Order API kľúč.
        /// </summary>
        public static string JustEatTakeawaySettingsOrderApiKey {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsOrderApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte Order API kľúč.
        /// </summary>
        public static string JustEatTakeawaySettingsOrderApiKeyTT {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsOrderApiKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre RestauranteÚD.
        /// </summary>
        public static string JustEatTakeawaySettingsRestaurantId {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsRestaurantId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, pridajte ID vášho reštaurácie .
        /// </summary>
        public static string JustEatTakeawaySettingsRestaurantIdTT {
            get {
                return ResourceManager.GetString("JustEatTakeawaySettingsRestaurantIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Access.
        /// </summary>
        public static string KelpPropGroupAccess {
            get {
                // The property-group labels that follow come in pairs, a name and a "TT" tooltip.
                // Adding a new group requires two resource entries per culture to avoid null
                // tooltips.
                return ResourceManager.GetString("KelpPropGroupAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT.
        /// </summary>
        public static string KelpPropGroupAccessTT {
            get {
                // The summary shows only "TT" as the stored text. The tooltip may therefore read
                // as a bare marker until the resource entry is filled in.
                return ResourceManager.GetString("KelpPropGroupAccessTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pokladničné akcie.
        /// </summary>
        public static string KelpPropGroupCashRegisterActions {
            get {
                return ResourceManager.GetString("KelpPropGroupCashRegisterActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT pokladničné akcie.
        /// </summary>
        public static string KelpPropGroupCashRegisterActionsTT {
            get {
                return ResourceManager.GetString("KelpPropGroupCashRegisterActionsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Katalógy.
        /// </summary>
        public static string KelpPropGroupCatalogs {
            get {
                return ResourceManager.GetString("KelpPropGroupCatalogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT katalógy.
        /// </summary>
        public static string KelpPropGroupCatalogsTT {
            get {
                return ResourceManager.GetString("KelpPropGroupCatalogsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre DailyMenu.
        /// </summary>
        public static string KelpPropGroupDailyMenu {
            get {
                return ResourceManager.GetString("KelpPropGroupDailyMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT DAILYMENU.
        /// </summary>
        public static string KelpPropGroupDailyMenuTT {
            get {
                return ResourceManager.GetString("KelpPropGroupDailyMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Delboy.
        /// </summary>
        public static string KelpPropGroupDelBoy {
            get {
                return ResourceManager.GetString("KelpPropGroupDelBoy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT delboy.
        /// </summary>
        public static string KelpPropGroupDelBoyTT {
            get {
                return ResourceManager.GetString("KelpPropGroupDelBoyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre doprava.
        /// </summary>
        public static string KelpPropGroupDelivery {
            get {
                return ResourceManager.GetString("KelpPropGroupDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT doprava.
        /// </summary>
        public static string KelpPropGroupDeliveryTT {
            get {
                return ResourceManager.GetString("KelpPropGroupDeliveryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dokumenty.
        /// </summary>
        public static string KelpPropGroupDocuments {
            get {
                return ResourceManager.GetString("KelpPropGroupDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT dokumentov.
        /// </summary>
        public static string KelpPropGroupDocumentsTT {
            get {
                return ResourceManager.GetString("KelpPropGroupDocumentsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre FinPapers.
        /// </summary>
        public static string KelpPropGroupFinPapers {
            get {
                return ResourceManager.GetString("KelpPropGroupFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT FINPAPERS.
        /// </summary>
        public static string KelpPropGroupFinPapersTT {
            get {
                return ResourceManager.GetString("KelpPropGroupFinPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Tovar.
        /// </summary>
        public static string KelpPropGroupGoods {
            get {
                return ResourceManager.GetString("KelpPropGroupGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT tovaru.
        /// </summary>
        public static string KelpPropGroupGoodsTT {
            get {
                return ResourceManager.GetString("KelpPropGroupGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre inventár.
        /// </summary>
        public static string KelpPropGroupInventory {
            get {
                return ResourceManager.GetString("KelpPropGroupInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT inventára.
        /// </summary>
        public static string KelpPropGroupInventoryTT {
            get {
                return ResourceManager.GetString("KelpPropGroupInventoryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Crédit.
        /// </summary>
        public static string KelpPropGroupKredit {
            get {
                // The summary text shown for this key is not Slovak. What the user sees is
                // whatever the resolved culture's resource set holds for the key.
                return ResourceManager.GetString("KelpPropGroupKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT kredit.
        /// </summary>
        public static string KelpPropGroupKreditTT {
            get {
                return ResourceManager.GetString("KelpPropGroupKreditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre MktPapers.
        /// </summary>
        public static string KelpPropGroupMktPapers {
            get {
                return ResourceManager.GetString("KelpPropGroupMktPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT MKTPAPERS.
        /// </summary>
        public static string KelpPropGroupMktPapersTT {
            get {
                return ResourceManager.GetString("KelpPropGroupMktPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre objednať.
        /// </summary>
        public static string KelpPropGroupOrderClose {
            get {
                // The key name and the summary wording differ in meaning. Code that picks this
                // label by meaning should go by the key, since only the key drives the lookup.
                return ResourceManager.GetString("KelpPropGroupOrderClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT ORDERCLOSE.
        /// </summary>
        public static string KelpPropGroupOrderCloseTT {
            get {
                return ResourceManager.GetString("KelpPropGroupOrderCloseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Personos.
        /// </summary>
        public static string KelpPropGroupPersons {
            get {
                return ResourceManager.GetString("KelpPropGroupPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT osôb.
        /// </summary>
        public static string KelpPropGroupPersonsTT {
            get {
                return ResourceManager.GetString("KelpPropGroupPersonsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre PREDAJTE.
        /// </summary>
        public static string KelpPropGroupSale {
            get {
                return ResourceManager.GetString("KelpPropGroupSale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT predaja.
        /// </summary>
        public static string KelpPropGroupSaleTT {
            get {
                return ResourceManager.GetString("KelpPropGroupSaleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Obchod.
        /// </summary>
        public static string KelpPropGroupStore {
            get {
                // KelpPropGroupStoreTT is declared after KelpPropGroupStorePapers because members
                // are ordered by name. Declaration order has no effect on lookup.
                return ResourceManager.GetString("KelpPropGroupStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre StorePapers.
        /// </summary>
        public static string KelpPropGroupStorePapers {
            get {
                return ResourceManager.GetString("KelpPropGroupStorePapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT store papieri.
        /// </summary>
        public static string KelpPropGroupStorePapersTT {
            get {
                return ResourceManager.GetString("KelpPropGroupStorePapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT skladu.
        /// </summary>
        public static string KelpPropGroupStoreTT {
            get {
                return ResourceManager.GetString("KelpPropGroupStoreTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre VOUCHERS.
        /// </summary>
        public static string KelpPropGroupVouchers {
            get {
                return ResourceManager.GetString("KelpPropGroupVouchers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT vouchery.
        /// </summary>
        public static string KelpPropGroupVouchersTT {
            get {
                return ResourceManager.GetString("KelpPropGroupVouchersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre balenia.
        /// </summary>
        public static string KelpStaticPropBalenie {
            get {
                // The static-property labels below are short captions, often abbreviations such as
                // "BAL" or "mj". Their length is whatever the resource holds, so layout that
                // depends on width should measure the returned text.
                return ResourceManager.GetString("KelpStaticPropBalenie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pôvod.
        /// </summary>
        public static string KelpStaticPropCountryOfOrigin {
            get {
                return ResourceManager.GetString("KelpStaticPropCountryOfOrigin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre EAN.
        /// </summary>
        public static string KelpStaticPropEAN {
            get {
                return ResourceManager.GetString("KelpStaticPropEAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre BAL EAN.
        /// </summary>
        public static string KelpStaticPropEANBal {
            get {
                return ResourceManager.GetString("KelpStaticPropEANBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Hmotnosť.
        /// </summary>
        public static string KelpStaticPropHmotnost {
            get {
                return ResourceManager.GetString("KelpStaticPropHmotnost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Hmotnosť BAL.
        /// </summary>
        public static string KelpStaticPropHmotnostBal {
            get {
                return ResourceManager.GetString("KelpStaticPropHmotnostBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Hmotnosť paliet.
        /// </summary>
        public static string KelpStaticPropHmotnostPaleta {
            get {
                return ResourceManager.GetString("KelpStaticPropHmotnostPaleta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kód.
        /// </summary>
        public static string KelpStaticPropKod {
            get {
                return ResourceManager.GetString("KelpStaticPropKod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre mj.
        /// </summary>
        public static string KelpStaticPropMJp {
            get {
                // The key's letter case must match the resource entry. By default, ResourceManager
                // treats names case-sensitively, as IgnoreCase is false unless it is set.
                return ResourceManager.GetString("KelpStaticPropMJp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre MN BAL Paleta.
        /// </summary>
        public static string KelpStaticPropMnBalPaleta {
            get {
                return ResourceManager.GetString("KelpStaticPropMnBalPaleta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Predajca PLU názov.
        /// </summary>
        public static string KelpStaticPropNazovPLU {
            get {
                return ResourceManager.GetString("KelpStaticPropNazovPLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Objem.
        /// </summary>
        public static string KelpStaticPropObjem {
            get {
                return ResourceManager.GetString("KelpStaticPropObjem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Objem BAL.
        /// </summary>
        public static string KelpStaticPropObjemBal {
            get {
                return ResourceManager.GetString("KelpStaticPropObjemBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Objem MJ.
        /// </summary>
        public static string KelpStaticPropObjemMJ {
            get {
                return ResourceManager.GetString("KelpStaticPropObjemMJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Objem paliet.
        /// </summary>
        public static string KelpStaticPropObjemPaleta {
            get {
                return ResourceManager.GetString("KelpStaticPropObjemPaleta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Obsah alkoholu.
        /// </summary>
        public static string KelpStaticPropObsahAlkoholu {
            get {
                return ResourceManager.GetString("KelpStaticPropObsahAlkoholu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre PLU.
        /// </summary>
        public static string KelpStaticPropPLU {
            get {
                return ResourceManager.GetString("KelpStaticPropPLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre QPLU.
        /// </summary>
        public static string KelpStaticPropQPLU {
            get {
                return ResourceManager.GetString("KelpStaticPropQPLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre rozmery.
        /// </summary>
        public static string KelpStaticPropRozmery {
            get {
                return ResourceManager.GetString("KelpStaticPropRozmery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre rozmery BAL.
        /// </summary>
        public static string KelpStaticPropRozmeryBal {
            get {
                return ResourceManager.GetString("KelpStaticPropRozmeryBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre rozmery paliet.
        /// </summary>
        public static string KelpStaticPropRozmeryPaleta {
            get {
                return ResourceManager.GetString("KelpStaticPropRozmeryPaleta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TARIC.
        /// </summary>
        public static string KelpStaticPropTARIC {
            get {
                return ResourceManager.GetString("KelpStaticPropTARIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Záruka.
        /// </summary>
        public static string KelpStaticPropZaruka {
            get {
                return ResourceManager.GetString("KelpStaticPropZaruka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Za DPH.
        /// </summary>
        public static string KelpStaticPropZaVat {
            get {
                // This returns only the caption. Any price or tax computation related to it
                // happens outside this class.
                return ResourceManager.GetString("KelpStaticPropZaVat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kľúč.
        /// </summary>
        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kľúč Generátor.
        /// </summary>
        public static string KeyGenerator {
            get {
                return ResourceManager.GetString("KeyGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kľúče.
        /// </summary>
        public static string Keys {
            get {
                return ResourceManager.GetString("Keys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Typ klúča.
        /// </summary>
        public static string KeyType {
            get {
                return ResourceManager.GetString("KeyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Sprievodca alebo odkaz na dokument, ktorý chcete otvoriť..
        /// </summary>
        public static string KindPageAliasDesc {
            get {
                // The stored text ends with two periods, as its summary shows. The getter does not
                // normalise punctuation.
                return ResourceManager.GetString("KindPageAliasDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Action Action.
        /// </summary>
        public static string KioskActionsMenuAction {
            get {
                return ResourceManager.GetString("KioskActionsMenuAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Stav tabletov.
        /// </summary>
        public static string KioskActionsShowDevicesState {
            get {
                return ResourceManager.GetString("KioskActionsShowDevicesState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Otvorte okno so stavom tabletov na pobočke .
        /// </summary>
        public static string KioskActionsShowDevicesStateTT {
            get {
                return ResourceManager.GetString("KioskActionsShowDevicesStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zariadenia.
        /// </summary>
        public static string KioskDevicesStatesDevices {
            get {
                return ResourceManager.GetString("KioskDevicesStatesDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Chyba.
        /// </summary>
        public static string KioskDevicesStatesError {
            get {
                return ResourceManager.GetString("KioskDevicesStatesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Mimo siete!.
        /// </summary>
        public static string KioskDevicesStatesOffline {
            get {
                // The state labels for Online, Offline, Error and Warning are separate keys. Code
                // mapping a device state to text must pick the matching property; there is no
                // shared lookup by state value.
                return ResourceManager.GetString("KioskDevicesStatesOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Online.
        /// </summary>
        public static string KioskDevicesStatesOnline {
            get {
                return ResourceManager.GetString("KioskDevicesStatesOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dôvod.
        /// </summary>
        public static string KioskDevicesStatesReason {
            get {
                return ResourceManager.GetString("KioskDevicesStatesReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Stav.
        /// </summary>
        public static string KioskDevicesStatesState {
            get {
                return ResourceManager.GetString("KioskDevicesStatesState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Upozornenie.
        /// </summary>
        public static string KioskDevicesStatesWarning {
            get {
                return ResourceManager.GetString("KioskDevicesStatesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zákaznícky kód.
        /// </summary>
        public static string KioskSettingsCustomerCode {
            get {
                return ResourceManager.GetString("KioskSettingsCustomerCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte kód vášho zákazníka.
        /// </summary>
        public static string KioskSettingsCustomerCodeTT {
            get {
                return ResourceManager.GetString("KioskSettingsCustomerCodeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre ID umiestnenia.
        /// </summary>
        public static string KioskSettingsLocationId {
            get {
                return ResourceManager.GetString("KioskSettingsLocationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte ID umiestnenia pre testovacie prostredie.
        /// </summary>
        public static string KioskSettingsLocationIdTT {
            get {
                return ResourceManager.GetString("KioskSettingsLocationIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre ID tokenu.
        /// </summary>
        public static string KioskSettingsTokenId {
            get {
                return ResourceManager.GetString("KioskSettingsTokenId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte vygenerované ID tokenu.
        /// </summary>
        public static string KioskSettingsTokenIdTT {
            get {
                return ResourceManager.GetString("KioskSettingsTokenIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Tajný token.
        /// </summary>
        public static string KioskSettingsTokenSecret {
            get {
                // Only the caption for the field comes from here. The token value itself is never
                // read from or written to these resources.
                return ResourceManager.GetString("KioskSettingsTokenSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zadajte vygenerovaný token.
        /// </summary>
        public static string KioskSettingsTokenSecretTT {
            get {
                return ResourceManager.GetString("KioskSettingsTokenSecretTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Záznam s rovnakým id už existuje v tomto systéme. Toto umiestnenie GPS nebude pridané.
        /// </summary>
        public static string KiosLocationsSettingsDupliciteIdError {
            get {
                // This message states that the GPS location will not be added when the id repeats.
                // The check and the refusal happen in the calling code, and this getter supplies
                // the wording only.
                return ResourceManager.GetString("KiosLocationsSettingsDupliciteIdError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre okno vnútorného procesu.
        /// </summary>
        public static string KitchenDisplayOutputWindow {
            get {
                return ResourceManager.GetString("KitchenDisplayOutputWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Naozaj chcete vytlačiť túto zmenu?.
        /// </summary>
        public static string KitchenDisplayOutputWindowPrintOrderQ {
            get {
                return ResourceManager.GetString("KitchenDisplayOutputWindowPrintOrderQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre TT časové obdobie v tomto doklade.
        /// </summary>
        public static string KitchenDisplayPaperPaperCreateDateTT {
            get {
                return ResourceManager.GetString("KitchenDisplayPaperPaperCreateDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre V tomto doklade nie sú žiadne dokončené recepty, ktoré sa majú zobraziť..
        /// </summary>
        public static string KitchenDisplayPaperPaperHasNoDoneRecordsToShow {
            get {
                // This key and KitchenDisplayPaperPaperHasNoFinishedRecordsToShow currently hold
                // the same text. They stay separate keys, so callers can diverge in wording
                // without code changes.
                return ResourceManager.GetString("KitchenDisplayPaperPaperHasNoDoneRecordsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre V tomto doklade nie sú žiadne dokončené recepty, ktoré sa majú zobraziť..
        /// </summary>
        public static string KitchenDisplayPaperPaperHasNoFinishedRecordsToShow {
            get {
                return ResourceManager.GetString("KitchenDisplayPaperPaperHasNoFinishedRecordsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Nie sú zobrazené žiadne recepty pre zákazníkov.
        /// </summary>
        public static string KitchenDisplayPaperPaperHasNoForCustomerRecordsToShow {
            get {
                return ResourceManager.GetString("KitchenDisplayPaperPaperHasNoForCustomerRecordsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre V tomto doklade nie sú žiadne recepty, ktoré sa majú zobraziť..
        /// </summary>
        public static string KitchenDisplayPaperPaperHasNoRecordsToShow {
            get {
                return ResourceManager.GetString("KitchenDisplayPaperPaperHasNoRecordsToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre ^Kuchynský displej: Recept bol zrušený.
        /// </summary>
        public static string KitchenDisplayRecordStornoText {
            get {
                // The stored text begins with a caret, as its summary shows. The getter returns it
                // verbatim, so any meaning of the caret is handled by whatever consumes the
                // string.
                return ResourceManager.GetString("KitchenDisplayRecordStornoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kuchynský displej - pripravený recept.
        /// </summary>
        public static string KitchenDisplayServiceReadyActionName {
            get {
                return ResourceManager.GetString("KitchenDisplayServiceReadyActionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Nesprávne množstvo.
        /// </summary>
        public static string KitchenDisplayServiceReadyQuantityIsInvalid {
            get {
                // This is a message text only. Validation of the quantity is not performed here.
                return ResourceManager.GetString("KitchenDisplayServiceReadyQuantityIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Skupina Vypnúť panel položiek.
        /// </summary>
        public static string KitchenGroupItemsClosePanel {
            get {
                return ResourceManager.GetString("KitchenGroupItemsClosePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Kuchynská zostava po zatvorení panela položky zvoleného typu skupiny.
        /// </summary>
        public static string KitchenGroupItemsClosePanelTT {
            get {
                return ResourceManager.GetString("KitchenGroupItemsClosePanelTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Konšt.
        /// </summary>
        public static string KonstSymbol {
            get {
                return ResourceManager.GetString("KonstSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Konštantný symbol platby kartou.
        /// </summary>
        public static string KonstSymbolTT {
            get {
                return ResourceManager.GetString("KonstSymbolTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Posledná implementácia Synchronizácie.
        /// </summary>
        public static string LastActualizationInfoDescription {
            get {
                return ResourceManager.GetString("LastActualizationInfoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Verzie Artemis.
        /// </summary>
        public static string LastActualizationInfoName {
            get {
                // The text includes a product name as plain content. Localizing it is a matter for
                // the resource file, not this getter.
                return ResourceManager.GetString("LastActualizationInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre poslednú návštevu.
        /// </summary>
        public static string LastLogin {
            get {
                return ResourceManager.GetString("LastLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre zobrazenie poslednej otvorenej stránky.
        /// </summary>
        public static string LastPageToolTip {
            get {
                return ResourceManager.GetString("LastPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre posledná synchronizácia.
        /// </summary>
        public static string LastSynchronizationTitle {
            get {
                return ResourceManager.GetString("LastSynchronizationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre posledná synchronizácia v serveri.
        /// </summary>
        public static string LastSynchronizationToolTip {
            get {
                return ResourceManager.GetString("LastSynchronizationToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Posledné otvoreny tovar.
        /// </summary>
        public static string LastVisitedGoodsTitle {
            get {
                return ResourceManager.GetString("LastVisitedGoodsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre som si prečítal a súhlasím s licenčnou dohodou..
        /// </summary>
        public static string LicenceConfirmLinkText {
            get {
                return ResourceManager.GetString("LicenceConfirmLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Aby ste mohli používať aplikáciu, musíte súhlasiť s licenčnými zmluvami..
        /// </summary>
        public static string LicenceConfirmText {
            get {
                return ResourceManager.GetString("LicenceConfirmText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Link Y pre tovar.
        /// </summary>
        public static string LinkConnectorGoods {
            get {
                return ResourceManager.GetString("LinkConnectorGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prepojovací súbor pre produkty.
        /// </summary>
        public static string LinkConnectorGoodsDesc {
            get {
                return ResourceManager.GetString("LinkConnectorGoodsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Link Y pre skupiny tovarov.
        /// </summary>
        public static string LinkConnectorGoodsGroup {
            get {
                return ResourceManager.GetString("LinkConnectorGoodsGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pripojovací súbor pre produktové skupiny.
        /// </summary>
        public static string LinkConnectorGoodsGroupDesc {
            get {
                return ResourceManager.GetString("LinkConnectorGoodsGroupDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Načítavanie záznamov... .
        /// </summary>
        public static string ListLoadingRecords {
            get {
                return ResourceManager.GetString("ListLoadingRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Aktualizácia.
        /// </summary>
        public static string ListRefresh {
            get {
                return ResourceManager.GetString("ListRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Protokol.
        /// </summary>
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihlasovacie meno a/alebo heslo nie sú správne..
        /// </summary>
        public static string LoginBadNameOrPassword {
            get {
                // This message is meant for a failed login. LoginBadNameOrPasswordAndWarning is
                // the variant that needs format arguments; this one has none.
                return ResourceManager.GetString("LoginBadNameOrPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Dve nesprávne pokusy o prihlásenie {1}. Ak nie ste prihlásení po {0} pokusoch, budú vaše prihlasovacie údaje zablokované..
        /// </summary>
        public static string LoginBadNameOrPasswordAndWarning {
            // The text holds two placeholders, {0} and {1}, so callers must pass it through
            // string.Format with at least two arguments. With fewer arguments, string.Format
            // throws a FormatException. The order in the text is {1} first, then {0}, so the
            // argument positions do not follow reading order.
            get {
                return ResourceManager.GetString("LoginBadNameOrPasswordAndWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihláste sa na Facebooku.
        /// </summary>
        public static string LoginBoxLoginByFacebook {
            get {
                return ResourceManager.GetString("LoginBoxLoginByFacebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihláste sa pomocou nášho programu HOOK na Facebooku..
        /// </summary>
        public static string LoginBoxLoginByFacebookTT {
            get {
                return ResourceManager.GetString("LoginBoxLoginByFacebookTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihláste sa a zaregistrujte sa.
        /// </summary>
        public static string LoginBoxLogonAndRegister {
            get {
                return ResourceManager.GetString("LoginBoxLogonAndRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihlasovacie údaje.
        /// </summary>
        public static string LoginData {
            get {
                return ResourceManager.GetString("LoginData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Vaše prihlásenie.
        /// </summary>
        public static string LoginLink {
            get {
                return ResourceManager.GetString("LoginLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihlásenie.
        /// </summary>
        public static string LoginLogin {
            get {
                return ResourceManager.GetString("LoginLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihláste sa.
        /// </summary>
        public static string LoginLoginToolTip {
            get {
                return ResourceManager.GetString("LoginLoginToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Meno.
        /// </summary>
        public static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Meno je meno poskytované spoločnosťou, ktorá vám dala prístup..
        /// </summary>
        public static string LoginNameInfo {
            get {
                return ResourceManager.GetString("LoginNameInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte svoje prihlasovacie meno.
        /// </summary>
        public static string LoginNameToolTip {
            get {
                return ResourceManager.GetString("LoginNameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Heslo.
        /// </summary>
        public static string LoginPassword {
            get {
                return ResourceManager.GetString("LoginPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zmenili sme Heslo.
        /// </summary>
        public static string LoginPasswordChanged {
            get {
                return ResourceManager.GetString("LoginPasswordChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prosím, zadajte heslo svojho prihlasovacieho mena.
        /// </summary>
        public static string LoginPasswordToolTip {
            get {
                return ResourceManager.GetString("LoginPasswordToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zapamätať si heslo.
        /// </summary>
        public static string LoginRememberPassword {
            get {
                return ResourceManager.GetString("LoginRememberPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zapamätať si heslo.
        /// </summary>
        public static string LoginRememberPasswordShort {
            get {
                // This shares its text with LoginRememberPassword but is a distinct key. It can be
                // shortened per culture without touching the longer label.
                return ResourceManager.GetString("LoginRememberPasswordShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre ARTEMIS.
        /// </summary>
        public static string LoginTitle {
            get {
                return ResourceManager.GetString("LoginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Odhlásiť sa.
        /// </summary>
        public static string Logoff {
            get {
                return ResourceManager.GetString("Logoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Odhlásiliste ste sa naozaj zo Artemis Prijem?.
        /// </summary>
        public static string LogoutText {
            get {
                // The wording is returned as stored, including its spelling. Edits belong in the
                // resource file for the culture.
                return ResourceManager.GetString("LogoutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Rámec zatvorky.
        /// </summary>
        public static string LogoutWebviewInfoClose {
            get {
                return ResourceManager.GetString("LogoutWebviewInfoClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zatvorte tento inštalačný rámec..
        /// </summary>
        public static string LogoutWebviewInfoCloseTT {
            get {
                return ResourceManager.GetString("LogoutWebviewInfoCloseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Chyba požiadavky na heureku: Výsledková správa o nesprávnych číslach zákazníkov..
        /// </summary>
        public static string LogRequestToHeurekaValidateCustomersFailed {
            get {
                // The text is intended for a log entry. Since it comes from resources, the logged
                // message changes with the culture active at the time of logging.
                return ResourceManager.GetString("LogRequestToHeurekaValidateCustomersFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zázomy.
        /// </summary>
        public static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Otvorte pohľad denníka.
        /// </summary>
        public static string LogsOpenGlobalLogsView {
            get {
                return ResourceManager.GetString("LogsOpenGlobalLogsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Otvorte pohľad denníka.
        /// </summary>
        public static string LogsOpenGlobalLogsViewTT {
            get {
                return ResourceManager.GetString("LogsOpenGlobalLogsViewTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Chyba v synchronizácii webovej služby Goodsi Data..
        /// </summary>
        public static string LogText0001 {
            get {
                // The numbered LogText keys carry no meaning in their names. The text must be
                // looked up to know what each reports, and new entries need new keys rather than
                // reuse.
                return ResourceManager.GetString("LogText0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Keep-Attentive .. Niektoré naše predajne nie sú otvorené v nedeľu .. Pozrite sa.
        /// </summary>
        public static string LogText0002 {
            get {
                return ResourceManager.GetString("LogText0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Nepodarilo sa prečítať príjmovú registračnú pokladnicu - poradte sa s poradcom online.
        /// </summary>
        public static string LogText0003 {
            get {
                return ResourceManager.GetString("LogText0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre S DPH.
        /// </summary>
        public static string LowerWithDPH {
            get {
                return ResourceManager.GetString("LowerWithDPH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Neprístupná stránka.
        /// </summary>
        public static string LowPermissionAnnonym {
            get {
                return ResourceManager.GetString("LowPermissionAnnonym", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Na prístup ste anonymný. .
        /// </summary>
        public static string LowPermissionAnnonymDetail {
            get {
                // The stored text ends with a space before the closing period, as its summary
                // shows. Callers that join it with other text get that spacing unchanged.
                return ResourceManager.GetString("LowPermissionAnnonymDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Nemáte dostatočné práva na prístup na stránku. {0} {0} Anonymný používateľ nemá potrebné práva na exklusívny obsah. Ak už máte konto na tomto serveri, prihláste sa pomocou mena a hesla prideleného používateľa.{0} {0} Meno a heslo môžete získať nasledovným postupom: {0} 1. V hornej časti stránky kliknite na prihlasovacie tlačidlo. {0} 2. Kliknite na ikonu  facebook tlačidla a zadajte údaje svojho účtu pre aktuálne prihlásenie, alebo {0} 3. Zaregistrujte sa v systéme a získajte meno a heslo. Kliknite na ikonu prihlásenia a zaregistrujte sa..
        /// </summary>
        public static string LowPermissionAnnonymMessage {
            // The text repeats {0} many times as a separator between sentences and numbered steps.
            // Callers must format it with one argument, typically a line break. Shown raw, the
            // literal "{0}" markers reach the user. Formatting with no argument throws.
            get {
                return ResourceManager.GetString("LowPermissionAnnonymMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Nemáte oprávnenie prístupu k tejto stránke..
        /// </summary>
        public static string LowPermissionAnnonymTitle {
            get {
                return ResourceManager.GetString("LowPermissionAnnonymTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Prihláste sa na účet používateľa pre prístup na túto stránku..
        /// </summary>
        public static string LowPermissionLoginDetail {
            get {
                return ResourceManager.GetString("LowPermissionLoginDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Na prístup k tejto stránke sa musíte prihlásiť..
        /// </summary>
        public static string LowPermissionLoginMessage {
            get {
                return ResourceManager.GetString("LowPermissionLoginMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Neprístupná stránka: Prihláste sa na inú účet..
        /// </summary>
        public static string LowPermissionLoginTitle {
            get {
                return ResourceManager.GetString("LowPermissionLoginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Pred dokončením operácie sa musíte prihlásiť..
        /// </summary>
        public static string LowPermissionToCompleteOperation {
            get {
                return ResourceManager.GetString("LowPermissionToCompleteOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Na vykonanie bola príliš nízka úroveň prístupu. Odhláste sa a prihláste sa na inú účet..
        /// </summary>
        public static string LowPermissionToPerformAnAction {
            get {
                return ResourceManager.GetString("LowPermissionToPerformAnAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zmeniť do Accountss Body Hodnota.
        /// </summary>
        public static string LoyalityRuleChangeAccountPointsValue {
            get {
                // The LoyalityRule keys keep their spelling as written. Both the property and the
                // resource entry must change together, or the lookup returns null.
                return ResourceManager.GetString("LoyalityRuleChangeAccountPointsValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Táto hodnota bude pripísaná na účet.
        /// </summary>
        public static string LoyalityRuleChangeAccountPointsValueTT {
            get {
                return ResourceManager.GetString("LoyalityRuleChangeAccountPointsValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Vyznať Zľava.
        /// </summary>
        public static string LoyalityRuleChangeClaimDiscount {
            get {
                return ResourceManager.GetString("LoyalityRuleChangeClaimDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Táto zľava bude pridaná k titulku odstupňovanej zľavnej karty.
        /// </summary>
        public static string LoyalityRuleChangeClaimDiscountTT {
            get {
                return ResourceManager.GetString("LoyalityRuleChangeClaimDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vráti preložený lokalizovaný retazec, ktorý pre Zmeniť Zľava.
        /// </summary>
        public static string LoyalityRuleChangeDiscountRule {
            get {
                // This is the last member of this part of the class. Other members,
                // ResourceManager and resourceCulture among them, come from the remaining
                // declarations of the partial class ArtemisLang.
                return ResourceManager.GetString("LoyalityRuleChangeDiscountRule", resourceCulture);
            }
        }
    }
}
