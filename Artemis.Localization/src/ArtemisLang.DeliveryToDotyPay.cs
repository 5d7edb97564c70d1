namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Cena za doručení.
        /// </summary>
        public static string DeliveryCityItemsDeliveryPrice {
            // Each read repeats the lookup with the culture in effect at that moment. A caller
            // that stores the returned string keeps the old language after the culture changes.
            get {
                // GetString looks the key up in resourceCulture, or in the current UI culture when
                // that is null, and falls back through parent cultures to the neutral resources.
                // If no resource set holds the key, it returns null rather than throwing. The
                // literal must match the entry name exactly, case included, because the manager
                // compares case-sensitively unless IgnoreCase is set.
                return ResourceManager.GetString("DeliveryCityItemsDeliveryPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oblast. Pokud je zaškrtnuto, tak tato cena bude použito v v oblastech.
        /// </summary>
        public static string DeliveryCityItemsDeliveryPriceTT {
            get {
                return ResourceManager.GetString("DeliveryCityItemsDeliveryPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doba pro dodání.
        /// </summary>
        public static string DeliveryCityItemsDeliveryTime {
            get {
                return ResourceManager.GetString("DeliveryCityItemsDeliveryTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oblast. Pokud je zaškrtnuto, tak tato doba doručení bude použita v oblastech.
        /// </summary>
        public static string DeliveryCityItemsDeliveryTimeTT {
            get {
                return ResourceManager.GetString("DeliveryCityItemsDeliveryTimeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodávka městem.
        /// </summary>
        public static string DeliveryCityItemsTitleText {
            get {
                return ResourceManager.GetString("DeliveryCityItemsTitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Změnit pořadí měst v seznamu.
        /// </summary>
        public static string DeliveryCityRecordChangeCityOrder {
            get {
                return ResourceManager.GetString("DeliveryCityRecordChangeCityOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Název města.
        /// </summary>
        public static string DeliveryCityRecordCityName {
            get {
                return ResourceManager.GetString("DeliveryCityRecordCityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opavské Předměstí.
        /// </summary>
        public static string DeliveryCityRecordCityNamePlaceHolder {
            // A sample place name. Like every entry it changes with the culture, so its value
            // differs between languages.
            get {
                return ResourceManager.GetString("DeliveryCityRecordCityNamePlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Název města pro dodání.
        /// </summary>
        public static string DeliveryCityRecordCityNameTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordCityNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výchozí.
        /// </summary>
        public static string DeliveryCityRecordDefaultCityName {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDefaultCityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimální ceník k dodání.
        /// </summary>
        public static string DeliveryCityRecordDeliveryMinimumPrice {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryMinimumPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimální ceník pro doručení.
        /// </summary>
        public static string DeliveryCityRecordDeliveryMinimumPriceToFree {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryMinimumPriceToFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimální ceník pro doručení.
        /// </summary>
        public static string DeliveryCityRecordDeliveryMinimumPriceToFreeTT {
            // Same text as the non-TT entry above; each key resolves on its own.
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryMinimumPriceToFreeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimální ceník k dodání.
        /// </summary>
        public static string DeliveryCityRecordDeliveryMinimumPriceTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryMinimumPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cena za doručení.
        /// </summary>
        public static string DeliveryCityRecordDeliveryPrice {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cena k doručení.
        /// </summary>
        public static string DeliveryCityRecordDeliveryPriceTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doba k dodání.
        /// </summary>
        public static string DeliveryCityRecordDeliveryTime {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to např. 40 minut.
        /// </summary>
        public static string DeliveryCityRecordDeliveryTimeHolder {
            // The returned text is an example hint, not a stored default; the number in it is part
            // of the sentence.
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryTimeHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doba k dodání.
        /// </summary>
        public static string DeliveryCityRecordDeliveryTimeTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordDeliveryTimeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povoleno v oblasti.
        /// </summary>
        public static string DeliveryCityRecordEnabledArea {
            get {
                return ResourceManager.GetString("DeliveryCityRecordEnabledArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodiny pro objednání.
        /// </summary>
        public static string DeliveryCityRecordEnabledAreaOpenHours {
            get {
                return ResourceManager.GetString("DeliveryCityRecordEnabledAreaOpenHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadejte otevřené hodiny pro objednání.
        /// </summary>
        public static string DeliveryCityRecordEnabledAreaOpenHoursTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordEnabledAreaOpenHoursTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručení hotových objednávek v poboče do několika menších oblastí.
        /// </summary>
        public static string DeliveryCityRecordEnabledAreaTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordEnabledAreaTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skrýt, když delivery menu je zavřené.
        /// </summary>
        public static string DeliveryCityRecordhideIfClose {
            get {
                return ResourceManager.GetString("DeliveryCityRecordhideIfClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zakázkaný oblast se nezobrazi na viditelnost od doby otevření.
        /// </summary>
        public static string DeliveryCityRecordhideIfCloseTT {
            get {
                return ResourceManager.GetString("DeliveryCityRecordhideIfCloseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokončení.
        /// </summary>
        public static string DeliveryCompleteTitle {
            get {
                return ResourceManager.GetString("DeliveryCompleteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazí formulář pro dokončení objednávek v módu &apos;Delivery&apos;.
        /// </summary>
        public static string DeliveryCompleteTitleTT {
            // The &apos; in the summary is XML escaping. The returned text contains plain
            // apostrophes.
            get {
                return ResourceManager.GetString("DeliveryCompleteTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručovatel v tomto období ještě nedoručil žádnou objednávku.
        /// </summary>
        public static string DeliveryDashboardDeliveryBoyEmpty {
            get {
                return ResourceManager.GetString("DeliveryDashboardDeliveryBoyEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručovatel doručil {0} objednávku za {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardDeliveryBoyStatsDayFormat {
            // {0} takes the order count and {1:0.00} the amount. An integer 150 in {1} prints as
            // "150,00" under Czech culture, while a string argument ignores "0.00" and prints
            // unchanged.
            get {
                return ResourceManager.GetString("DeliveryDashboardDeliveryBoyStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručovatel doručil {0} objednávek za {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardDeliveryBoyStatsDaysFormat {
            // Same argument shape as the singular DayFormat text; only the wording after the count
            // differs. Choosing between the two is left to the caller, and either accepts the same
            // two arguments.
            get {
                return ResourceManager.GetString("DeliveryDashboardDeliveryBoyStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručovatel dnes doručil {0} objednávky za {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardDeliveryBoyStatsToday {
            // Two items, {0} and {1:0.00}. The sentence wording is the same whatever the count is.
            get {
                return ResourceManager.GetString("DeliveryDashboardDeliveryBoyStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručovatel včera doručil {0} objednávky za {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardDeliveryBoyStatsYesterday {
            // Same two-item layout as the Today text.
            get {
                return ResourceManager.GetString("DeliveryDashboardDeliveryBoyStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tento den byl {0} na objednávky.
        /// </summary>
        public static string DeliveryDashboardEmptyDeliveryBoyStatsDayFormat {
            // One item only; any further arguments are ignored.
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyDeliveryBoyStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tyto dni byly {0} na objednávky.
        /// </summary>
        public static string DeliveryDashboardEmptyDeliveryBoyStatsDaysFormat {
            // One item, like the singular DayFormat text.
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyDeliveryBoyStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes nebylo doručeno žádní objednávky.
        /// </summary>
        public static string DeliveryDashboardEmptyDeliveryBoyStatsToday {
            // No format items, so the text can be shown directly. Formatting it with arguments
            // leaves it unchanged.
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyDeliveryBoyStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera nebylo doručeno žádní objednávky.
        /// </summary>
        public static string DeliveryDashboardEmptyDeliveryBoyStatsYesterday {
            // No format items.
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyDeliveryBoyStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to prázdný vstup v statistice.
        /// </summary>
        public static string DeliveryDashboardEmptyEntryInGraph {
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyEntryInGraph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prázdný vstup &quot;úterý 14&quot; bude v grafu vidět, i když pro tento den nejsou žádné objednávky.
        /// </summary>
        public static string DeliveryDashboardEmptyEntryInGraphTT {
            // The &quot; in the summary is XML escaping in the doc comment. The returned text
            // holds plain double quotes and no format items.
            get {
                return ResourceManager.GetString("DeliveryDashboardEmptyEntryInGraphTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtr pro zobrazení.
        /// </summary>
        public static string DeliveryDashboardFilterTitle {
            get {
                return ResourceManager.GetString("DeliveryDashboardFilterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet objednávek.
        /// </summary>
        public static string DeliveryDashboardOrdersCount {
            get {
                return ResourceManager.GetString("DeliveryDashboardOrdersCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cena za doručení.
        /// </summary>
        public static string DeliveryDashboardOrdersDeliveryPrice {
            get {
                return ResourceManager.GetString("DeliveryDashboardOrdersDeliveryPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cena objednávek.
        /// </summary>
        public static string DeliveryDashboardOrdersPrice {
            get {
                return ResourceManager.GetString("DeliveryDashboardOrdersPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} byla průměrná cena za dodání v zónách {2:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesDelPriceStatsDayFormat {
            // Three items: {0} and {1} bound the range and {2:0.00} is the average. Unlike the
            // "PriceStats" and "Stats" texts, this family has no branch item. The text only
            // formats the value, so a double NaN, as from 0.0 / 0, prints as the culture's NaN
            // symbol rather than as "0.00".
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesDelPriceStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní je průměrná cena za dodání v zónách {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesDelPriceStatsDaysFormat {
            // {0} is the number of days and {1:0.00} the average. For 7 and 85.5 under Czech
            // culture the output reads "Za posledních 7 dní je průměrná cena za dodání v zónách
            // 85,50 Kč."
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesDelPriceStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Průměrná cena za dodání v {0} {1:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesDelPriceStatsFormat {
            // {0} is inserted after "v" with only a space before {1:0.00}, so swapping the two
            // arguments still formats without error. A string in {1} ignores "0.00" and prints
            // unchanged.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesDelPriceStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes je průměrná cena za dodání v zónách {0:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesDelPriceStatsToday {
            // Only one item, {0:0.00}. An integer 40 prints as "40,00" under Czech culture.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesDelPriceStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera byla průměrná cena za dodání v zónách {0:0.00} Kč.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesDelPriceStatsYesterday {
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesDelPriceStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} byla průměrná cena dodání ve zónách {2:0.00} Kč. Průměrná cena dodání v &apos;Delivery&apos; módu na pobočce &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesPriceStatsDayFormat {
            // Four items: range in {0} and {1}, average in {2:0.00}, and {3} inside single quotes.
            // The quotes are part of the text, so an argument that carries its own quotes shows
            // them doubled.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesPriceStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní je průměrná cena dodání ve zónách {1:0.00} Kč. Průměrná cena dodání v &apos;Delivery&apos; módu na pobočce &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesPriceStatsDaysFormat {
            // Three items with the day count first: days, average, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesPriceStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Průměrná cena dodání v {0} {1:0.00} Kč. Průměrná cena dodání v &apos;Delivery&apos; módu na pobočce &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesPriceStatsFormat {
            // Three items: period, average, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesPriceStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes je průměrná cena dodání ve zónách {0:0.00} Kč. Průměrná cena dodání v &apos;Delivery&apos; módu na pobočce &apos;{1}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesPriceStatsToday {
            // Two items, {0:0.00} and {1}. Any further arguments are ignored.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesPriceStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera byla průměrná cena dodání ve zónách {0:0.00} Kč. Průměrná cena dodání v &apos;Delivery&apos; módu na pobočce &apos;{1}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesPriceStatsYesterday {
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesPriceStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} byla průměrná cena za doručení ve zónách {2:0.00} Kč. Statistiky dodání ve &apos;Delivery&apos; módu v provozovně &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesStatsDayFormat {
            // Same four-item layout as the PriceStats DayFormat text. Both families take range,
            // average and branch in this order.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní byla průměrná cena za doručení ve zónách {1:0.00} Kč. Statistiky dodání ve &apos;Delivery&apos; módu v provozovně &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesStatsDaysFormat {
            // Three items: day count, average, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V {0} byla průměrná cena za doručení ve zónách {1:0.00} Kč. Statistiky dodání ve &apos;Delivery&apos; módu v provozovně &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesStatsFormat {
            // Three items: period, average, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes je průměrná cena za doručení ve zónách {0:0.00} Kč. Statistiky dodání ve &apos;Delivery&apos; módu v provozovně &apos;{1}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesStatsToday {
            // Two items: average, then branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera byla průměrná cena za doručení ve zónách {0:0.00} Kč. Statistiky dodání ve &apos;Delivery&apos; módu v provozovně &apos;{1}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekAverageZonesStatsYesterday {
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekAverageZonesStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} dodal {2} objednávek za {3:0.00} Kč. Průměrná cena za dodání v centu {4:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{5}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysDelPriceStatsDayFormat {
            // Six format items, {0} through {5}, so String.Format needs at least six arguments or
            // it throws FormatException. Items {3} and {4} use "0.00": 1234.5 prints as "1234,50"
            // under Czech culture and "1234.50" under invariant culture, with no group separator
            // in either.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysDelPriceStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní dodali {1} objednávek za {2:0.00} Kč. Průměrná cena za dodání v centu {3:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{4}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysDelPriceStatsDaysFormat {
            // The Days variant drops the date range and shifts every index down. {0} is a day
            // count, {1} an order count, {2} and {3} are amounts, and {4} is the quoted branch. An
            // argument list built for the DayFormat text lands in the wrong places here without
            // any exception, because surplus arguments are ignored.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysDelPriceStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V {0} dodal {1} objednávek za {2:0.00} Kč. Průměrná cena za dodání v centu je {3:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{4}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysDelPriceStatsFormat {
            // Five items: {0} is the period, {1} the count, {2:0.00} and {3:0.00} the amounts and
            // {4} the quoted branch. With fewer than five arguments String.Format throws
            // FormatException.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysDelPriceStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes doručili {0} objední za {1:0.00} Kč. Průměrná cena za dodání je {2:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysDelPriceStatsToday {
            // Four items, {0} to {3}, with no date or period item. The "Kč" after each amount is
            // fixed text, so the number format adds no currency sign of its own.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysDelPriceStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera dodali {0} objednávek za {1:0.00} Kč. Průměrná cena za dodání byla {2:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysDelPriceStatsYesterday {
            // Same four-item layout as the Today text, so one argument list serves both; only the
            // wording differs.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysDelPriceStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} dodal {2} objednávek za {3:0.00} Kč. Průměrná cena dodání {4:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{5}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysPriceStatsDayFormat {
            // Same six-item layout as the DelPrice DayFormat text: range in {0} and {1}, count in
            // {2}, amounts in {3} and {4}, branch in {5}. The two families differ only in wording,
            // so one argument list fits both.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysPriceStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní dodali {1} objednávek za {2:0.00} Kč. Průměrná cena dodání {3:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{4}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysPriceStatsDaysFormat {
            // Five items with the day count first, matching the DelPrice DaysFormat layout.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysPriceStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V {0} dodal {1} objednávek za {2:0.00} Kč. Průměrná cena dodání je {3:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{4}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysPriceStatsFormat {
            // Five items: period, count, two amounts and branch, in that order.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysPriceStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes doručili {0} objední za {1:0.00} Kč. Průměrná cena dodání je {2:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysPriceStatsToday {
            // Four items: count, amount, average and branch. Passing the five-item period list
            // here shifts every value by one place without an error.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysPriceStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera dodali {0} objednávek za {1:0.00} Kč. Průměrná cena dodání byla {2:0.00} Kč. Statistiky &apos;Delivery&apos; módu na pobočce &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysPriceStatsYesterday {
            // Same four-item layout as the Today text above.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysPriceStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od {0} do {1} doručovatel doručil {2} objednávek za {3:0.00} Kč. Statistiky provedné doručovatelem ve &apos;Delivery&apos; módu v provozovně &apos;{4}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysStatsDayFormat {
            // Five items: {0} and {1} bound the range, {2} is the count, {3:0.00} the amount and
            // {4} the branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysStatsDayFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Za posledních {0} dní byly doručeny {1} objednávky za {2:0.00} Kč. Statistiky provedné doručovatelem ve &apos;Delivery&apos; módu v provozovně &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysStatsDaysFormat {
            // Four items: day count, order count, amount, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysStatsDaysFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V {0} doručovatel doručil {1} objednávek za {2:0.00} Kč. Statistiky provedené doručovatelem ve &apos;Delivery&apos; módu v provozovně &apos;{3}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysStatsFormat {
            // Four items: period, count, amount, branch.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysStatsFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dnes doručovatel doručil {0} objednávek za {1:0.00} Kč. Statistiky provedené doručovatelem ve &apos;Delivery&apos; módu v provozovně &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysStatsToday {
            // Three items: count, amount, branch. With only two arguments String.Format throws
            // FormatException.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysStatsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Včera doručovatel doručil {0} objednávek za {1:0.00} Kč. Statistiky provedené doručovatelem ve &apos;Delivery&apos; módu v provozovně &apos;{2}&apos;.
        /// </summary>
        public static string DeliveryDashboardWeekDelBoysStatsYesterday {
            // Same three-item layout as the Today text above.
            get {
                return ResourceManager.GetString("DeliveryDashboardWeekDelBoysStatsYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručení.
        /// </summary>
        public static string DeliveryData {
            get {
                return ResourceManager.GetString("DeliveryData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Externí systémy.
        /// </summary>
        public static string DeliveryExternalSystemsSettingsTitle {
            get {
                return ResourceManager.GetString("DeliveryExternalSystemsSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav importu menu.
        /// </summary>
        public static string DeliveryHeroActionsImportMenuState {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsImportMenuState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav importu menu.
        /// </summary>
        public static string DeliveryHeroActionsImportMenuStateTT {
            // Same text as the entry above under a different key; the two are translated
            // independently.
            get {
                return ResourceManager.GetString("DeliveryHeroActionsImportMenuStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log exportu katalogu.
        /// </summary>
        public static string DeliveryHeroActionsLastCatalogImportLogs {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsLastCatalogImportLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přičný stav.
        /// </summary>
        public static string DeliveryHeroActionsLastCatalogImportLogsEmptyResult {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsLastCatalogImportLogsEmptyResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log exportu.
        /// </summary>
        public static string DeliveryHeroActionsShowImportLog {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsShowImportLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazí log exportu katalogu.
        /// </summary>
        public static string DeliveryHeroActionsShowImportLogTT {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsShowImportLogTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log importu menu.
        /// </summary>
        public static string DeliveryHeroActionsShowMenuImportLog {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsShowMenuImportLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobrazí log importu menu.
        /// </summary>
        public static string DeliveryHeroActionsShowMenuImportLogTT {
            get {
                return ResourceManager.GetString("DeliveryHeroActionsShowMenuImportLogTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustavit.
        /// </summary>
        public static string DeliveryHeroDifferenceToMinimum {
            get {
                return ResourceManager.GetString("DeliveryHeroDifferenceToMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prostředí: {0}.
        /// </summary>
        public static string DeliveryHeroEnviromentNameFormat {
            // One item, and any string works as {0}. With the text of the next property it reads
            // "Prostředí: Produkční".
            get {
                return ResourceManager.GetString("DeliveryHeroEnviromentNameFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Produkční.
        /// </summary>
        public static string DeliveryHeroEnviromentNamePROD1 {
            get {
                return ResourceManager.GetString("DeliveryHeroEnviromentNamePROD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prosemměný.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateDone {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prosemměný. Obsahuje některé chyby k zaslání.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateDoneWithErrors {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateDoneWithErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výpadek.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateFailed {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Probíhá export.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateInProgress {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodáno.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateOk {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Čeká na export.
        /// </summary>
        public static string DeliveryHeroExportCatalogStateSubmitted {
            get {
                return ResourceManager.GetString("DeliveryHeroExportCatalogStateSubmitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přímá integrace.
        /// </summary>
        public static string DeliveryHeroIntegrationTypeDirectIntegration {
            get {
                return ResourceManager.GetString("DeliveryHeroIntegrationTypeDirectIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přímá integrace.
        /// </summary>
        public static string DeliveryHeroIntegrationTypeDirectIntegrationTT {
            get {
                return ResourceManager.GetString("DeliveryHeroIntegrationTypeDirectIntegrationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepřímá integrace.
        /// </summary>
        public static string DeliveryHeroIntegrationTypeIndirectIntegration {
            get {
                return ResourceManager.GetString("DeliveryHeroIntegrationTypeIndirectIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepřímá integrace.
        /// </summary>
        public static string DeliveryHeroIntegrationTypeIndirectIntegrationTT {
            get {
                return ResourceManager.GetString("DeliveryHeroIntegrationTypeIndirectIntegrationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat provozovnu.
        /// </summary>
        public static string DeliveryHeroLocationsSettingsAddLocation {
            get {
                return ResourceManager.GetString("DeliveryHeroLocationsSettingsAddLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chcete přidat novou provozovnu ?.
        /// </summary>
        public static string DeliveryHeroLocationsSettingsAddLocationQ {
            get {
                return ResourceManager.GetString("DeliveryHeroLocationsSettingsAddLocationQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Přidat novou provozovnu.
        /// </summary>
        public static string DeliveryHeroLocationsSettingsAddLocationTT {
            get {
                return ResourceManager.GetString("DeliveryHeroLocationsSettingsAddLocationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplatek za obsluhu.
        /// </summary>
        public static string DeliveryHeroServiceChargeRecName {
            get {
                return ResourceManager.GetString("DeliveryHeroServiceChargeRecName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kód řetězce.
        /// </summary>
        public static string DeliveryHeroSettingsChainCode {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsChainCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váš přiřazený kód řetězce.
        /// </summary>
        public static string DeliveryHeroSettingsChainCodeTT {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsChainCodeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výchozí poplatek za obsluhu.
        /// </summary>
        public static string DeliveryHeroSettingsDefaultServiceChargeGoods {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsDefaultServiceChargeGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import služby Delivery Hero.
        /// </summary>
        public static string DeliveryHeroSettingsDefaultServiceChargeGoodsImport {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsDefaultServiceChargeGoodsImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportovat menu Datového Hero.
        /// </summary>
        public static string DeliveryHeroSettingsDefaultServiceChargeGoodsImportTT {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsDefaultServiceChargeGoodsImportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vy vyzvali pro přidání položek pro menu z Delivery Hero. Každá položka musí existovat v gridu &apos;Skladová jednotka&apos; v sekci &apos;jenetké&apos;.
        /// </summary>
        public static string DeliveryHeroSettingsDefaultServiceChargeGoodsTT {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsDefaultServiceChargeGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadaný menový duplicitní ID.
        /// </summary>
        public static string DeliveryHeroSettingsDupliciteIdError {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsDupliciteIdError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proměnlivé.
        /// </summary>
        public static string DeliveryHeroSettingsEnviroment {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsEnviroment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virable.
        /// </summary>
        public static string DeliveryHeroSettingsEnviromentTT {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsEnviromentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ integrace.
        /// </summary>
        public static string DeliveryHeroSettingsIntegrationType {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsIntegrationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ integrace.
        /// </summary>
        public static string DeliveryHeroSettingsIntegrationTypeTT {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsIntegrationTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID provozovny.
        /// </summary>
        public static string DeliveryHeroSettingsVenueId {
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsVenueId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokud je prázdní, tak ID provozovny je &apos;WEBAPI_{IČO}_{kód pobočky}&apos;.
        /// </summary>
        public static string DeliveryHeroSettingsVenueIdTT {
            // This text contains literal braces around two field names, so it must be shown as it
            // is. Passing it to String.Format as a format string throws FormatException, because
            // the text inside those braces is not a numeric index.
            get {
                return ResourceManager.GetString("DeliveryHeroSettingsVenueIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukázat všechny kategorie.
        /// </summary>
        public static string DeliveryMenuCategoriesShowAllCategoriesTT {
            get {
                return ResourceManager.GetString("DeliveryMenuCategoriesShowAllCategoriesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze zboží v nabídce.
        /// </summary>
        public static string DeliveryOnlyAllGoods {
            get {
                return ResourceManager.GetString("DeliveryOnlyAllGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze zboží v nabídce.
        /// </summary>
        public static string DeliveryOnlyAllGoodsInfoLink {
            get {
                return ResourceManager.GetString("DeliveryOnlyAllGoodsInfoLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktualizuje stav dostupnosti zboží v &apos;Delivery&apos; módu.
        /// </summary>
        public static string DeliveryOnlyAllGoodsInfoLinkTT {
            get {
                return ResourceManager.GetString("DeliveryOnlyAllGoodsInfoLinkTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží z pobočky nemohlo být exportováno, aktuálně není dostupné.
        /// </summary>
        public static string DeliveryOnlyAllGoodsNotText {
            get {
                return ResourceManager.GetString("DeliveryOnlyAllGoodsNotText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zboží z pobočky bylo exportováno.
        /// </summary>
        public static string DeliveryOnlyAllGoodsText {
            get {
                return ResourceManager.GetString("DeliveryOnlyAllGoodsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze nedoplněné.
        /// </summary>
        public static string DeliveryOnlyComplete {
            get {
                return ResourceManager.GetString("DeliveryOnlyComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pouze doplněné.
        /// </summary>
        public static string DeliveryOnlyCompleteNot {
            get {
                return ResourceManager.GetString("DeliveryOnlyCompleteNot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objednávka je &apos;Delivery&apos;.
        /// </summary>
        public static string DeliveryPaperItemOrderIsDelivery {
            get {
                return ResourceManager.GetString("DeliveryPaperItemOrderIsDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zpracovane.
        /// </summary>
        public static string DeliveryPaperItemProcessedText {
            get {
                return ResourceManager.GetString("DeliveryPaperItemProcessedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Predvolená pokladna.
        /// </summary>
        public static string DeliveryRoomCashRegister {
            get {
                return ResourceManager.GetString("DeliveryRoomCashRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doručení.
        /// </summary>
        public static string DeliveryRoomCashRegisterPrefix {
            get {
                // Same Czech text as DeliveryData, but the two keys are separate entries, so
                // editing one translation leaves the other unchanged.
                return ResourceManager.GetString("DeliveryRoomCashRegisterPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodnota předvolené platby.
        /// </summary>
        public static string DeliveryRoomPayPapersByPreselected {
            get {
                return ResourceManager.GetString("DeliveryRoomPayPapersByPreselected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Záloha.
        /// </summary>
        public static string Deposit {
            get {
                return ResourceManager.GetString("Deposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popis.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skupiny pro transfer.
        /// </summary>
        public static string DestGroups {
            get {
                return ResourceManager.GetString("DestGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odpojit.
        /// </summary>
        public static string Detach {
            get {
                return ResourceManager.GetString("Detach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odpojit důkladně.
        /// </summary>
        public static string DetachPaper {
            get {
                return ResourceManager.GetString("DetachPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detaily.
        /// </summary>
        public static string DetailsCommand {
            get {
                return ResourceManager.GetString("DetailsCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detaily z tabulky.
        /// </summary>
        public static string DetailsEntryFromTable {
            get {
                return ResourceManager.GetString("DetailsEntryFromTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zařízení.
        /// </summary>
        public static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elektronický zařízení.
        /// </summary>
        public static string DeviceConnectionTypeElectronicDevice {
            get {
                return ResourceManager.GetString("DeviceConnectionTypeElectronicDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příprava zařízení.
        /// </summary>
        public static string DeviceConnectionTypePrepareDevice {
            get {
                return ResourceManager.GetString("DeviceConnectionTypePrepareDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Připojení SAR.
        /// </summary>
        public static string DeviceConnectionTypeSARConnection {
            get {
                return ResourceManager.GetString("DeviceConnectionTypeSARConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtuální zařízení.
        /// </summary>
        public static string DeviceConnectionTypeVirtualDevice {
            get {
                return ResourceManager.GetString("DeviceConnectionTypeVirtualDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status zařízení.
        /// </summary>
        public static string DeviceStatus {
            get {
                return ResourceManager.GetString("DeviceStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DIČ.
        /// </summary>
        public static string Dic {
            get {
                return ResourceManager.GetString("Dic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozdíl.
        /// </summary>
        public static string Difference {
            get {
                return ResourceManager.GetString("Difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytváření účtovacích dokladů je uzavřeno na tomto pracovišti.
        /// </summary>
        public static string DisabledCreateFinPapers {
            get {
                return ResourceManager.GetString("DisabledCreateFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytváření prodejů je uzavřeno na tomto pracovišti.
        /// </summary>
        public static string DisabledCreateOrders {
            get {
                return ResourceManager.GetString("DisabledCreateOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vytváření plateb je uzavřeno na tomto pracovišti.
        /// </summary>
        public static string DisabledCreatePayments {
            get {
                return ResourceManager.GetString("DisabledCreatePayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleva.
        /// </summary>
        public static string Discount {
            get {
                return ResourceManager.GetString("Discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleva od staré ceny.
        /// </summary>
        public static string DiscountFromOldPrice {
            get {
                return ResourceManager.GetString("DiscountFromOldPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleva od staré ceny (bez DPH(s)).
        /// </summary>
        public static string DiscountFromOldPriceDphToolTip {
            // The parentheses and "%" characters in these discount texts are plain text. They are
            // not format items and need no escaping.
            get {
                return ResourceManager.GetString("DiscountFromOldPriceDphToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastaví slevu od staré ceny.
        /// </summary>
        public static string DiscountFromOldPriceToolTip {
            get {
                return ResourceManager.GetString("DiscountFromOldPriceToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleva %.
        /// </summary>
        public static string DiscountPercent {
            get {
                return ResourceManager.GetString("DiscountPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastaví slevu v %.
        /// </summary>
        public static string DiscountToolTip {
            get {
                return ResourceManager.GetString("DiscountToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seskupovat.
        /// </summary>
        public static string DisplayPaperRecordsGroupingTypeGroupInPaper {
            get {
                return ResourceManager.GetString("DisplayPaperRecordsGroupingTypeGroupInPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nezobrazovat.
        /// </summary>
        public static string DisplayPaperRecordsGroupingTypeNone {
            get {
                return ResourceManager.GetString("DisplayPaperRecordsGroupingTypeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozdělit.
        /// </summary>
        public static string DisplayPaperRecordsGroupingTypeSplitPaper {
            get {
                return ResourceManager.GetString("DisplayPaperRecordsGroupingTypeSplitPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dostupnost množství pro více skladů.
        /// </summary>
        public static string DisponibleQuantityTT {
            get {
                return ResourceManager.GetString("DisponibleQuantityTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storno.
        /// </summary>
        public static string DocumentCancel {
            get {
                return ResourceManager.GetString("DocumentCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smlouva.
        /// </summary>
        public static string DocumentContract {
            get {
                return ResourceManager.GetString("DocumentContract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodaní.
        /// </summary>
        public static string DocumentDeliveryList {
            get {
                return ResourceManager.GetString("DocumentDeliveryList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interní objednávka.
        /// </summary>
        public static string DocumentInternalOrder {
            get {
                return ResourceManager.GetString("DocumentInternalOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faktura.
        /// </summary>
        public static string DocumentInvoice {
            get {
                return ResourceManager.GetString("DocumentInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proformafaktura.
        /// </summary>
        public static string DocumentInvoiceProforma {
            get {
                return ResourceManager.GetString("DocumentInvoiceProforma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dobropis.
        /// </summary>
        public static string DocumentInvoiceReturn {
            get {
                return ResourceManager.GetString("DocumentInvoiceReturn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výpůjčka.
        /// </summary>
        public static string DocumentLoanStaf {
            get {
                return ResourceManager.GetString("DocumentLoanStaf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nabídka.
        /// </summary>
        public static string DocumentOffer {
            get {
                return ResourceManager.GetString("DocumentOffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objednávka.
        /// </summary>
        public static string DocumentOrder {
            get {
                return ResourceManager.GetString("DocumentOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Realizace.
        /// </summary>
        public static string DocumentReceipt {
            get {
                return ResourceManager.GetString("DocumentReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opravy.
        /// </summary>
        public static string DocumentRepair {
            get {
                return ResourceManager.GetString("DocumentRepair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Příjemka.
        /// </summary>
        public static string DocumentStoreIncome {
            get {
                return ResourceManager.GetString("DocumentStoreIncome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výdejka.
        /// </summary>
        public static string DocumentStoreOutcome {
            get {
                return ResourceManager.GetString("DocumentStoreOutcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Není definována domácí měna.
        /// </summary>
        public static string DomesticCurrencyNotExist {
            get {
                return ResourceManager.GetString("DomesticCurrencyNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neukládat facturační profil zákazníka.
        /// </summary>
        public static string DontSavePersonProfilToolTip {
            get {
                return ResourceManager.GetString("DontSavePersonProfilToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Api Url.
        /// </summary>
        public static string DotyPayConfigEditCloudApi {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudApi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Api Url (zadejte bez &apos;https&apos;).
        /// </summary>
        public static string DotyPayConfigEditCloudApiTT {
            // The returned text only asks the user to leave out the scheme. The property does not
            // alter whatever is entered.
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudApiTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud Ident.
        /// </summary>
        public static string DotyPayConfigEditCloudIdent {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud Ident.
        /// </summary>
        public static string DotyPayConfigEditCloudIdentTT {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudIdentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud Url.
        /// </summary>
        public static string DotyPayConfigEditCloudUrl {
            get {
                return ResourceManager.GetString("DotyPayConfigEditCloudUrl", resourceCulture);
            }
        }
    }
}
