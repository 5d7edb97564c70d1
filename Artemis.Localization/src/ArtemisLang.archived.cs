/*
 * Exposes a block of localized text entries as read-only static string properties on the partial
 * ArtemisLang class, one property per resource key. Each getter is expression-bodied, so every
 * read calls ResourceManager.GetString with the property's own name as the key and the class's
 * resourceCulture, and returns whatever that lookup yields; no value is cached in this file.
 * ResourceManager and resourceCulture are members of the same class, so assigning resourceCulture
 * elsewhere changes what every later read here returns. The only ordering need is that those two
 * members can be used by the time any property is first read.
 */
namespace Artemis.Localization;

public partial class ArtemisLang
{
	/// <summary>
	/// The key literal matches the property name exactly, and each property in this file keeps that
	/// rule. The lookup goes by the string, not the property name, so renaming the property while
	/// keeping the literal still works, but changing the literal without a matching resource entry
	/// changes what the property returns.
	/// </summary>
	public static string GoodsInactiveTT => ResourceManager.GetString("GoodsInactiveTT", resourceCulture);

	/// <summary>
	/// Because the body is an expression rather than a stored field, reading this property twice
	/// performs two lookups. If resourceCulture is changed between the reads, the two results can
	/// be in different languages.
	/// </summary>
	public static string GoodsJoinedCampaignAddNextItem => ResourceManager.GetString("GoodsJoinedCampaignAddNextItem", resourceCulture);

	public static string GoodsJoinedCampaignAutoJoinedGoodsTT => ResourceManager.GetString("GoodsJoinedCampaignAutoJoinedGoodsTT", resourceCulture);

	public static string GoodsJoinedCampaignLoadWithZeroPrices => ResourceManager.GetString("GoodsJoinedCampaignLoadWithZeroPrices", resourceCulture);

	public static string GoodsJoinedCampaignLoadWithZeroPricesTT => ResourceManager.GetString("GoodsJoinedCampaignLoadWithZeroPricesTT", resourceCulture);

	/// <summary>
	/// Properties whose names end in Q or TT are ordinary, separate keys. Nothing here derives one
	/// from its base entry, so GoodsJoinedCampaignRefreshPrices, GoodsJoinedCampaignRefreshPricesQ
	/// and GoodsJoinedCampaignRefreshPricesTT make three independent lookups and each needs its own
	/// resource entry.
	/// </summary>
	public static string GoodsJoinedCampaignRecordNamesOrderByNameQ => ResourceManager.GetString("GoodsJoinedCampaignRecordNamesOrderByNameQ", resourceCulture);

	public static string GoodsJoinedCampaignRecordNamesTT => ResourceManager.GetString("GoodsJoinedCampaignRecordNamesTT", resourceCulture);

	public static string GoodsJoinedCampaignRefreshPrices => ResourceManager.GetString("GoodsJoinedCampaignRefreshPrices", resourceCulture);

	public static string GoodsJoinedCampaignRefreshPricesQ => ResourceManager.GetString("GoodsJoinedCampaignRefreshPricesQ", resourceCulture);

	public static string GoodsJoinedCampaignRefreshPricesTT => ResourceManager.GetString("GoodsJoinedCampaignRefreshPricesTT", resourceCulture);

	/// <summary>
	/// The lowercase "u" in updateCampaign appears in both the property name and the key literal.
	/// The lookup uses the literal as written, so the resource entry must carry the same spelling
	/// and case for this property to find it.
	/// </summary>
	public static string GoodsJoinedCampaignupdateCampaignTT => ResourceManager.GetString("GoodsJoinedCampaignupdateCampaignTT", resourceCulture);

	/// <summary>
	/// This group spells Campign in both the name and the key, unlike the Campaign entries above.
	/// Leave the property name and the literal as they are; changing only one of them breaks the
	/// match between the name and the key.
	/// </summary>
	public static string GoodsJoinedCampignItemAddedQuantityTT => ResourceManager.GetString("GoodsJoinedCampignItemAddedQuantityTT", resourceCulture);

	public static string GoodsJoinedCampignItemAutoJoined => ResourceManager.GetString("GoodsJoinedCampignItemAutoJoined", resourceCulture);

