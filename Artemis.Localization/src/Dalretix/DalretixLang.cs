/*
 * Exposes localized interface text as static read-only string properties, each resolving its value
 * on every read by passing a fixed key and the shared resourceCulture to
 * ResourceManager.GetString. No getter caches, formats or checks its result, so each read reflects
 * whatever culture resourceCulture holds at that moment and whatever the resource entry contains.
 * The properties share no state apart from those two members and do not depend on each other, so
 * they can be read in any order and from any caller without setup in this code.
 */
namespace Artemis.Localization.Dalretix {
    using System;
    
    
    public partial class DalretixLang {
        
        /// <summary>
        /// The string literal, not the property name, selects the resource entry; the two are kept
        /// identical so a key can be found from its property, but a rename tool changes only the
        /// name and leaves the literal as it was.
        /// </summary>
        public static string UpdateDBEmptyGarbageCollectorTT {
            get {
                // GetString walks the culture fallback chain: with resourceCulture set to de-AT it
                // tries de-AT, then de, then the neutral resources. It returns null when no level
                // has this key, and the getter passes that null straight back to the caller.
                return ResourceManager.GetString("UpdateDBEmptyGarbageCollectorTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new lookup runs on every read and nothing is stored between reads, so changing
        /// resourceCulture takes effect on the very next access without any reset.
        /// </summary>
        public static string UpdateDBEmptyWorkingSet {
            get {
                return ResourceManager.GetString("UpdateDBEmptyWorkingSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain key and its TT counterpart are separate resource entries fetched by separate
        /// calls. Editing or removing one leaves the other's text unchanged.
        /// </summary>
        public static string UpdateDBEmptyWorkingSetTT {
            get {
                return ResourceManager.GetString("UpdateDBEmptyWorkingSetTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, ResourceManager falls back to the calling thread's current
        /// UI culture, so the same getter can return different text on threads with different UI
        /// cultures.
        /// </summary>
        public static string UploadDate {
            get {
                return ResourceManager.GetString("UploadDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive unless the manager is set to ignore case. Here the
        /// literal starts with URL in capitals while the neighbouring keys start with Url, so each
        /// literal has to match the casing of its own entry. For example, UrlAddress would not find
        /// URLAddress.
        /// </summary>
        public static string URLAddress {
            get {
                return ResourceManager.GetString("URLAddress", resourceCulture);
            }
        }
        
        public static string UrlConditionsFilter {
            get {
                return ResourceManager.GetString("UrlConditionsFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// UrlNotSelected and UrlSelect below are independent entries. The code holds no selection
        /// state and applies no choice between them, so picking the right one depends entirely on
        /// the caller.
        /// </summary>
        public static string UrlNotSelected {
            get {
                return ResourceManager.GetString("UrlNotSelected", resourceCulture);
            }
        }
        
        public static string UrlSelect {
            get {
                return ResourceManager.GetString("UrlSelect", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string is immutable, so callers that trim or concatenate it produce new
        /// strings and leave the stored resource text untouched.
        /// </summary>
        public static string UsedKeywords {
            get {
                return ResourceManager.GetString("UsedKeywords", resourceCulture);
            }
        }
        
        /// <summary>
        /// User, UserName and Users resolve three unrelated keys. No plural or inflection logic is
        /// applied here, so the plural form is its own entry.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concatenating a null result with another string gives only the other part, so a missing
        /// entry can show up as text that is silently absent rather than as an exception.
        /// </summary>
        public static string ValidationSummaryListTitle {
            get {
                return ResourceManager.GetString("ValidationSummaryListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters return raw resource text and never apply arguments. Any placeholder
        /// substitution, such as inserting a range or field name, is left to the caller after
        /// reading.
        /// </summary>
        public static string ValidatorDateRange {
            get {
                return ResourceManager.GetString("ValidatorDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Named variant is a separate entry from ValidatorDateRange. This code does not derive
        /// one from the other, so callers choose between them and must supply whatever text the
        /// chosen entry expects.
        /// </summary>
        public static string ValidatorDateRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorDateRangeNamed", resourceCulture);
            }
        }
        
        public static string ValidatorDateRequired {
            get {
                return ResourceManager.GetString("ValidatorDateRequired", resourceCulture);
            }
        }
        
        public static string ValidatorDateRequiredNamed {
            get {
                return ResourceManager.GetString("ValidatorDateRequiredNamed", resourceCulture);
            }
        }
        
        public static string ValidatorDateTypeError {
            get {
                return ResourceManager.GetString("ValidatorDateTypeError", resourceCulture);
            }
        }
        
        public static string ValidatorDateTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorDateTypeErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        /// ValidatorDecimalRange, ValidatorDecimalRangeMin and their Named forms are four distinct
        /// keys. No logic here decides which one applies to a given bound.
        /// </summary>
        public static string ValidatorDecimalRange {
            get {
                return ResourceManager.GetString("ValidatorDecimalRange", resourceCulture);
            }
        }
        
        public static string ValidatorDecimalRangeMin {
            get {
                return ResourceManager.GetString("ValidatorDecimalRangeMin", resourceCulture);
            }
        }
        
        public static string ValidatorDecimalRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorDecimalRangeNamed", resourceCulture);
            }
        }
        
        public static string ValidatorDecimalRangeNamedMin {
            get {
                return ResourceManager.GetString("ValidatorDecimalRangeNamedMin", resourceCulture);
            }
        }
        
        public static string ValidatorDecimalTypeError {
            get {
                return ResourceManager.GetString("ValidatorDecimalTypeError", resourceCulture);
            }
        }
        
        public static string ValidatorDecimalTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorDecimalTypeErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The integer group has range and type-error entries, each with a Named form, but no Min
        /// entry like the decimal group. A caller that expects one cannot get it from this code.
        /// </summary>
        public static string ValidatorIntegerRange {
            get {
                return ResourceManager.GetString("ValidatorIntegerRange", resourceCulture);
            }
        }
        
        public static string ValidatorIntegerRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorIntegerRangeNamed", resourceCulture);
            }
        }
        
        public static string ValidatorIntegerTypeError {
            get {
                return ResourceManager.GetString("ValidatorIntegerTypeError", resourceCulture);
            }
        }
        
        public static string ValidatorIntegerTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorIntegerTypeErrorNamed", resourceCulture);
            }
        }
        
        public static string ValidatorStringRange {
            get {
                return ResourceManager.GetString("ValidatorStringRange", resourceCulture);
            }
        }
        
        public static string ValidatorStringRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorStringRangeNamed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Required messages exist here only for date and string input; every other validator kind
        /// above has only range or type-error entries.
        /// </summary>
        public static string ValidatorStringRequired {
            get {
                return ResourceManager.GetString("ValidatorStringRequired", resourceCulture);
            }
        }
        
        public static string ValidatorStringRequiredNamed {
            get {
                return ResourceManager.GetString("ValidatorStringRequiredNamed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Time has only type-error entries in this part, so a caller needing a time range message
        /// must use a different key.
        /// </summary>
        public static string ValidatorTimeTypeError {
            get {
                return ResourceManager.GetString("ValidatorTimeTypeError", resourceCulture);
            }
        }
        
        public static string ValidatorTimeTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorTimeTypeErrorNamed", resourceCulture);
            }
        }
        
        public static string ValidFrom {
            get {
                return ResourceManager.GetString("ValidFrom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VAT messages are independent entries. The code performs no VAT check itself;
        /// deciding which condition occurred and which message to show is left to callers.
        /// </summary>
        public static string VATIdentNoContainsBadCharacters {
            get {
                return ResourceManager.GetString("VATIdentNoContainsBadCharacters", resourceCulture);
            }
        }
        
        public static string VATIdentNoContainsSpace {
            get {
                return ResourceManager.GetString("VATIdentNoContainsSpace", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is copied exactly from the resource entry. Changing its spelling here
        /// without changing the entry makes the getter return null.
        /// </summary>
        public static string VATIdentNoContryCodeNoMatch {
            get {
                return ResourceManager.GetString("VATIdentNoContryCodeNoMatch", resourceCulture);
            }
        }
        
        public static string VATIdentNoIsEmpty {
            get {
                return ResourceManager.GetString("VATIdentNoIsEmpty", resourceCulture);
            }
        }
        
        public static string VATIdentNoIsShort {
            get {
                return ResourceManager.GetString("VATIdentNoIsShort", resourceCulture);
            }
        }
        
        public static string VATIdentNoMustBeInt {
            get {
                return ResourceManager.GetString("VATIdentNoMustBeInt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and VATIdentNoMustBeInt are separate keys, so editing the wording of one does
        /// not change the other.
        /// </summary>
        public static string VATIdentNoMustBeIntGreaterZero {
            get {
                return ResourceManager.GetString("VATIdentNoMustBeIntGreaterZero", resourceCulture);
            }
        }
        
        /// <summary>
        /// Verbose and Verbose1 are two distinct keys with separate lookups, and reading one never
        /// returns the other's text.
        /// </summary>
        public static string Verbose {
            get {
                return ResourceManager.GetString("Verbose", resourceCulture);
            }
        }
        
        public static string Verbose1 {
            get {
                return ResourceManager.GetString("Verbose1", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        /// VersionFrom and VersionFromUp, and likewise the To pair below, resolve separate entries.
        /// No case conversion is done in code, so any difference in letter case lives in the
        /// resource text itself.
        /// </summary>
        public static string VersionFrom {
            get {
                return ResourceManager.GetString("VersionFrom", resourceCulture);
            }
        }
        
        public static string VersionFromUp {
            get {
                return ResourceManager.GetString("VersionFromUp", resourceCulture);
            }
        }
        
        public static string VersionTo {
            get {
                return ResourceManager.GetString("VersionTo", resourceCulture);
            }
        }
        
        public static string VersionToUp {
            get {
                return ResourceManager.GetString("VersionToUp", resourceCulture);
            }
        }
        
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        public static string Visibility {
            get {
                return ResourceManager.GetString("Visibility", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is returned unchanged, with no trimming, escaping or encoding. Callers that
        /// put it into markup must handle encoding themselves.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WebPartConfigure {
            get {
                return ResourceManager.GetString("WebPartConfigure", resourceCulture);
            }
        }
        
        public static string WebPartConfigureToolTip {
            get {
                return ResourceManager.GetString("WebPartConfigureToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns text only. It performs no permission check, and
        /// deciding when the message applies is up to the caller.
        /// </summary>
        public static string WebServiceNoPermission {
            get {
                return ResourceManager.GetString("WebServiceNoPermission", resourceCulture);
            }
        }
        
        public static string WorkflowLastRun {
            get {
                return ResourceManager.GetString("WorkflowLastRun", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each workflow label and its TT counterpart are read separately, so two GetString calls
        /// run when a caller shows both the label and its tooltip.
        /// </summary>
        public static string WorkflowLastStateDetails {
            get {
                return ResourceManager.GetString("WorkflowLastStateDetails", resourceCulture);
            }
        }
        
        public static string WorkflowLastStateDetailsTT {
            get {
                return ResourceManager.GetString("WorkflowLastStateDetailsTT", resourceCulture);
            }
        }
        
        public static string WorkflowLastStateMessage {
            get {
                return ResourceManager.GetString("WorkflowLastStateMessage", resourceCulture);
            }
        }
        
        public static string WorkflowLastStateMessageTT {
            get {
                return ResourceManager.GetString("WorkflowLastStateMessageTT", resourceCulture);
            }
        }
        
        public static string WorkflowLastStateType {
            get {
                return ResourceManager.GetString("WorkflowLastStateType", resourceCulture);
            }
        }
        
        public static string WorkflowLastStateTypeTT {
            get {
                return ResourceManager.GetString("WorkflowLastStateTypeTT", resourceCulture);
            }
        }
        
        public static string WorkflowLogs {
            get {
                return ResourceManager.GetString("WorkflowLogs", resourceCulture);
            }
        }
        
        public static string WorkflowLogsTT {
            get {
                return ResourceManager.GetString("WorkflowLogsTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// WorkflowRunnedNow and WorkflowRunNow differ by only a few letters but are distinct
        /// entries, so swapping the two property names at a call site shows the wrong text without
        /// any error.
        /// </summary>
        public static string WorkflowRunnedNow {
            get {
                return ResourceManager.GetString("WorkflowRunnedNow", resourceCulture);
            }
        }
        
        public static string WorkflowRunNow {
            get {
                return ResourceManager.GetString("WorkflowRunNow", resourceCulture);
            }
        }
        
        public static string WorkflowRunNowTT {
            get {
                return ResourceManager.GetString("WorkflowRunNowTT", resourceCulture);
            }
        }
        
        public static string WorkflowUpdateDate {
            get {
                return ResourceManager.GetString("WorkflowUpdateDate", resourceCulture);
            }
        }
        
        public static string WorkflowUpdateDateTT {
            get {
                return ResourceManager.GetString("WorkflowUpdateDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Wrokflow spelling is part of both the property name and the key. Renaming only the
        /// property keeps the lookup working, while changing only the literal breaks it.
        /// </summary>
        public static string WrokflowSearchTextBox {
            get {
                return ResourceManager.GetString("WrokflowSearchTextBox", resourceCulture);
            }
        }
        
        public static string WrokflowSearchTextBoxTT {
            get {
                return ResourceManager.GetString("WrokflowSearchTextBoxTT", resourceCulture);
            }
        }
        
        public static string Www {
            get {
                return ResourceManager.GetString("Www", resourceCulture);
            }
        }
        
        /// <summary>
        /// The XmlPropsControl entries share a prefix in their key names only. Nothing in this code
        /// groups, iterates or filters them by that prefix.
        /// </summary>
        public static string XmlPropsControlAllowAutomaticSetValue {
            get {
                return ResourceManager.GetString("XmlPropsControlAllowAutomaticSetValue", resourceCulture);
            }
        }
        
        public static string XmlPropsControlAllowAutomaticSetValueTT {
            get {
                return ResourceManager.GetString("XmlPropsControlAllowAutomaticSetValueTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlCryptEmailTT {
            get {
                return ResourceManager.GetString("XmlPropsControlCryptEmailTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlGoogleDimensionTT {
            get {
                return ResourceManager.GetString("XmlPropsControlGoogleDimensionTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHideSumValue {
            get {
                return ResourceManager.GetString("XmlPropsControlHideSumValue", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHideSumValueTT {
            get {
                return ResourceManager.GetString("XmlPropsControlHideSumValueTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryFunctionType {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryFunctionType", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryFunctionTypeTT {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryFunctionTypeTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryPeriodType {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryPeriodType", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryPeriodTypeTT {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryPeriodTypeTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryValues {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryValues", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the Enalble spelling of its entry, and the TT property below uses the
        /// same stem, so both literals and both entries must change together.
        /// </summary>
        public static string XmlPropsControlHistoryValuesEnalble {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryValuesEnalble", resourceCulture);
            }
        }
        
        public static string XmlPropsControlHistoryValuesEnalbleTT {
            get {
                return ResourceManager.GetString("XmlPropsControlHistoryValuesEnalbleTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlIsWebUrlTT {
            get {
                return ResourceManager.GetString("XmlPropsControlIsWebUrlTT", resourceCulture);
            }
        }
        
        public static string XmlPropsControlPropSourceActive {
            get {
                return ResourceManager.GetString("XmlPropsControlPropSourceActive", resourceCulture);
            }
        }
        
        public static string XmlPropsControlPropSourceEntity {
            get {
                return ResourceManager.GetString("XmlPropsControlPropSourceEntity", resourceCulture);
            }
        }
        
        public static string XmlPropsControlPropSourceEntityItem {
            get {
                return ResourceManager.GetString("XmlPropsControlPropSourceEntityItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys work the same as short ones, and the literal has to match the entry character
        /// for character.
        /// </summary>
        public static string XmlPropsControlPropSourceEntityItemUseDefaultIfNoExist {
            get {
                return ResourceManager.GetString("XmlPropsControlPropSourceEntityItemUseDefaultIfNoExist", resourceCulture);
            }
        }
        
        public static string XmlPropsControlPropSourceEntityItemUseDefaultIfNoExistTT {
            get {
                return ResourceManager.GetString("XmlPropsControlPropSourceEntityItemUseDefaultIfNoExistTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Some TT properties here, like this one, have no plain counterpart, so a caller cannot
        /// assume every tooltip key has a matching label key.
        /// </summary>
        public static string XmlPropsControlZOpimTagTT {
            get {
                return ResourceManager.GetString("XmlPropsControlZOpimTagTT", resourceCulture);
            }
        }
        
        public static string XmlTag {
            get {
                return ResourceManager.GetString("XmlTag", resourceCulture);
            }
        }
        
        public static string XmlTagTT {
            get {
                return ResourceManager.GetString("XmlTagTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Youtube dialog entries are separate text fragments. Width and height come as
        /// individual TT entries plus one combined WidthAndHeight entry, and no code composes them.
        /// </summary>
        public static string YoutubeDialogSettingsDesc {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsDesc", resourceCulture);
            }
        }
        
        public static string YoutubeDialogSettingsHeightTT {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsHeightTT", resourceCulture);
            }
        }
        
        public static string YoutubeDialogSettingsShowInDialogTT {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsShowInDialogTT", resourceCulture);
            }
        }
        
        public static string YoutubeDialogSettingsTitle {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The combined entry is a single resource string rather than the width and height texts
        /// joined at run time, so it is translated on its own.
        /// </summary>
        public static string YoutubeDialogSettingsWidthAndHeight {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsWidthAndHeight", resourceCulture);
            }
        }
        
        public static string YoutubeDialogSettingsWidthTT {
            get {
                return ResourceManager.GetString("YoutubeDialogSettingsWidthTT", resourceCulture);
            }
        }
        
        public static string YoutubeVideo {
            get {
                return ResourceManager.GetString("YoutubeVideo", resourceCulture);
            }
        }
        
        /// <summary>
        /// This last accessor closes the partial class part. Other parts of DalretixLang declare
        /// ResourceManager and resourceCulture, which every property here depends on.
        /// </summary>
        public static string YoutubeVideoTT {
            get {
                // Reading this property performs the same uncached lookup as every other getter
                // above, returning null if the key is absent at every fallback level.
                return ResourceManager.GetString("YoutubeVideoTT", resourceCulture);
            }
        }
    }
}
