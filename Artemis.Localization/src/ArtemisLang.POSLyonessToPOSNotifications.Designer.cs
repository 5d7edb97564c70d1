namespace Artemis.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Started sync to Lyoness.
        /// </summary>
        public static string POSLyonessReportSendingToLyonessWasStarted {
            get {
                return ResourceManager.GetString("POSLyonessReportSendingToLyonessWasStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finish loyalty paper now.
        /// </summary>
        public static string POSLyonessReportSendPostponeLoyalityPapersNow {
            get {
                return ResourceManager.GetString("POSLyonessReportSendPostponeLoyalityPapersNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant completion of a loyalty voucher indicated as incomplete by a guest before payment.
        /// </summary>
        public static string POSLyonessReportSendPostponeLoyalityPapersNowTT {
            get {
                return ResourceManager.GetString("POSLyonessReportSendPostponeLoyalityPapersNowTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Following bills have not sent to Lyoness, because guest no specified their membership before payment!.
        /// </summary>
        public static string POSLyonessReportSystemHasNotSyncedLoyalityPapers {
            get {
                return ResourceManager.GetString("POSLyonessReportSystemHasNotSyncedLoyalityPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of loyalty payment vouchers that have not been sent to Lyoness or loyalty payment vouchers that have been sent to Lyoness and their sending has been restricted.
        /// </summary>
        public static string POSLyonessReportTT {
            get {
                return ResourceManager.GetString("POSLyonessReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager logs.
        /// </summary>
        public static string POSManagerLogs {
            get {
                return ResourceManager.GetString("POSManagerLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No logs found.
        /// </summary>
        public static string POSManagerLogsAnyLogs {
            get {
                return ResourceManager.GetString("POSManagerLogsAnyLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device code.
        /// </summary>
        public static string POSManagerLogsDeviceCode {
            get {
                return ResourceManager.GetString("POSManagerLogsDeviceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string POSManagerLogsMessage {
            get {
                return ResourceManager.GetString("POSManagerLogsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh logs.
        /// </summary>
        public static string POSManagerLogsRefreshLogsTitle {
            get {
                return ResourceManager.GetString("POSManagerLogsRefreshLogsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string POSManagerLogsTime {
            get {
                return ResourceManager.GetString("POSManagerLogsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager logs is the same logs, as this application writes on debug rewritable and WebDevicesLog writes files.
        /// </summary>
        public static string POSManagerLogsTT {
            get {
                return ResourceManager.GetString("POSManagerLogsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device user agent.
        /// </summary>
        public static string POSManagerLogsUserAgent {
            get {
                return ResourceManager.GetString("POSManagerLogsUserAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing agreement to damage to a document logo.
        /// </summary>
        public static string POSMarketingAgreementDefaultText {
            get {
                return ResourceManager.GetString("POSMarketingAgreementDefaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reklamní souhlas.
        /// </summary>
        public static string POSMarketingAgreementDefaultTextCZ {
            get {
                return ResourceManager.GetString("POSMarketingAgreementDefaultTextCZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing agreement.
        /// </summary>
        public static string POSMarketingAgreementDefaultTitle {
            get {
                return ResourceManager.GetString("POSMarketingAgreementDefaultTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reklamní souhlas.
        /// </summary>
        public static string POSMarketingAgreementDefaultTitleCZ {
            get {
                return ResourceManager.GetString("POSMarketingAgreementDefaultTitleCZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agree.
        /// </summary>
        public static string POSMarketingAgreementDefaultTitleShort {
            get {
                return ResourceManager.GetString("POSMarketingAgreementDefaultTitleShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount of order for selected way of payment.
        /// </summary>
        public static string POSMaximalOrderPriceForPayment {
            get {
                return ResourceManager.GetString("POSMaximalOrderPriceForPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount of order for selected way of package.
        /// </summary>
        public static string POSMaximalOrderPriceForTransport {
            get {
                return ResourceManager.GetString("POSMaximalOrderPriceForTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto switching pages.
        /// </summary>
        public static string POSMenuDisplaySettingsAutoSliedPages {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsAutoSliedPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time in seconds after switching to next page, if there are multiple pages. (default 10 sec.).
        /// </summary>
        public static string POSMenuDisplaySettingsAutoSliedPagesTimeout {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsAutoSliedPagesTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time in seconds.
        /// </summary>
        public static string POSMenuDisplaySettingsAutoSliedPagesTimeoutTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsAutoSliedPagesTimeoutTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print menu with sliding pages, if set to zero, then the presentation slides will without time switching and you must manually switch the slides. (default 10 sec.).
        /// </summary>
        public static string POSMenuDisplaySettingsAutoSliedPagesTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsAutoSliedPagesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category font color.
        /// </summary>
        public static string POSMenuDisplaySettingsCategoryFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsCategoryFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category font size.
        /// </summary>
        public static string POSMenuDisplaySettingsCategoryFontSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsCategoryFontSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu category.
        /// </summary>
        public static string POSMenuDisplaySettingsCategoryPart {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsCategoryPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show or hide menu category.
        /// </summary>
        public static string POSMenuDisplaySettingsCategoryPartTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsCategoryPartTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily menu settings.
        /// </summary>
        public static string POSMenuDisplaySettingsDailyMenu {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsDailyMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings the daily menu.
        /// </summary>
        public static string POSMenuDisplaySettingsDailyMenuTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsDailyMenuTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer background color.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterBgColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterBgColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer font color.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer font size.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterFontSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterFontSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPart {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show footer.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartShow {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show date.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartShowDate {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartShowDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show time.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartShowDateTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartShowDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show footer info like restaurant name or address.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartShowTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartShowTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer title.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartTitle {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define a text for the footer area.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartTitleTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure the footer area. If the area is shown, footer contains of restaurent&apos;s name or restaurant&apos;s address (if set) or only the time and/or date.
        /// </summary>
        public static string POSMenuDisplaySettingsFooterPartTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsFooterPartTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header background color.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderBgColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderBgColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header font color.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header font size.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderFontSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderFontSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPart {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show header.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartShow {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show date.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartShowDate {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartShowDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show time.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartShowDateTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartShowDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show header info like restaurant name or address.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartShowTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartShowTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header title.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartTitle {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defines text for the header area.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartTitleTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header settings. If the header area is visible, it can include the restaurant name or a restaurant&apos;s address (if set), or only time and/or date.
        /// </summary>
        public static string POSMenuDisplaySettingsHeaderPartTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsHeaderPartTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background settings.
        /// </summary>
        public static string POSMenuDisplaySettingsMainBackground {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMainBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background color.
        /// </summary>
        public static string POSMenuDisplaySettingsMainBackgroundBgCol {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMainBackgroundBgCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defines background color for menu area.
        /// </summary>
        public static string POSMenuDisplaySettingsMainBackgroundBgColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMainBackgroundBgColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background image.
        /// </summary>
        public static string POSMenuDisplaySettingsMainBackgroundImage {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMainBackgroundImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defines how the menu background is printed.
        /// </summary>
        public static string POSMenuDisplaySettingsMainBackgroundTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMainBackgroundTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source of menu data.
        /// </summary>
        public static string POSMenuDisplaySettingsMenuSource {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMenuSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restaurant - menu is TEST, or is real.
        /// </summary>
        public static string POSMenuDisplaySettingsMenuSourceTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsMenuSourceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users page.
        /// </summary>
        public static string POSMenuDisplaySettingsPageUsers {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsPageUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing a staff list instead of a menu.
        /// </summary>
        public static string POSMenuDisplaySettingsPageUsersTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsPageUsersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu item price.
        /// </summary>
        public static string POSMenuDisplaySettingsPricePart {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsPricePart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define how display the menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsPricePartTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsPricePartTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu item.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordPart {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define how display the menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordPartTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordPartTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount font color.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsDiscountFontCol {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsDiscountFontCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define color for discount on menu item.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsDiscountFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsDiscountFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font color.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font size.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsFontSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsFontSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font color.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsPriceFontColTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsPriceFontColTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font size.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsPriceFontSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsPriceFontSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separator size.
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsSepSize {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsSepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size of line between items (number = mm, percent = %).
        /// </summary>
        public static string POSMenuDisplaySettingsRecordsSepSizeTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsRecordsSepSizeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show allergens.
        /// </summary>
        public static string POSMenuDisplaySettingsShowAllergens {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowAllergens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows allergens of menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsShowAllergensTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowAllergensTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show menu items code.
        /// </summary>
        public static string POSMenuDisplaySettingsShowMenuItemNo {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowMenuItemNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows codes of menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsShowMenuItemNoTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowMenuItemNoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show menu items price.
        /// </summary>
        public static string POSMenuDisplaySettingsShowPrice {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show prices for menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsShowPriceTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show separator between menu item.
        /// </summary>
        public static string POSMenuDisplaySettingsShowRecordsSeparator {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowRecordsSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show line between menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsShowRecordsSeparatorTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowRecordsSeparatorTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show menu items weight or content.
        /// </summary>
        public static string POSMenuDisplaySettingsShowWeightOrContent {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowWeightOrContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows weight or content of menu items.
        /// </summary>
        public static string POSMenuDisplaySettingsShowWeightOrContentTT {
            get {
                return ResourceManager.GetString("POSMenuDisplaySettingsShowWeightOrContentTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string POSMenuExportTypeDefault {
            get {
                return ResourceManager.GetString("POSMenuExportTypeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu data element in the default format.
        /// </summary>
        public static string POSMenuExportTypeDefaultTT {
            get {
                return ResourceManager.GetString("POSMenuExportTypeDefaultTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menucka Cz.
        /// </summary>
        public static string POSMenuExportTypeMenuckaCz {
            get {
                return ResourceManager.GetString("POSMenuExportTypeMenuckaCz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu data element for Menucka Cz application.
        /// </summary>
        public static string POSMenuExportTypeMenuckaCzTT {
            get {
                return ResourceManager.GetString("POSMenuExportTypeMenuckaCzTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menucka Sk.
        /// </summary>
        public static string POSMenuExportTypeMenuckaSk {
            get {
                return ResourceManager.GetString("POSMenuExportTypeMenuckaSk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu data element for Menucka Sk application.
        /// </summary>
        public static string POSMenuExportTypeMenuckaSkTT {
            get {
                return ResourceManager.GetString("POSMenuExportTypeMenuckaSkTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum amount of order for selected way of payment.
        /// </summary>
        public static string POSMinimalOrderPriceForPayment {
            get {
                return ResourceManager.GetString("POSMinimalOrderPriceForPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum amount of order for selected way of package.
        /// </summary>
        public static string POSMinimalOrderPriceForTransport {
            get {
                return ResourceManager.GetString("POSMinimalOrderPriceForTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel order.
        /// </summary>
        public static string POSMktPaperCancelCustomerOrder {
            get {
                return ResourceManager.GetString("POSMktPaperCancelCustomerOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ask for cancel.
        /// </summary>
        public static string POSMktPaperCancelCustomerOrderQ {
            get {
                return ResourceManager.GetString("POSMktPaperCancelCustomerOrderQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want cancel order?.
        /// </summary>
        public static string POSMktPaperCancelCustomerOrderText {
            get {
                return ResourceManager.GetString("POSMktPaperCancelCustomerOrderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel order.
        /// </summary>
        public static string POSMktPaperCancelCustomerOrderTitle {
            get {
                return ResourceManager.GetString("POSMktPaperCancelCustomerOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel order
        ///        If you want cancel order, please click to the &quot;Cancel order&quot; button!.
        /// </summary>
        public static string POSMktPaperCancelCustomerOrderTT {
            get {
                return ResourceManager.GetString("POSMktPaperCancelCustomerOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel order..
        /// </summary>
        public static string POSMktPaperCancelPublicStateName {
            get {
                return ResourceManager.GetString("POSMktPaperCancelPublicStateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Claim order.
        /// </summary>
        public static string POSMktPaperClaimCustomerOrder {
            get {
                return ResourceManager.GetString("POSMktPaperClaimCustomerOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please, wait! We claim your order. Thanks.
        /// </summary>
        public static string POSMktPaperClaimCustomerOrderText {
            get {
                return ResourceManager.GetString("POSMktPaperClaimCustomerOrderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Claim order.
        /// </summary>
        public static string POSMktPaperClaimCustomerOrderTitle {
            get {
                return ResourceManager.GetString("POSMktPaperClaimCustomerOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Claim order
        ///        Swiss order was claim.
        ///        If your order disappears, but it was not processed, your order was ignored.
        ///        Note, marked order is yours. Your order must contents list marking items (try clear browsers cache). This order is unpaid, so is unprepared. After preparing order, this&apos;s mark will disappear.
        ///        Please, wait! We claim your order..
        /// </summary>
        public static string POSMktPaperClaimCustomerOrderTT {
            get {
                return ResourceManager.GetString("POSMktPaperClaimCustomerOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note to order.
        /// </summary>
        public static string POsMktPaperCustomerOrderNoteTitle {
            get {
                return ResourceManager.GetString("POsMktPaperCustomerOrderNoteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order state from viewpoint of item states in the order.
        /// </summary>
        public static string POSMktPaperPaperStateTT {
            get {
                return ResourceManager.GetString("POSMktPaperPaperStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order have partly been paid.
        /// </summary>
        public static string POSMktPaperPartlyPayedOrder {
            get {
                return ResourceManager.GetString("POSMktPaperPartlyPayedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order have been paid.
        /// </summary>
        public static string POSMktPaperPayedOrder {
            get {
                return ResourceManager.GetString("POSMktPaperPayedOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order paid.
        /// </summary>
        public static string POSMktPaperPublicOrderPrepayedOrderShortDesc {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderPrepayedOrderShortDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has been processed and now we prepare your package. Thank you.
        ///Please come collect your order..
        /// </summary>
        public static string POSMktPaperPublicOrderStateClosedPreparingTransportDeliveryText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateClosedPreparingTransportDeliveryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has been processed and now we prepare your package. Thank you.
        ///Please come collect your order.
        ///        Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateClosedText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateClosedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terrific. Your order has been processed, the delivery is determined.
        ///        Our courier will bring your products shortly..
        /// </summary>
        public static string POSMktPaperPublicOrderStateClosedTransportDeliveryText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateClosedTransportDeliveryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order has been processed and paid. You can collect your package..
        /// </summary>
        public static string POSMktPaperPublicOrderStateClosedTransportPersonalText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateClosedTransportPersonalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have added an article in the order, but this article has not been reviewed yet. Please wait for confirmation. Thank you. 
        ///To new adding an item to your order is necessary to scan QR code again.
        ///        Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateOpenIsCheckedText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateOpenIsCheckedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have added an article in the order, but this article has not been reviewed yet. Please wait for confirmation. Thank you. 
        ///To new adding an item to your order is necessary to scan QR code again.
        ///        Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateOpenNotProductionText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateOpenNotProductionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has not yet been processed.
        ///Please wait for the process. Duration of processing and collection is approximately .
        ///You will be noticed after preparing order.
        ///Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateOpenText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateOpenText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order has been processed and now is dativery prepared. Please come collect your order.
        ///        Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedDetailShortText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedDetailShortText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has been processed and now is delivery prepared. Please wait for delivery.
        ///Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedDetailText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has been processed and paid..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The order has been processed and now is dativery prepared. Please come collect your order.
        ///        Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedTransportPersonalDetailShortText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedTransportPersonalDetailShortText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order has been processed and now is delivery prepared. Please come collect your order.
        ///Thank you..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedTransportPersonalDetailText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedTransportPersonalDetailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You wish to order for personal pickup (at the counter of the establishment).
        ///You will be noticed when is your order done..
        /// </summary>
        public static string POSMktPaperPublicOrderStateProcessedTransportPersonalText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateProcessedTransportPersonalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Somehow your order fail to be processed. Please ask staff to revise..
        /// </summary>
        public static string POSMktPaperPublicOrderStateRejectedText {
            get {
                return ResourceManager.GetString("POSMktPaperPublicOrderStateRejectedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add person.
        /// </summary>
        public static string POSMobileAddPersonToPaper {
            get {
                return ResourceManager.GetString("POSMobileAddPersonToPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AI report was success instaled.
        /// </summary>
        public static string POSMobileAIReportWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobileAIReportWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device PosMobileAjax control is no comparability. Please refresh app and reinstall service..
        /// </summary>
        public static string POSMobileAjaxControlVersionError {
            get {
                return ResourceManager.GetString("POSMobileAjaxControlVersionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh app.
        /// </summary>
        public static string POSMobileAjaxControlVersionErrorRefresh {
            get {
                return ResourceManager.GetString("POSMobileAjaxControlVersionErrorRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie is disabled in device and posMobile canot authenticate over device ID. Please enable cookie for this site. (to browser config add this site - its POS Mobile site to white list)..
        /// </summary>
        public static string POSMobileAjaxEnableCookieError {
            get {
                return ResourceManager.GetString("POSMobileAjaxEnableCookieError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cookie is disabled in device and posMobile canot authenticate over device ID. In iframe site it&apos;s a standart policy in browser. To enabled cookie please try open this site  on browser not on device (POSMobile icon is only app - shortcut).  POSMobile is device application..
        /// </summary>
        public static string POSMobileAjaxEnableCookieIframeError {
            get {
                return ResourceManager.GetString("POSMobileAjaxEnableCookieIframeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application type was change from {0}  to  {1}.
        /// </summary>
        public static string POSMobileApplicationTypeWasChanged {
            get {
                return ResourceManager.GetString("POSMobileApplicationTypeWasChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buffet service  system links to local branch was  success instaled.
        /// </summary>
        public static string POSMobileBuffetWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobileBuffetWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery service  system links to local branch was  success instaled.
        /// </summary>
        public static string POSMobileDeliveryWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobileDeliveryWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  More about payment methods in POSMobile.
        /// </summary>
        public static string POSMobileFunctionsPaymentsLink {
            get {
                return ResourceManager.GetString("POSMobileFunctionsPaymentsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to expand information.
        /// </summary>
        public static string POSMobileMoreInformationLink {
            get {
                return ResourceManager.GetString("POSMobileMoreInformationLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline POSMobile is available in LAN runtime configuration only (at system creation) , otherwise application make requests to server.
        /// </summary>
        public static string POSMobileOffline {
            get {
                return ResourceManager.GetString("POSMobileOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function online devices was disabled.
        /// </summary>
        public static string POSMobileOnlineDevicesWasDisabled {
            get {
                return ResourceManager.GetString("POSMobileOnlineDevicesWasDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function online devices was enabled.
        /// </summary>
        public static string POSMobileOnlineDevicesWasEnabled {
            get {
                return ResourceManager.GetString("POSMobileOnlineDevicesWasEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostInstall was success.
        /// </summary>
        public static string POSMobilePostInstallSuccess {
            get {
                return ResourceManager.GetString("POSMobilePostInstallSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepare service was  success instaled.
        /// </summary>
        public static string POSMobilePrepareDIsplayWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobilePrepareDIsplayWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string POSMobileSettings {
            get {
                return ResourceManager.GetString("POSMobileSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string POSMobileSettingsDefaultPropsGroupName {
            get {
                return ResourceManager.GetString("POSMobileSettingsDefaultPropsGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device settings.
        /// </summary>
        public static string POSMobileSettingsTT {
            get {
                return ResourceManager.GetString("POSMobileSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store service  system links to local branch was  success instaled.
        /// </summary>
        public static string POSMobileStoreWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobileStoreWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Takeaway service  system links to local branch was  success instaled.
        /// </summary>
        public static string POSMobileTakeawayWasSuccessInstaled {
            get {
                return ResourceManager.GetString("POSMobileTakeawayWasSuccessInstaled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No paymeny kind seleced.
        /// </summary>
        public static string POSNoSelectedPaymentKind {
            get {
                return ResourceManager.GetString("POSNoSelectedPaymentKind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No bill no was marked to merge.
        /// </summary>
        public static string POSNoSelectPaperToMerge {
            get {
                return ResourceManager.GetString("POSNoSelectPaperToMerge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No selected items to move..
        /// </summary>
        public static string POSNoSelectPaperToMove {
            get {
                return ResourceManager.GetString("POSNoSelectPaperToMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add note.
        /// </summary>
        public static string POSNoteSuggestionsShowTextarea {
            get {
                return ResourceManager.GetString("POSNoteSuggestionsShowTextarea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show image.
        /// </summary>
        public static string POSNotficationManagerCustomerUploadImageChange {
            get {
                return ResourceManager.GetString("POSNotficationManagerCustomerUploadImageChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload image.
        /// </summary>
        public static string POSNotficationManagerCustomerUploadImageUpload {
            get {
                return ResourceManager.GetString("POSNotficationManagerCustomerUploadImageUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receive image.
        /// </summary>
        public static string POSNotificationCustomerUploadImageToGoodsWithImage {
            get {
                return ResourceManager.GetString("POSNotificationCustomerUploadImageToGoodsWithImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore and block.
        /// </summary>
        public static string POSNotificationIgnoreTaskAndBlockDevice {
            get {
                return ResourceManager.GetString("POSNotificationIgnoreTaskAndBlockDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore (reject) this task and block this device. (this functionality can modify manager access in Config), (for example, you async task with server).
        /// </summary>
        public static string POSNotificationIgnoreTaskAndBlockDeviceTT {
            get {
                return ResourceManager.GetString("POSNotificationIgnoreTaskAndBlockDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add/Change image.
        /// </summary>
        public static string POSNotificationManagerAddImageToGoods {
            get {
                return ResourceManager.GetString("POSNotificationManagerAddImageToGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add/Change image.
        /// </summary>
        public static string POSNotificationManagerAddImageToRecord {
            get {
                return ResourceManager.GetString("POSNotificationManagerAddImageToRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string POSNotificationManagerClosedStateEng {
            get {
                return ResourceManager.GetString("POSNotificationManagerClosedStateEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        public static string POSNotificationManagerConfirmOrder {
            get {
                return ResourceManager.GetString("POSNotificationManagerConfirmOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string POSNotificationManagerDoneNotification {
            get {
                return ResourceManager.GetString("POSNotificationManagerDoneNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string POSNotificationManagerDoneOrder {
            get {
                return ResourceManager.GetString("POSNotificationManagerDoneOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string POSNotificationManagerDoneStateEng {
            get {
                return ResourceManager.GetString("POSNotificationManagerDoneStateEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignored.
        /// </summary>
        public static string POSNotificationManagerIgnoredStateEng {
            get {
                return ResourceManager.GetString("POSNotificationManagerIgnoredStateEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore payment web transaction.
        /// </summary>
        public static string POSNotificationManagerIgnoreOrderWithPayment {
            get {
                return ResourceManager.GetString("POSNotificationManagerIgnoreOrderWithPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string POSNotificationManagerNewStateEng {
            get {
                return ResourceManager.GetString("POSNotificationManagerNewStateEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From pos.
        /// </summary>
        public static string POSNotificationManagerPrecessedState {
            get {
                return ResourceManager.GetString("POSNotificationManagerPrecessedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected.
        /// </summary>
        public static string POSNotificationManagerRejectedState {
            get {
                return ResourceManager.GetString("POSNotificationManagerRejectedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string POSNotificationManagerRemovemOrder {
            get {
                return ResourceManager.GetString("POSNotificationManagerRemovemOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string POSNotificationManagerRemoveNotification {
            get {
                return ResourceManager.GetString("POSNotificationManagerRemoveNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the paper tag.
        /// </summary>
        public static string POSNotificationManagerSetPaperTip {
            get {
                return ResourceManager.GetString("POSNotificationManagerSetPaperTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started.
        /// </summary>
        public static string POSNotificationManagerStartStateEng {
            get {
                return ResourceManager.GetString("POSNotificationManagerStartStateEng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry, image not found.
        /// </summary>
        public static string POSNotificationManagerUploadGoodsImageNotFound {
            get {
                return ResourceManager.GetString("POSNotificationManagerUploadGoodsImageNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        public static string POSNotifications {
            get {
                return ResourceManager.GetString("POSNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show images to goods.
        /// </summary>
        public static string POSNotificationsAnyUploadedDocument {
            get {
                return ResourceManager.GetString("POSNotificationsAnyUploadedDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string POSNotificationsDone {
            get {
                return ResourceManager.GetString("POSNotificationsDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is denied.
        /// </summary>
        public static string POSNotificationsIsDenied {
            get {
                return ResourceManager.GetString("POSNotificationsIsDenied", resourceCulture);
            }
        }
    }
}