	public static string GoodsJoinedCampignItemDeliveryJoined => ResourceManager.GetString("GoodsJoinedCampignItemDeliveryJoined", resourceCulture);

	public static string GoodsJoinedCampignItemDeliveryJoinedTT => ResourceManager.GetString("GoodsJoinedCampignItemDeliveryJoinedTT", resourceCulture);

	public static string GoodsJoinedCampignItemFastJoined => ResourceManager.GetString("GoodsJoinedCampignItemFastJoined", resourceCulture);

	public static string GoodsJoinedCampignItemFastJoinedTT => ResourceManager.GetString("GoodsJoinedCampignItemFastJoinedTT", resourceCulture);

	public static string GoodsJoinedGoodsSelectDeliveryItemsTT => ResourceManager.GetString("GoodsJoinedGoodsSelectDeliveryItemsTT", resourceCulture);

	/// <summary>
	/// The wrapper entries form a set of five names sharing the GoodsJoinedWrapper prefix plus a TT
	/// variant. Each is fetched on its own, so a missing translation for one does not affect the
	/// others.
	/// </summary>
	public static string GoodsJoinedWrapper => ResourceManager.GetString("GoodsJoinedWrapper", resourceCulture);

	public static string GoodsJoinedWrapperChange => ResourceManager.GetString("GoodsJoinedWrapperChange", resourceCulture);

	public static string GoodsJoinedWrapperNone => ResourceManager.GetString("GoodsJoinedWrapperNone", resourceCulture);

	public static string GoodsJoinedWrapperRemove => ResourceManager.GetString("GoodsJoinedWrapperRemove", resourceCulture);

	public static string GoodsJoinedWrapperSelect => ResourceManager.GetString("GoodsJoinedWrapperSelect", resourceCulture);

	public static string GoodsJoinedWrapperTT => ResourceManager.GetString("GoodsJoinedWrapperTT", resourceCulture);

	public static string GoodsKeyword => ResourceManager.GetString("GoodsKeyword", resourceCulture);

	/// <summary>
	/// Capcion is spelled the same way in the property name and the key, as it is for
	/// GoodsModulsCapcion further down. The resource entry has to use this exact spelling to be
	/// found.
	/// </summary>
	public static string GoodsLicencesCapcion => ResourceManager.GetString("GoodsLicencesCapcion", resourceCulture);

	/// <summary>
	/// GoodsListAsyncReloadText, its Alt variant and its TT variant are three separate keys. A
	/// caller that switches between the first two does so by reading a different property; nothing
	/// here chooses between them.
	/// </summary>
	public static string GoodsListAsyncReloadText => ResourceManager.GetString("GoodsListAsyncReloadText", resourceCulture);

	public static string GoodsListAsyncReloadTextAlt => ResourceManager.GetString("GoodsListAsyncReloadTextAlt", resourceCulture);

	public static string GoodsListAsyncReloadTextTT => ResourceManager.GetString("GoodsListAsyncReloadTextTT", resourceCulture);

	public static string GoodsListBrowserDescription => ResourceManager.GetString("GoodsListBrowserDescription", resourceCulture);

	public static string GoodsListBrowserGoodsRoot => ResourceManager.GetString("GoodsListBrowserGoodsRoot", resourceCulture);

	public static string GoodsListBrowserHideFilters => ResourceManager.GetString("GoodsListBrowserHideFilters", resourceCulture);

	/// <summary>
	/// The link-copy entries come in four names: the plain one, a Form variant, and a TT for each.
	/// They resolve independently, so GoodsListBrowserLinkCopyFormTT needs its own resource entry
	/// and never falls back to GoodsListBrowserLinkCopyTT here.
	/// </summary>
	public static string GoodsListBrowserLinkCopy => ResourceManager.GetString("GoodsListBrowserLinkCopy", resourceCulture);

	public static string GoodsListBrowserLinkCopyForm => ResourceManager.GetString("GoodsListBrowserLinkCopyForm", resourceCulture);

	public static string GoodsListBrowserLinkCopyFormTT => ResourceManager.GetString("GoodsListBrowserLinkCopyFormTT", resourceCulture);

	public static string GoodsListBrowserLinkCopyTT => ResourceManager.GetString("GoodsListBrowserLinkCopyTT", resourceCulture);

