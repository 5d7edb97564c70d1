/*
 * Exposes localized text as read-only static string properties on ArtemisLang, one per resource
 * key, and each getter passes its own key literal together with the class's resourceCulture to
 * ArtemisLang.ResourceManager.GetString. No property stores its result, so every read performs a
 * fresh lookup, and the text returned depends on whatever resourceCulture holds at the moment of
 * that read. The properties share only those two class members and do not depend on one another,
 * so they can be read in any order and any number of times.
 */
namespace Artemis.Localization {
    public partial class ArtemisLang {

        /// <summary>
        /// Looks up the entry keyed POSVariantGoodsSelectionSelectFromOfferEng. The key is a string
        /// literal that is separate from the property name. Renaming the property leaves the lookup
        /// unchanged. Editing the literal needs a resource entry under the new key, or the lookup
        /// no longer finds this text.
        /// </summary>
        public static string POSVariantGoodsSelectionSelectFromOfferEng {
            // With the standard System.Resources manager, GetString returns null when neither the
            // requested culture nor any of its fallback cultures holds the key. A caller that
            // dereferences or formats the result therefore relies on the key being present at
            // least in the neutral resources.
            get => ArtemisLang.ResourceManager.GetString("POSVariantGoodsSelectionSelectFromOfferEng", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This key differs from the one above only in its final word. Lookup matches the whole
        /// literal, so shared prefixes create no link between entries. Each suffix such as Eng or
        /// Title is its own entry, and each must be provided on its own.
        /// </summary>
        public static string POSVariantGoodsSelectionSelectFromOfferTitle {
            get => ArtemisLang.ResourceManager.GetString("POSVariantGoodsSelectionSelectFromOfferTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Nothing here caches the lookup. If resourceCulture changes between two reads of this
        /// property, the second read returns the entry for the new culture, and a string a caller
        /// copied earlier keeps the old text.
        /// </summary>
        public static string POSVariantGoodsSelectionSelectProp {
            get => ArtemisLang.ResourceManager.GetString("POSVariantGoodsSelectionSelectProp", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal ends in a lowercase "variation", the same as the property name. The resource
        /// entry must carry the same casing unless the manager is set to ignore case. Otherwise
        /// this lookup misses even though the neighbouring keys resolve.
        /// </summary>
        public static string POSVariantGoodsSelectionSelectvariation {
            get => ArtemisLang.ResourceManager.GetString("POSVariantGoodsSelectionSelectvariation", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Opens the POSVatReport keys, most of which come in pairs: a base key and the same key
        /// with TT appended. Each half of a pair is looked up on its own. Adding a base entry
        /// without its TT partner leaves the TT property returning what the manager gives for an
        /// absent key.
        /// </summary>
        public static string POSVatReport {
            get => ArtemisLang.ResourceManager.GetString("POSVatReport", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal spells "POSvat" with a lowercase v, unlike the neighbouring POSVat keys. The
        /// resource entry has to match this casing for the lookup to succeed, and a search by the
        /// POSVat prefix with exact case will not list it.
        /// </summary>
        public static string POSvatReportInfoType {
            get => ArtemisLang.ResourceManager.GetString("POSvatReportInfoType", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This base key and the TT key below it are two separate lookups. Reading one never
        /// triggers the other, so a screen that shows both makes two GetString calls per refresh.
        /// </summary>
        public static string POSVatReportPrintIntervalReportOnDevice {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportPrintIntervalReportOnDevice", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Resolves the TT partner of the key above. Both calls pass the same resourceCulture, so
        /// when an entry exists in every culture, the two strings read at the same moment come from
        /// the same culture.
        /// </summary>
        public static string POSVatReportPrintIntervalReportOnDeviceTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportPrintIntervalReportOnDeviceTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The property only fetches text. If the entry holds formatting placeholders, filling them
        /// is up to the caller, because the getter passes nothing but the key and the culture.
        /// </summary>
        public static string POSVatReportSelectDatesToShowReport {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSelectDatesToShowReport", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// EET appears in the key as written. The literal is matched letter for letter against the
        /// resource entry names, so it must stay uppercase here and in the resource entry.
        /// </summary>
        public static string POSVatReportSendingToEETWasStarted {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSendingToEETWasStarted", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This pair follows the base-plus-TT pattern. Because the getters are independent, the TT
        /// entry may be missing in one culture and present in another without affecting the base
        /// key's result.
        /// </summary>
        public static string POSVatReportSendPostponeEETPapersNow {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSendPostponeEETPapersNow", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportSendPostponeEETPapersNowTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSendPostponeEETPapersNowTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The key is read with resourceCulture. If resourceCulture is null, the standard manager
        /// falls back to the thread's current UI culture, so the same property can return different
        /// text on threads with different UI cultures.
        /// </summary>
        public static string POSVatReportSeparateExternalSystems {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSeparateExternalSystems", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportSeparateExternalSystemsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSeparateExternalSystemsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This is one of several ShowX keys in this group. Each getter is a pure lookup with no
        /// branching, so showing or hiding the matching option happens entirely in the code that
        /// reads these strings.
        /// </summary>
        public static string POSVatReportShowAllClosedPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowAllClosedPapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowAllClosedPapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowAllClosedPapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Fallback example with the standard manager: if resourceCulture is sk-SK and only neutral
        /// and sk resources define this key, the lookup tries sk-SK, then sk, and returns the sk
        /// entry.
        /// </summary>
        public static string POSVatReportShowInvoicePapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowInvoicePapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowInvoicePapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowInvoicePapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Invoice payments and invoice papers are two separate keys, even though their names
        /// differ only in the last word. Changing the literal of one never changes the text of the
        /// other.
        /// </summary>
        public static string POSVatReportShowInvoicePayments {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowInvoicePayments", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowInvoicePaymentsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowInvoicePaymentsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The NotSent keys here and the ShowSumNotSent keys further down are separate entries that
        /// share words only by name. Each resolves only its own literal.
        /// </summary>
        public static string POSVatReportShowNotSentPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowNotSentPapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowNotSentPapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowNotSentPapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// NotVat appears in both a Show and a ShowSum key. The lookup treats them as unrelated
        /// strings, so translating one leaves the other unchanged.
        /// </summary>
        public static string POSVatReportShowNotVatPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowNotVatPapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowNotVatPapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowNotVatPapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The property is static and read-only with no setter. Text cannot be replaced at run time
        /// through this class; it changes only through the resource entries or through the culture
        /// passed to the lookup.
        /// </summary>
        public static string POSVatReportShowQuantityCounts {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowQuantityCounts", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowQuantityCountsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowQuantityCountsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The ShowSum keys start here. Each pair is base plus TT, and each resolves independently
        /// in the same way as the Show pairs above.
        /// </summary>
        public static string POSVatReportShowSumExternal {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumExternal", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumExternalTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumExternalTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// SumExtraExternal and SumExternal share a prefix, but the literal is matched whole. A
        /// resource entry named only for the shorter key does not satisfy this one.
        /// </summary>
        public static string POSVatReportShowSumExtraExternal {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumExtraExternal", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumExtraExternalTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumExtraExternalTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The lookup carries no count or amount, so any number shown next to this label is added
        /// by the caller. The getter returns the same text for every read under the same culture.
        /// </summary>
        public static string POSVatReportShowSumInvoices {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumInvoices", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumInvoicesTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumInvoicesTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumNotSent {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumNotSent", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumNotSentTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumNotSentTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This key and the ShowNotVatPapers key above are separate entries. A rename that searches
        /// for one literal must not assume it also covers the other.
        /// </summary>
        public static string POSVatReportShowSumNotVatPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumNotVatPapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSumNotVatPapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSumNotVatPapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Supplier papers pair. Like every property in the class, both getters call the same
        /// ResourceManager instance, so the resource set loaded for one culture serves both reads.
        /// </summary>
        public static string POSVatReportShowSupplierPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSupplierPapers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowSupplierPapersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowSupplierPapersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Terminal payments pair. A null result is possible for either half independently when its
        /// entry is absent in all fallback cultures.
        /// </summary>
        public static string POSVatReportShowTerminalPayments {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowTerminalPayments", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowTerminalPaymentsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowTerminalPaymentsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Tips pair. This follows the same pattern as the rest of the group; the getter adds
        /// nothing around the resource text.
        /// </summary>
        public static string POSVatReportShowTips {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowTips", ArtemisLang.resourceCulture);
        }
        
        public static string POSVatReportShowTipsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportShowTipsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal keeps "EEt" with a lowercase second t, unlike the POSVatReport key with
        /// uppercase EET above. The resource entry must match this exact spelling and casing.
        /// </summary>
        public static string POSVatReportSystemHasNotSyncedEEtPapers {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportSystemHasNotSyncedEEtPapers", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// POSVatReportTT is the TT partner of the POSVatReport key at the top of this group.
        /// Together they show that the pairing holds even for the group's base name.
        /// </summary>
        public static string POSVatReportTT {
            get => ArtemisLang.ResourceManager.GetString("POSVatReportTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Opens the voucher keys. As with the other groups, the getters share no state beyond
        /// ResourceManager and resourceCulture, so reading them in any order yields the same
        /// strings.
        /// </summary>
        public static string POSVoucherAllVouchersSendToDeviceAnyVoucher {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherAllVouchersSendToDeviceAnyVoucher", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal spells "Sevice" as written. The resource entry name must use the same
        /// letters, or this property alone returns the absent-key result while its neighbours
        /// resolve.
        /// </summary>
        public static string POSVoucherAllVouchersWasSentToSevice {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherAllVouchersWasSentToSevice", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherEditFailedSendOnDevice {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherEditFailedSendOnDevice", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal contains "Editr" as written, and lookup matches it exactly. Correcting the
        /// spelling in the property name alone would leave the key and the lookup as they are.
        /// </summary>
        public static string POSVoucherEditrWasSentToSevice {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherEditrWasSentToSevice", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItems {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItems", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Title keys like this one are looked up just like tooltip keys. No getter distinguishes
        /// kinds of text; the suffix exists only in the key string.
        /// </summary>
        public static string POSVoucherItemsGenerateNewVouchersTitle {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsGenerateNewVouchersTitle", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsImportVouchers {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsImportVouchers", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsImportVouchersTT {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsImportVouchersTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This TT key has no base key of the same stem among these properties. Its getter works
        /// the same way regardless: a single lookup of its own literal.
        /// </summary>
        public static string POSVoucherItemsNewVoucherItemTT {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsNewVoucherItemTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsNewVoucherTitle {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsNewVoucherTitle", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsPrintSelectedVouchersToDeviceTT {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsPrintSelectedVouchersToDeviceTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsTitle {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsTitle", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSVoucherItemsVouchersSettingsTT {
            get => ArtemisLang.ResourceManager.GetString("POSVoucherItemsVouchersSettingsTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The prefix is POSVouchersItems, with a plural, unlike POSVoucherItems above. A search or
        /// rename aimed at one prefix with exact text will miss this key.
        /// </summary>
        public static string POSVouchersItemsPrintSelectedVouchersQ {
            get => ArtemisLang.ResourceManager.GetString("POSVouchersItemsPrintSelectedVouchersQ", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal spells "Breakfest" as written. The resource entry must use the same spelling
        /// for the lookup to succeed.
        /// </summary>
        public static string POSWeeklyDailyMenuBreakfestTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuBreakfestTitle", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuCustomTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuCustomTitle", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuCustomWeekTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuCustomWeekTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Script tab key and its Desc partner below are separate entries. Desc is just part of the
        /// key literal, handled the same way as TT.
        /// </summary>
        public static string POSWeeklyDailyMenuDayScriptTab {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuDayScriptTab", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuDayScriptTabDesc {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuDayScriptTabDesc", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuEditMenu {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuEditMenu", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuEditWeeklyMenuTT {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuEditWeeklyMenuTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuEveningTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuEveningTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Despite the name, this getter returns resource text from GetString, not a number or
        /// identifier value. Any parsing of it would act on whatever string the entry holds.
        /// </summary>
        public static string POSWeeklyDailyMenuId {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuId", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuMenuTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuMenuTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This key differs from the one above only by the For suffix. The lookup matches whole
        /// literals, so each needs its own entry in every culture where it is translated.
        /// </summary>
        public static string POSWeeklyDailyMenuMenuTitleFor {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuMenuTitleFor", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuPrintWeekMenuTT {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuPrintWeekMenuTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The long key is matched as a whole; a resource entry that shortens it in any way will
        /// not be found.
        /// </summary>
        public static string POSWeeklyDailyMenuSendingEmailsIsOnlyForControlYourDataNotForSending {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuSendingEmailsIsOnlyForControlYourDataNotForSending", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuSendMenuToEmail {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuSendMenuToEmail", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuSendMenuToEmailDesc {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuSendMenuToEmailDesc", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuShowBeforeDays {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuShowBeforeDays", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuShowBeforeDaysTT {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuShowBeforeDaysTT", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuShowEmailThumbnailInWindow {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuShowEmailThumbnailInWindow", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal writes "SHow" with a capital H, unlike the neighbouring Show keys. The entry
        /// name must keep that casing unless the manager ignores case.
        /// </summary>
        public static string POSWeeklyDailyMenuSHowWeeklyMenuEmailAtWindow {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuSHowWeeklyMenuEmailAtWindow", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuTitle {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The week tabs, export XML tab and script tabs are each single lookups. Their declaration
        /// order has no effect on results, because every getter names its key directly.
        /// </summary>
        public static string POSWeeklyDailyMenuWeekExportXmlTab {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuWeekExportXmlTab", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuWeekScriptTab {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuWeekScriptTab", ArtemisLang.resourceCulture);
        }
        
        public static string POSWeeklyDailyMenuWeekScriptTabDesc {
            get => ArtemisLang.ResourceManager.GetString("POSWeeklyDailyMenuWeekScriptTabDesc", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// PrePaymentType has both a ToolTip key and a TT key below. These are three distinct
        /// literals and three distinct entries, so editing the ToolTip text leaves the TT text
        /// unchanged.
        /// </summary>
        public static string PrePaymentType {
            get => ArtemisLang.ResourceManager.GetString("PrePaymentType", ArtemisLang.resourceCulture);
        }
        
        public static string PrePaymentTypeToolTip {
            get => ArtemisLang.ResourceManager.GetString("PrePaymentTypeToolTip", ArtemisLang.resourceCulture);
        }
        
        public static string PrePaymentTypeTT {
            get => ArtemisLang.ResourceManager.GetString("PrePaymentTypeTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// PreTransportType and its ToolTip key resolve independently. Reading the base text never
        /// fetches the tooltip text.
        /// </summary>
        public static string PreTransportType {
            get => ArtemisLang.ResourceManager.GetString("PreTransportType", ArtemisLang.resourceCulture);
        }
        
        public static string PreTransportTypeToolTip {
            get => ArtemisLang.ResourceManager.GetString("PreTransportTypeToolTip", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// These navigation labels are ordinary lookups. The Image and Page keys share only the
        /// Previous prefix.
        /// </summary>
        public static string PreviousImage {
            get => ArtemisLang.ResourceManager.GetString("PreviousImage", ArtemisLang.resourceCulture);
        }
        
        public static string PreviousPage {
            get => ArtemisLang.ResourceManager.GetString("PreviousPage", ArtemisLang.resourceCulture);
        }
        
        public static string PreviousPageToolTip {
            get => ArtemisLang.ResourceManager.GetString("PreviousPageToolTip", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Price is a short, generic key. The getter resolves exactly this literal, so every caller
        /// that reads Price shares one entry per culture.
        /// </summary>
        public static string Price {
            get => ArtemisLang.ResourceManager.GetString("Price", ArtemisLang.resourceCulture);
        }
        
        public static string PriceFilterToolTip {
            get => ArtemisLang.ResourceManager.GetString("PriceFilterToolTip", ArtemisLang.resourceCulture);
        }
        
        public static string PricePerUnit {
            get => ArtemisLang.ResourceManager.GetString("PricePerUnit", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The numbered keys 01, 02 and 03 are independent entries, and the leading zero is part of
        /// each literal. A resource named PriceRecreateInfo2 would not satisfy the lookup for
        /// PriceRecreateInfo02.
        /// </summary>
        public static string PriceRecreateInfo01 {
            get => ArtemisLang.ResourceManager.GetString("PriceRecreateInfo01", ArtemisLang.resourceCulture);
        }
        
        public static string PriceRecreateInfo02 {
            get => ArtemisLang.ResourceManager.GetString("PriceRecreateInfo02", ArtemisLang.resourceCulture);
        }
        
        public static string PriceRecreateInfo03 {
            get => ArtemisLang.ResourceManager.GetString("PriceRecreateInfo03", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// PDP appears in three keys: base, Short and TT. Each is fetched separately, so a short
        /// form missing in one culture does not fall back to the long form. It follows only the
        /// culture fallback chain of its own key.
        /// </summary>
        public static string PriceTaxValueTypePDP {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypePDP", ArtemisLang.resourceCulture);
        }
        
        public static string PriceTaxValueTypePDPShort {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypePDPShort", ArtemisLang.resourceCulture);
        }
        
        public static string PriceTaxValueTypePDPTT {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypePDPTT", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// ReturnableContainer has base, Income, Sale and TT keys, giving four separate lookups. No
        /// getter derives one from another.
        /// </summary>
        public static string PriceTaxValueTypeReturnableContainer {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypeReturnableContainer", ArtemisLang.resourceCulture);
        }
        
        public static string PriceTaxValueTypeReturnableContainerIncome {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypeReturnableContainerIncome", ArtemisLang.resourceCulture);
        }
        
        public static string PriceTaxValueTypeReturnableContainerSale {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypeReturnableContainerSale", ArtemisLang.resourceCulture);
        }
        
        public static string PriceTaxValueTypeReturnableContainerTT {
            get => ArtemisLang.ResourceManager.GetString("PriceTaxValueTypeReturnableContainerTT", ArtemisLang.resourceCulture);
        }
        
        public static string PrintDataOnFiskalWarning {
            get => ArtemisLang.ResourceManager.GetString("PrintDataOnFiskalWarning", ArtemisLang.resourceCulture);
        }
        
        public static string PrintExportHeaderPrintFilter {
            get => ArtemisLang.ResourceManager.GetString("PrintExportHeaderPrintFilter", ArtemisLang.resourceCulture);
        }
        
        public static string PrintLogName {
            get => ArtemisLang.ResourceManager.GetString("PrintLogName", ArtemisLang.resourceCulture);
        }
        
        public static string PrintMktPaper {
            get => ArtemisLang.ResourceManager.GetString("PrintMktPaper", ArtemisLang.resourceCulture);
        }
        
        public static string PrintMktPaperToolTip {
            get => ArtemisLang.ResourceManager.GetString("PrintMktPaperToolTip", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The four PrintOrderRecordsEventType keys each resolve only their own literal. Mapping a
        /// value to one of them is done by whoever reads these properties, not here.
        /// </summary>
        public static string PrintOrderRecordsEventTypeAfterPay {
            get => ArtemisLang.ResourceManager.GetString("PrintOrderRecordsEventTypeAfterPay", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOrderRecordsEventTypeDefault {
            get => ArtemisLang.ResourceManager.GetString("PrintOrderRecordsEventTypeDefault", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOrderRecordsEventTypeNone {
            get => ArtemisLang.ResourceManager.GetString("PrintOrderRecordsEventTypeNone", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOrderRecordsEventTypeOnProductionState {
            get => ArtemisLang.ResourceManager.GetString("PrintOrderRecordsEventTypeOnProductionState", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Message and title keys for output bills are read the same way. A saved-message text and
        /// its title can therefore come from different cultures only if resourceCulture changes
        /// between the two reads.
        /// </summary>
        public static string PrintOutputBillSavedMsg {
            get => ArtemisLang.ResourceManager.GetString("PrintOutputBillSavedMsg", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOutputBillTitle {
            get => ArtemisLang.ResourceManager.GetString("PrintOutputBillTitle", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// PrintOutputsTitle is declared before PrintOutputDayReportTitle, out of alphabetical
        /// order. Lookup does not depend on declaration order, so the position has no effect.
        /// </summary>
        public static string PrintOutputsTitle {
            get => ArtemisLang.ResourceManager.GetString("PrintOutputsTitle", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOutputDayReportTitle {
            get => ArtemisLang.ResourceManager.GetString("PrintOutputDayReportTitle", ArtemisLang.resourceCulture);
        }
        
        public static string PrintOutputIntervalReportTitle {
            get => ArtemisLang.ResourceManager.GetString("PrintOutputIntervalReportTitle", ArtemisLang.resourceCulture);
        }
        
        public static string PrintQueueDeliveryNoteRedirectQ {
            get => ArtemisLang.ResourceManager.GetString("PrintQueueDeliveryNoteRedirectQ", ArtemisLang.resourceCulture);
        }
        
        public static string Priority {
            get => ArtemisLang.ResourceManager.GetString("Priority", ArtemisLang.resourceCulture);
        }
        
        public static string PrivateKey {
            get => ArtemisLang.ResourceManager.GetString("PrivateKey", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The billing plan error message and its title are separate keys. A caller that shows both
        /// makes two independent lookups, and either can be absent on its own.
        /// </summary>
        public static string ProcessBillingPlanErrorMessage {
            get => ArtemisLang.ResourceManager.GetString("ProcessBillingPlanErrorMessage", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBillingPlanErrorMessageTitle {
            get => ArtemisLang.ResourceManager.GetString("ProcessBillingPlanErrorMessageTitle", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBillingPlansMessageSuffix {
            get => ArtemisLang.ResourceManager.GetString("ProcessBillingPlansMessageSuffix", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The ProcessBlillingPaper keys keep the "Blilling" spelling as written. The resource
        /// entries must use the same spelling, or every one of these lookups misses together.
        /// </summary>
        public static string ProcessBlillingPaperARESEmptyICDPH {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESEmptyICDPH", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperARESError {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESError", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperARESICDPHNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESICDPHNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperARESNotFound {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESNotFound", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperARESNotSameBussinessName {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESNotSameBussinessName", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperARESWrongICDPH {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperARESWrongICDPH", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// IsNotValid and IsNotValidButNotSet share a prefix but are matched whole. The longer key
        /// needs its own entry.
        /// </summary>
        public static string ProcessBlillingPaperICDPHIsNotValid {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperICDPHIsNotValid", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperICDPHIsNotValidButNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperICDPHIsNotValidButNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperICDPHWrongFormat {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperICDPHWrongFormat", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// ICO appears uppercase within the literal. As with the other keys, the resource entry
        /// must match the letters exactly.
        /// </summary>
        public static string ProcessBlillingPaperICOIsNotEmptyAndOtherIsEmpty {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperICOIsNotEmptyAndOtherIsEmpty", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPaperInvoiceIsEmpty {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPaperInvoiceIsEmpty", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanGroupIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanGroupIsNotSet", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The ProcessBlillingPlan keys repeat the same spelling as the paper keys above, so the
        /// two groups depend on entries with this exact prefix.
        /// </summary>
        public static string ProcessBlillingPlanIntervalStartingDayIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanIntervalStartingDayIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanKindIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanKindIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanMonthsIntervalIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanMonthsIntervalIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanPaymentKindIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanPaymentKindIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanPaymentPublicStateIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanPaymentPublicStateIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanPaymentStateIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanPaymentStateIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanPredicatedDateIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanPredicatedDateIsNotSet", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessBlillingPlanStateIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessBlillingPlanStateIsNotSet", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The two ProcessFinPaperOutType keys are independent. Reading one has no effect on the
        /// other, and neither looks at any setting.
        /// </summary>
        public static string ProcessFinPaperOutTypeDefault {
            get => ArtemisLang.ResourceManager.GetString("ProcessFinPaperOutTypeDefault", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessFinPaperOutTypeOnlyFinPaper {
            get => ArtemisLang.ResourceManager.GetString("ProcessFinPaperOutTypeOnlyFinPaper", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanErrorMessage {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanErrorMessage", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanErrorMessageTitle {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanErrorMessageTitle", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanHasUndefinedPaymentState {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanHasUndefinedPaymentState", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The literal contains "Rechage" as written. The resource entry must match this spelling
        /// even though the neighbouring keys spell "Recharge".
        /// </summary>
        public static string ProcessRechargePlanHasUnpaidRechagePlanAndLowCredit {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanHasUnpaidRechagePlanAndLowCredit", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanPredicatedDateIsNotSet {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanPredicatedDateIsNotSet", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// ProcessRechargePlans uses a plural that differs from the singular ProcessRechargePlan
        /// keys around it. Exact-text searches for one prefix will not include this key.
        /// </summary>
        public static string ProcessRechargePlansCreditIsTooLowMessage {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlansCreditIsTooLowMessage", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanWarningMessage {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanWarningMessage", ArtemisLang.resourceCulture);
        }
        
        public static string ProcessRechargePlanWarningMessageTitle {
            get => ArtemisLang.ResourceManager.GetString("ProcessRechargePlanWarningMessageTitle", ArtemisLang.resourceCulture);
        }
        
        public static string ProducerFilter {
            get => ArtemisLang.ResourceManager.GetString("ProducerFilter", ArtemisLang.resourceCulture);
        }
        
        public static string Producers {
            get => ArtemisLang.ResourceManager.GetString("Producers", ArtemisLang.resourceCulture);
        }
        
        public static string Product {
            get => ArtemisLang.ResourceManager.GetString("Product", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// ProductCallistoName is matched as written. Its text comes only from the resource entry
        /// under this key.
        /// </summary>
        public static string ProductCallistoName {
            get => ArtemisLang.ResourceManager.GetString("ProductCallistoName", ArtemisLang.resourceCulture);
        }
        
        public static string Products {
            get => ArtemisLang.ResourceManager.GetString("Products", ArtemisLang.resourceCulture);
        }
        
        public static string ProductsCatalog {
            get => ArtemisLang.ResourceManager.GetString("ProductsCatalog", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Products and ProductsMany are separate entries. The getter does not pick a form by
        /// count; choosing between them is left to whoever reads these properties.
        /// </summary>
        public static string ProductsMany {
            get => ArtemisLang.ResourceManager.GetString("ProductsMany", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The Prop selection keys come in AddNew, Desc and Title variants for both GoodsGroupIds
        /// and GoodsIds. Each variant is its own literal and its own lookup.
        /// </summary>
        public static string PropGoodsGroupIdsSelectAddNew {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsGroupIdsSelectAddNew", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsGroupIdsSelectDesc {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsGroupIdsSelectDesc", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsGroupIdsSelectTitle {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsGroupIdsSelectTitle", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsIdsSelectAddNew {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsIdsSelectAddNew", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsIdsSelectDesc {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsIdsSelectDesc", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsIdsSelectSelectGoodsDialog {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsIdsSelectSelectGoodsDialog", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsIdsSelectSelectGoodsGroupDialog {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsIdsSelectSelectGoodsGroupDialog", ArtemisLang.resourceCulture);
        }
        
        public static string PropGoodsIdsSelectTitle {
            get => ArtemisLang.ResourceManager.GetString("PropGoodsIdsSelectTitle", ArtemisLang.resourceCulture);
        }
        
        public static string PropMaxCount {
            get => ArtemisLang.ResourceManager.GetString("PropMaxCount", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// PropsCnt is matched exactly as written. Like every getter here, it returns text rather
        /// than a count.
        /// </summary>
        public static string PropsCnt {
            get => ArtemisLang.ResourceManager.GetString("PropsCnt", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The PropSource keys form base-and-TT pairs for Cats, Fins, Goods and Mkts. Each of these
        /// eight getters resolves its own literal independently.
        /// </summary>
        public static string PropSourceCatsMyself {
            get => ArtemisLang.ResourceManager.GetString("PropSourceCatsMyself", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceCatsMyselfTT {
            get => ArtemisLang.ResourceManager.GetString("PropSourceCatsMyselfTT", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceFinsMyself {
            get => ArtemisLang.ResourceManager.GetString("PropSourceFinsMyself", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceFinsMyselfTT {
            get => ArtemisLang.ResourceManager.GetString("PropSourceFinsMyselfTT", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceGoodsMyself {
            get => ArtemisLang.ResourceManager.GetString("PropSourceGoodsMyself", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceGoodsMyselfTT {
            get => ArtemisLang.ResourceManager.GetString("PropSourceGoodsMyselfTT", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceMktsMyself {
            get => ArtemisLang.ResourceManager.GetString("PropSourceMktsMyself", ArtemisLang.resourceCulture);
        }
        
        public static string PropSourceMktsMyselfTT {
            get => ArtemisLang.ResourceManager.GetString("PropSourceMktsMyselfTT", ArtemisLang.resourceCulture);
        }
        
        public static string ProvisionalDeadline {
            get => ArtemisLang.ResourceManager.GetString("ProvisionalDeadline", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// Psc is matched exactly as written, with only the first letter uppercase.
        /// </summary>
        public static string Psc {
            get => ArtemisLang.ResourceManager.GetString("Psc", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// The PSO keys use an uppercase prefix, unlike the POS keys earlier in the class. They are
        /// distinct literals that exact-case searches for one prefix will not cross.
        /// </summary>
        public static string PSOAboutUsNeedToSynchronizeSettingsMsg {
            get => ArtemisLang.ResourceManager.GetString("PSOAboutUsNeedToSynchronizeSettingsMsg", ArtemisLang.resourceCulture);
        }
        
        public static string PSOActionPanelChangeQuantity {
            get => ArtemisLang.ResourceManager.GetString("PSOActionPanelChangeQuantity", ArtemisLang.resourceCulture);
        }
        
        /// <summary>
        /// This is the last lookup in the class, and it follows the same pattern: a fresh GetString
        /// call with this key and the current resourceCulture on every read.
        /// </summary>
        public static string PSOPaperRecordDetailOpenDailyMenuToEditTT {
            get => ArtemisLang.ResourceManager.GetString("PSOPaperRecordDetailOpenDailyMenuToEditTT", ArtemisLang.resourceCulture);
        }
    }
}