	public static string GoodsListBrowserName => ResourceManager.GetString("GoodsListBrowserName", resourceCulture);

	public static string GoodsListBrowserOnlyBargain => ResourceManager.GetString("GoodsListBrowserOnlyBargain", resourceCulture);

	public static string GoodsListBrowserOnlyNews => ResourceManager.GetString("GoodsListBrowserOnlyNews", resourceCulture);

	public static string GoodsListBrowserOpenFilters => ResourceManager.GetString("GoodsListBrowserOpenFilters", resourceCulture);

	public static string GoodsListBrowserResetFilter => ResourceManager.GetString("GoodsListBrowserResetFilter", resourceCulture);

	public static string GoodsListBrowserResetFilterTT => ResourceManager.GetString("GoodsListBrowserResetFilterTT", resourceCulture);

	public static string GoodsListBrowserShowGoodsFromCat => ResourceManager.GetString("GoodsListBrowserShowGoodsFromCat", resourceCulture);

	public static string GoodsListBrowserShowGroupRoot => ResourceManager.GetString("GoodsListBrowserShowGroupRoot", resourceCulture);

	public static string GoodsListEditSearch => ResourceManager.GetString("GoodsListEditSearch", resourceCulture);

	/// <summary>
	/// The four sort labels are separate keys for name and price in ascending and descending order.
	/// This file returns only their text; it applies no sorting itself.
	/// </summary>
	public static string GoodsListSortNameAsc => ResourceManager.GetString("GoodsListSortNameAsc", resourceCulture);

	public static string GoodsListSortNameDesc => ResourceManager.GetString("GoodsListSortNameDesc", resourceCulture);

	public static string GoodsListSortPriceAsc => ResourceManager.GetString("GoodsListSortPriceAsc", resourceCulture);

	public static string GoodsListSortPriceDesc => ResourceManager.GetString("GoodsListSortPriceDesc", resourceCulture);

	/// <summary>
	/// Moduls in the name and the key is used exactly as written. A new sibling property must copy
	/// the literal character for character, because the lookup compares the string, not the intent.
	/// </summary>
	public static string GoodsModulsCapcion => ResourceManager.GetString("GoodsModulsCapcion", resourceCulture);

	public static string GoodsName => ResourceManager.GetString("GoodsName", resourceCulture);

	public static string GoodsNameShort => ResourceManager.GetString("GoodsNameShort", resourceCulture);

	public static string GoodsNameTT => ResourceManager.GetString("GoodsNameTT", resourceCulture);

	public static string GoodsNavGoodsTT => ResourceManager.GetString("GoodsNavGoodsTT", resourceCulture);

	/// <summary>
	/// The not-active and not-found messages each come as Detail, Message and Title keys. Code that
	/// builds a message from them reads three properties, and so makes three lookups, each against
	/// the current resourceCulture.
	/// </summary>
	public static string GoodsNoActiveMsgDetail => ResourceManager.GetString("GoodsNoActiveMsgDetail", resourceCulture);

	public static string GoodsNoActiveMsgMessage => ResourceManager.GetString("GoodsNoActiveMsgMessage", resourceCulture);

	public static string GoodsNoActiveMsgTitle => ResourceManager.GetString("GoodsNoActiveMsgTitle", resourceCulture);

	public static string GoodsNotFound => ResourceManager.GetString("GoodsNotFound", resourceCulture);

	public static string GoodsNotFoundMsgDetail => ResourceManager.GetString("GoodsNotFoundMsgDetail", resourceCulture);

	public static string GoodsNotFoundMsgMessage => ResourceManager.GetString("GoodsNotFoundMsgMessage", resourceCulture);

	public static string GoodsNotFoundMsgTitle => ResourceManager.GetString("GoodsNotFoundMsgTitle", resourceCulture);

	public static string GoodsNotSelected => ResourceManager.GetString("GoodsNotSelected", resourceCulture);

	public static string GoodsOnlyOnStoreToolTip => ResourceManager.GetString("GoodsOnlyOnStoreToolTip", resourceCulture);

	public static string GoodsOnStore => ResourceManager.GetString("GoodsOnStore", resourceCulture);

	public static string GoodsOtherVariantsLabel => ResourceManager.GetString("GoodsOtherVariantsLabel", resourceCulture);

	public static string GoodsOtherVariantsTitle => ResourceManager.GetString("GoodsOtherVariantsTitle", resourceCulture);

	public static string GoodsPaperStateShort => ResourceManager.GetString("GoodsPaperStateShort", resourceCulture);

	public static string GoodsPaperStateShortToolTip => ResourceManager.GetString("GoodsPaperStateShortToolTip", resourceCulture);

	public static string GoodsPerCountChanged => ResourceManager.GetString("GoodsPerCountChanged", resourceCulture);

	/// <summary>
	/// GoodsPLU uses uppercase PLU, while GoodsPluName and GoodsPluNameTT below use Plu. These are
	/// different key strings, so resource entries and any new properties must follow each spelling
	/// exactly.
	/// </summary>
	public static string GoodsPLU => ResourceManager.GetString("GoodsPLU", resourceCulture);

	public static string GoodsPluName => ResourceManager.GetString("GoodsPluName", resourceCulture);

	public static string GoodsPluNameTT => ResourceManager.GetString("GoodsPluNameTT", resourceCulture);

	/// <summary>
	/// The pre-select table entries share a prefix but are distinct keys.
	/// GoodsPreSelectTableSetGoodsAsDone, its Q form and its TT form are read separately, so a
	/// prompt and its tooltip can come back from the same culture or, if resourceCulture changes
	/// between reads, from different ones.
	/// </summary>
	public static string GoodsPreSelectTableGoodsCount => ResourceManager.GetString("GoodsPreSelectTableGoodsCount", resourceCulture);

	public static string GoodsPreSelectTableGoodsList => ResourceManager.GetString("GoodsPreSelectTableGoodsList", resourceCulture);

	public static string GoodsPreSelectTablePrintPriceTagsTT => ResourceManager.GetString("GoodsPreSelectTablePrintPriceTagsTT", resourceCulture);

	public static string GoodsPreSelectTableSetGoodsAsDone => ResourceManager.GetString("GoodsPreSelectTableSetGoodsAsDone", resourceCulture);

	public static string GoodsPreSelectTableSetGoodsAsDoneQ => ResourceManager.GetString("GoodsPreSelectTableSetGoodsAsDoneQ", resourceCulture);

	public static string GoodsPreSelectTableSetGoodsAsDoneTT => ResourceManager.GetString("GoodsPreSelectTableSetGoodsAsDoneTT", resourceCulture);

	public static string GoodsPrice => ResourceManager.GetString("GoodsPrice", resourceCulture);

	/// <summary>
	/// The two VAT success keys differ only by the FromVat part in the middle. Each returns its
	/// stored text unchanged; any value shown in that text is added by the caller, not here.
	/// </summary>
	public static string GoodsPriceCreatorGoodsSetVatFromVatSuccess => ResourceManager.GetString("GoodsPriceCreatorGoodsSetVatFromVatSuccess", resourceCulture);

	public static string GoodsPriceCreatorGoodsSetVatSuccess => ResourceManager.GetString("GoodsPriceCreatorGoodsSetVatSuccess", resourceCulture);

	public static string GoodsPriceListGeneratorFileGenerated => ResourceManager.GetString("GoodsPriceListGeneratorFileGenerated", resourceCulture);

	public static string GoodsPricesXmlGeneratorDescription => ResourceManager.GetString("GoodsPricesXmlGeneratorDescription", resourceCulture);

	public static string GoodsPricesXmlGeneratorName => ResourceManager.GetString("GoodsPricesXmlGeneratorName", resourceCulture);

	/// <summary>
	/// From this point on, a long run of price-tag output editor keys shares the
	/// GoodsPriceTagOutputEdit prefix. They follow the same one-property-per-key rule, so adding a
	/// setting label means adding both a resource entry and a property with a matching literal.
	/// </summary>
	public static string GoodsPriceTagDefaultViewWithoutVat => ResourceManager.GetString("GoodsPriceTagDefaultViewWithoutVat", resourceCulture);

	public static string GoodsPriceTagOutputEdit => ResourceManager.GetString("GoodsPriceTagOutputEdit", resourceCulture);

	public static string GoodsPriceTagOutputEditBasicSettings => ResourceManager.GetString("GoodsPriceTagOutputEditBasicSettings", resourceCulture);

	public static string GoodsPriceTagOutputEditCustomCssTab => ResourceManager.GetString("GoodsPriceTagOutputEditCustomCssTab", resourceCulture);

	public static string GoodsPriceTagOutputEditCustomCssTitle => ResourceManager.GetString("GoodsPriceTagOutputEditCustomCssTitle", resourceCulture);

	public static string GoodsPriceTagOutputEditCustomTemplate => ResourceManager.GetString("GoodsPriceTagOutputEditCustomTemplate", resourceCulture);

	public static string GoodsPriceTagOutputEditCustomTemplateTT => ResourceManager.GetString("GoodsPriceTagOutputEditCustomTemplateTT", resourceCulture);

	/// <summary>
	/// The numbered suffixes 1 and 2 are part of the key strings. Nothing indexes or loops over
	/// them, so GoodsPriceTagOutputEditDefaultGoodsCountryOfOrigin2 is reached only through this
	/// property name.
	/// </summary>
	public static string GoodsPriceTagOutputEditDefaultGoodsCountryOfOrigin1 => ResourceManager.GetString("GoodsPriceTagOutputEditDefaultGoodsCountryOfOrigin1", resourceCulture);

	public static string GoodsPriceTagOutputEditDefaultGoodsCountryOfOrigin2 => ResourceManager.GetString("GoodsPriceTagOutputEditDefaultGoodsCountryOfOrigin2", resourceCulture);

	public static string GoodsPriceTagOutputEditDefaultGoodsDescription1 => ResourceManager.GetString("GoodsPriceTagOutputEditDefaultGoodsDescription1", resourceCulture);

	public static string GoodsPriceTagOutputEditDefaultGoodsName1 => ResourceManager.GetString("GoodsPriceTagOutputEditDefaultGoodsName1", resourceCulture);

	/// <summary>
	/// GoodsPLUName here uses uppercase PLU inside the PriceTagOutputEdit prefix, unlike
	/// GoodsPluName above. The two names are separate keys and do not share a resource entry.
	/// </summary>
	public static string GoodsPriceTagOutputEditGoodsPLUName => ResourceManager.GetString("GoodsPriceTagOutputEditGoodsPLUName", resourceCulture);

	public static string GoodsPriceTagOutputEditGoodsPLUNameTT => ResourceManager.GetString("GoodsPriceTagOutputEditGoodsPLUNameTT", resourceCulture);

	public static string GoodsPriceTagOutputEditOutputNameTT => ResourceManager.GetString("GoodsPriceTagOutputEditOutputNameTT", resourceCulture);

	/// <summary>
	/// BgCol and FontCol are used as they stand in both the names and the keys. Each label has a TT
	/// partner that is looked up independently.
	/// </summary>
	public static string GoodsPriceTagOutputEditPriceTagBodyBgCol => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagBodyBgCol", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagBodyBgColTT => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagBodyBgColTT", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagBodyFontCol => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagBodyFontCol", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagBodyFontColTT => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagBodyFontColTT", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagHeight => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagHeight", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagHeightTT => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagHeightTT", resourceCulture);

	/// <summary>
	/// GoodsPriceTagOutputEditPriceTagMM is a key like any other. Any unit or number a caller shows
	/// next to the height and width labels comes from outside this property.
	/// </summary>
	public static string GoodsPriceTagOutputEditPriceTagMM => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagMM", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagWidth => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagWidth", resourceCulture);

	public static string GoodsPriceTagOutputEditPriceTagWidthTT => ResourceManager.GetString("GoodsPriceTagOutputEditPriceTagWidthTT", resourceCulture);

	/// <summary>
	/// The Show* entries each pair a label with a TT key. GoodsPriceTagOutputEditShowEan and
	/// GoodsPriceTagOutputEditShowEanCode are distinct keys that differ only by the Code suffix, so
	/// each needs its own entry.
	/// </summary>
	public static string GoodsPriceTagOutputEditShowCode => ResourceManager.GetString("GoodsPriceTagOutputEditShowCode", resourceCulture);

	public static string GoodsPriceTagOutputEditShowCodeTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowCodeTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowContUnitPrice => ResourceManager.GetString("GoodsPriceTagOutputEditShowContUnitPrice", resourceCulture);

	public static string GoodsPriceTagOutputEditShowContUnitPriceTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowContUnitPriceTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowCountryOfOrigin => ResourceManager.GetString("GoodsPriceTagOutputEditShowCountryOfOrigin", resourceCulture);

	public static string GoodsPriceTagOutputEditShowCountryOfOriginTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowCountryOfOriginTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowEan => ResourceManager.GetString("GoodsPriceTagOutputEditShowEan", resourceCulture);

	public static string GoodsPriceTagOutputEditShowEanCode => ResourceManager.GetString("GoodsPriceTagOutputEditShowEanCode", resourceCulture);

	public static string GoodsPriceTagOutputEditShowEanCodeTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowEanCodeTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowEanTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowEanTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowOldPrice => ResourceManager.GetString("GoodsPriceTagOutputEditShowOldPrice", resourceCulture);

	public static string GoodsPriceTagOutputEditShowOldPriceTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowOldPriceTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowPlu => ResourceManager.GetString("GoodsPriceTagOutputEditShowPlu", resourceCulture);

	public static string GoodsPriceTagOutputEditShowPluTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowPluTT", resourceCulture);

	public static string GoodsPriceTagOutputEditShowWrapperPrice => ResourceManager.GetString("GoodsPriceTagOutputEditShowWrapperPrice", resourceCulture);

	public static string GoodsPriceTagOutputEditShowWrapperPriceTT => ResourceManager.GetString("GoodsPriceTagOutputEditShowWrapperPriceTT", resourceCulture);

	/// <summary>
	/// UseSuffixZeroDecimals and its TT are the last pair in the price-tag editor group. The text
	/// is returned as stored; how decimals are actually formatted is not decided here.
	/// </summary>
	public static string GoodsPriceTagOutputEditUseSuffixZeroDecimals => ResourceManager.GetString("GoodsPriceTagOutputEditUseSuffixZeroDecimals", resourceCulture);

	public static string GoodsPriceTagOutputEditUseSuffixZeroDecimalsTT => ResourceManager.GetString("GoodsPriceTagOutputEditUseSuffixZeroDecimalsTT", resourceCulture);

	/// <summary>
	/// After GoodsPriceTT comes GoodsPriceMustBePositive, which sits outside alphabetical order.
	/// Order in this class has no effect on lookup, because each property fetches by its own
	/// literal key.
	/// </summary>
	public static string GoodsPriceTT => ResourceManager.GetString("GoodsPriceTT", resourceCulture);

	/// <summary>
	/// This key names a positive-price message, but the property only returns text. It checks no
	/// price, so any validation belongs to the code that reads it.
	/// </summary>
	public static string GoodsPriceMustBePositive => ResourceManager.GetString("GoodsPriceMustBePositive", resourceCulture);

	public static string GoodsQpluInvalid => ResourceManager.GetString("GoodsQpluInvalid", resourceCulture);

	/// <summary>
	/// The quantity-value entries come in five pairs (Actual, Deferred, Delivered, Ordered,
	/// Reserved), each a SumPubText key with a TT partner. That makes ten independent lookups.
	/// </summary>
	public static string GoodsQuantityValActualSumPubText => ResourceManager.GetString("GoodsQuantityValActualSumPubText", resourceCulture);

	public static string GoodsQuantityValActualSumPubTextTT => ResourceManager.GetString("GoodsQuantityValActualSumPubTextTT", resourceCulture);

	public static string GoodsQuantityValDeferredSumPubText => ResourceManager.GetString("GoodsQuantityValDeferredSumPubText", resourceCulture);

	public static string GoodsQuantityValDeferredSumPubTextTT => ResourceManager.GetString("GoodsQuantityValDeferredSumPubTextTT", resourceCulture);

	public static string GoodsQuantityValDeliveredSumPubText => ResourceManager.GetString("GoodsQuantityValDeliveredSumPubText", resourceCulture);

	public static string GoodsQuantityValDeliveredSumPubTextTT => ResourceManager.GetString("GoodsQuantityValDeliveredSumPubTextTT", resourceCulture);

	public static string GoodsQuantityValOrderedSumPubText => ResourceManager.GetString("GoodsQuantityValOrderedSumPubText", resourceCulture);

	public static string GoodsQuantityValOrderedSumPubTextTT => ResourceManager.GetString("GoodsQuantityValOrderedSumPubTextTT", resourceCulture);

	public static string GoodsQuantityValReservedSumPubText => ResourceManager.GetString("GoodsQuantityValReservedSumPubText", resourceCulture);

	public static string GoodsQuantityValReservedSumPubTextTT => ResourceManager.GetString("GoodsQuantityValReservedSumPubTextTT", resourceCulture);

	/// <summary>
	/// The report entries below are grouped by report. Each group has a RepName key and numbered
	/// Tag keys, and every key is read through its own property.
	/// </summary>
	public static string GoodsReportDefaultRefundTagName => ResourceManager.GetString("GoodsReportDefaultRefundTagName", resourceCulture);

	public static string GoodsReportGoodsSaleGoodsRepName => ResourceManager.GetString("GoodsReportGoodsSaleGoodsRepName", resourceCulture);

	/// <summary>
	/// Tag1 to Tag5 are five fixed keys, not an indexed range. A caller that wants a sixth tag
	/// needs a new resource entry and a new property, because no code here builds keys from
	/// numbers.
	/// </summary>
	public static string GoodsReportGoodsSaleGoodsTag1 => ResourceManager.GetString("GoodsReportGoodsSaleGoodsTag1", resourceCulture);

	public static string GoodsReportGoodsSaleGoodsTag2 => ResourceManager.GetString("GoodsReportGoodsSaleGoodsTag2", resourceCulture);

	public static string GoodsReportGoodsSaleGoodsTag3 => ResourceManager.GetString("GoodsReportGoodsSaleGoodsTag3", resourceCulture);

	public static string GoodsReportGoodsSaleGoodsTag4 => ResourceManager.GetString("GoodsReportGoodsSaleGoodsTag4", resourceCulture);

	public static string GoodsReportGoodsSaleGoodsTag5 => ResourceManager.GetString("GoodsReportGoodsSaleGoodsTag5", resourceCulture);

	public static string GoodsReportGoodsTotalProfitValueRepName => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueRepName", resourceCulture);

	/// <summary>
	/// The total-profit tags mirror the sale tags in shape: five numbered keys under one report
	/// prefix, each resolved separately against the current resourceCulture.
	/// </summary>
	public static string GoodsReportGoodsTotalProfitValueTag1 => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueTag1", resourceCulture);

	public static string GoodsReportGoodsTotalProfitValueTag2 => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueTag2", resourceCulture);

	public static string GoodsReportGoodsTotalProfitValueTag3 => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueTag3", resourceCulture);

	public static string GoodsReportGoodsTotalProfitValueTag4 => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueTag4", resourceCulture);

	public static string GoodsReportGoodsTotalProfitValueTag5 => ResourceManager.GetString("GoodsReportGoodsTotalProfitValueTag5", resourceCulture);

	public static string GoodsReportGoodsTotalValueRepName => ResourceManager.GetString("GoodsReportGoodsTotalValueRepName", resourceCulture);

	/// <summary>
	/// The total-value report repeats the RepName plus Tag1 to Tag5 pattern a third time. Its keys
	/// share no text with the other two reports, so each report's entries are translated on their
	/// own.
	/// </summary>
	public static string GoodsReportGoodsTotalValueTag1 => ResourceManager.GetString("GoodsReportGoodsTotalValueTag1", resourceCulture);

	public static string GoodsReportGoodsTotalValueTag2 => ResourceManager.GetString("GoodsReportGoodsTotalValueTag2", resourceCulture);

	public static string GoodsReportGoodsTotalValueTag3 => ResourceManager.GetString("GoodsReportGoodsTotalValueTag3", resourceCulture);

	public static string GoodsReportGoodsTotalValueTag4 => ResourceManager.GetString("GoodsReportGoodsTotalValueTag4", resourceCulture);

	public static string GoodsReportGoodsTotalValueTag5 => ResourceManager.GetString("GoodsReportGoodsTotalValueTag5", resourceCulture);

	public static string GoodsReportLongTerm => ResourceManager.GetString("GoodsReportLongTerm", resourceCulture);

	/// <summary>
	/// Saled and the AvgPrice and AverageSalePrice variants are kept exactly as spelled in the
	/// keys. GoodsReportSaledItemsAverageSalePrice and GoodsReportSaledItemsAvgPrice are separate
	/// entries, not aliases.
	/// </summary>
	public static string GoodsReportSaledItemsAverageSalePrice => ResourceManager.GetString("GoodsReportSaledItemsAverageSalePrice", resourceCulture);

	public static string GoodsReportSaledItemsAvgPrice => ResourceManager.GetString("GoodsReportSaledItemsAvgPrice", resourceCulture);

	public static string GoodsReportSaledItemsAvgPriceTT => ResourceManager.GetString("GoodsReportSaledItemsAvgPriceTT", resourceCulture);

	public static string GoodsReportSaledItemsCostsTT => ResourceManager.GetString("GoodsReportSaledItemsCostsTT", resourceCulture);

	/// <summary>
	/// The margin entries are three keys: the label, a Title and a TT. Each access is a fresh
	/// lookup, so text shown in a heading and in a tooltip comes from whatever culture is set at
	/// the moment of each read.
	/// </summary>
	public static string GoodsReportSaledItemsMargin => ResourceManager.GetString("GoodsReportSaledItemsMargin", resourceCulture);

	public static string GoodsReportSaledItemsMarginTitle => ResourceManager.GetString("GoodsReportSaledItemsMarginTitle", resourceCulture);

	public static string GoodsReportSaledItemsMarginTT => ResourceManager.GetString("GoodsReportSaledItemsMarginTT", resourceCulture);

	/// <summary>
	/// GoodsReportSettings and GoodsReportSettingsName begin the report-settings keys. They are two
	/// distinct entries even though one name is a prefix of the other.
	/// </summary>
	public static string GoodsReportSettings => ResourceManager.GetString("GoodsReportSettings", resourceCulture);

	public static string GoodsReportSettingsName => ResourceManager.GetString("GoodsReportSettingsName", resourceCulture);

	public static string GoodsReportSettingsReportGoodsTypes => ResourceManager.GetString("GoodsReportSettingsReportGoodsTypes", resourceCulture);

	/// <summary>
	/// The All variant and its TT extend the ReportGoodsTypes key with extra text. The lookup uses
	/// the full literal, so none of these keys falls back to GoodsReportSettingsReportGoodsTypes.
	/// </summary>
	public static string GoodsReportSettingsReportGoodsTypesAll => ResourceManager.GetString("GoodsReportSettingsReportGoodsTypesAll", resourceCulture);

	public static string GoodsReportSettingsReportGoodsTypesAllTT => ResourceManager.GetString("GoodsReportSettingsReportGoodsTypesAllTT", resourceCulture);

	public static string GoodsReportSettingsReportGoodsTypesTT => ResourceManager.GetString("GoodsReportSettingsReportGoodsTypesTT", resourceCulture);

	public static string GoodsReportSettingsReportName => ResourceManager.GetString("GoodsReportSettingsReportName", resourceCulture);

	public static string GoodsReportSettingsReportNameTT => ResourceManager.GetString("GoodsReportSettingsReportNameTT", resourceCulture);

	/// <summary>
	/// The OnlySalePapers label and its TT are another independent pair. Whether the option is on
	/// or off is handled outside this class; this property supplies only the text.
	/// </summary>
	public static string GoodsReportSettingsReportOnlySalePapers => ResourceManager.GetString("GoodsReportSettingsReportOnlySalePapers", resourceCulture);

	public static string GoodsReportSettingsReportOnlySalePapersTT => ResourceManager.GetString("GoodsReportSettingsReportOnlySalePapersTT", resourceCulture);

	/// <summary>
	/// GoodsReportSettingsReportPaperKinds is the last key in this part of the class. A new entry
	/// added after it follows the same form: a static read-only property whose body passes its own
	/// name as the key, together with resourceCulture, to ResourceManager.GetString.
	/// </summary>
	public static string GoodsReportSettingsReportPaperKinds => ResourceManager.GetString("GoodsReportSettingsReportPaperKinds", resourceCulture);
}
