/*
 * Turns the string key/value pairs of an ApplicationSettings instance into typed options with
 * declared defaults. Each CP property passes its own name, via CallerMemberName, as the storage
 * key. Getters go through GetValueBoolean, GetValueInt or GetValueString, which fall back to a
 * default found by reflection on the property's CCSPropertyAttribute. Setters go through SetValue,
 * which clears the property's cache field and rewrites or removes the entry. Some defaults are
 * computed from the stored CPApplicationType by two nested builder classes, and the Default
 * members forward to the CP properties of the same object.
 */
using System.Reflection;
using Artemis.Shared.Data;
using Tools;
using static Artemis.Localization.ArtemisLang;

namespace Artemis.Data
{
    /// <summary>
    /// Passes itself as the ICCSCustomParamsOwner to the dynamic default builders, which read
    /// CPApplicationType through CustomParamsGetValueInt. The per-property fields are only a read
    /// cache. The stored strings in the wrapped settings stay the source of every value, so with
    /// caching off a write made through another wrapper over the same settings is seen on the next
    /// read.
    /// </summary>
    public class ApplicationSettingsWrapper : ICCSCustomParamsOwner
    {
        /// <summary>
        /// May be null, as in Empty(). Every access goes through null-conditional operators, so a
        /// null wrapper or a null Settings collection makes reads return null and makes writes do
        /// nothing.
        /// </summary>
        private readonly ApplicationSettings _settings;

        /// <summary>
        /// Keeps the reference it is given without copying or checking it, so writes through the CP
        /// setters land in the caller's object and are visible to anyone else holding it.
        /// </summary>
        public ApplicationSettingsWrapper(ApplicationSettings settings)
        {
            _settings = settings;
        }

		/// <summary>
		/// Returns the wrapped object as given, which is null for a wrapper made by Empty().
		/// </summary>
		public ApplicationSettings RawSettings => _settings;

        /// <summary>
        /// Reads the ApplicationType field of ApplicationSettings, not the CPApplicationType custom
        /// parameter. With no settings it falls back to Shop, whereas the dynamic default builders
        /// fall back to Restaurant when CPApplicationType is not stored, so the two can disagree.
        /// </summary>
        public POSApplicationType ApplicationType => (POSApplicationType)(_settings?.ApplicationType ?? (int)POSApplicationType.Shop);

        #region Cached sets of Default... properties

        /// <summary>
        /// Alias for this. The Default members read the CP properties of this same wrapper through
        /// it, so they follow its stored values, its defaults and its cache.
        /// </summary>
        private ApplicationSettingsWrapper _licence => this;

        /// <summary>
        /// Same value as DefaultIsPOSMobileWithStore, which reads CPIsPOSMobileWithStore; that
        /// property is false until a true value is stored.
        /// </summary>
        public bool IsPOSMobileWithStore => DefaultIsPOSMobileWithStore;

        /// <summary>
        /// IsRestaurant and IsShop compare the raw ApplicationType above. For a wrapper without
        /// settings, IsShop is true and IsRestaurant is false.
        /// </summary>
        public bool IsRestaurant => ApplicationType == POSApplicationType.Restaurant;

        public bool IsShop => ApplicationType == POSApplicationType.Shop;

        /// <summary>
        /// Legislative the device's papers are made under, as stored with the application
        /// settings; null when none is stored.
        /// </summary>
        public CountryLegislativeType? DeviceLegislativeType => (CountryLegislativeType?)CustomParamsGetValueInt(nameof(DeviceLegislativeType));

        /// <summary>
        /// Each Default member is recomputed on every read by calling the matching CP property and
        /// keeps no copy of its own. Any caching comes only from the CP getter's field, and only
        /// while EnableCacheValue is on.
        /// </summary>
        public bool DefaultSubgroupsGoodsInSale => _licence.CPSubgroupsGoodsInSale;

        public bool DefaultShowPluNameInGoodsEdit => _licence.CPShowPluNameInEditedGoods;

        /// <summary>
        /// Goes through ShiftWorkDayEndOrDefault. With nothing stored, the CP getter already yields
        /// the attribute default 5, so the result is 5.
        /// </summary>
        public int DefaultDashBoardShiftWorkDayEnd => _licence.ShiftWorkDayEndOrDefault();
        /// <summary>
        /// Widened to int?, but OrdersDaysBackOrDefault returns int, so this is never null. For
        /// example, a stored "14" gives 14, and nothing stored gives the attribute default 40.
        /// </summary>
        public int? DefaultOldOrdersDaysBack => _licence.OrdersDaysBackOrDefault();
        public bool DefaultPrintEcrPaperProgramHeader => _licence.CPPrintEcrPaperProgramHeader;
        public bool DefaultUseSimpleIncomeOutcomeCashDesk => _licence.CPUseSimpleCashDeskIncomeOutcome;
        public bool DefaultPOSRootTopSalesGoods => _licence.CPPOSRootTopSalesGoods;
        public bool DefaultIsPOSMobileOnlyForSale => _licence.CPIsPOSMobileOnlyForSale;

        /// <summary>
        /// Constant true. It does not read CPIsPOSMobile, so a value stored under that key has no
        /// effect here.
        /// </summary>
        public bool DefaultIsPOSMobile => true;

        public bool DefaultIsPOSMobileWithStore => _licence.CPIsPOSMobileWithStore;

        /// <summary>
        /// Reads CPShowEnglishTexts, whose declared default is true.
        /// </summary>
        public bool DefaultShowEnglishTexts => _licence.ShowEnglishTextsOrDefault();

        /// <summary>
        /// Gives an empty string, not null, when no name is stored or the stored one is blank,
        /// because CPCustomCompanyName declares no Default and its getter turns the missing default
        /// into string.Empty.
        /// </summary>
        public string DefaultCustomCompanyName => _licence.CustomCompanyNameParamOrDefault();

        public string DefaultCustomCompanyDescription => _licence.CPCustomCompanyDescription;

        /// <summary>
        /// A blank stored value is replaced by the attribute's declared default, since
        /// CPContactUsEmail reads with enableEmptyValue set to false.
        /// </summary>
        public string DefaultContactUsEmail => _licence.ContactUsEmailOrDefault();


        /// <summary>
        /// Backed by CPLoadLicenceFromKelp, whose declared default is true.
        /// </summary>
        public bool DefaultDownloadLicence => _licence.CPLoadLicenceFromKelp;

        public bool DefaultShowTextsIfAnyDailyMenuInIframe => _licence.CPShowTextsIfAnyDailyMenuInIframe;

        public bool DefaultAllowContactUsForm => _licence.CPAllowContactUsForm;

        /// <summary>
        /// Gives the stored number or the attribute default 60, by way of
        /// DefaultAutoRefreshOrDefault.
        /// </summary>
        public int DefaultAutoRefreshTime => _licence.DefaultAutoRefreshOrDefault();

        public bool DefaultAddGATrackingEvents => _licence.CPAddGaTrackingEvents;

        public bool DefaultProhibitAddPersonToPaper => _licence.CPProhibitAddPersonToPaper;

        public bool DefaulShowRecordNoteTextAreaIfSuggestions => _licence.CPShowRecordnoteTextAreaIfIsSuggestions;

        public bool DefaulAllowPOSMobileCashRegister => _licence.CPAllowPOSMobileCashRegister;

        public bool DefaulAllowWorkShiftReport => _licence.CPAllowPOSMobileWorkShiftReport;

        public bool DefaultShowGoogleAdwertisementInAdministration => _licence.CPShowGoogleAdwertisementInAdministration;

        public bool DefaultShowGoogleAdwertisementForUsers => _licence.CPShowGoogleAdwertisementForUsers;

        public bool DefaultSynchronizeOrders => _licence.CPSynchroniceOrders;

        public bool DefaultAllowHistoryPapers => _licence.CPAllowHistoryPapers;

        public bool DefaultAllowOnlineDevices => _licence.CPAllowOnlineDevices;

        public bool DefaultAllowOnlinePrinters => _licence.CPAllowOnlinePrinters;

        public bool DefaultGenerateQrCodeToMainPosMobileSite => _licence.CPGenerateQrCodeToMainPosMobileSite;

        /// <summary>
        /// The default depends on the application type; see CPShowDetailTableBtnInRooms.
        /// </summary>
        public bool DefaultShowDetailTableBtn => _licence.CPShowDetailTableBtnInRooms;
        public string DefaultCustomQrCodeTemplate => _licence.CPCustomQrCodeTemplate;
        public bool DefaultSetNotificationsToDone => _licence.CPSetNotificationsToDoneState;

        public bool DefaultUseOnlyAsCallTheWaiter => _licence.CPUseLikeOnlyAsCallTheWaiter;

        public bool DefaultOpenCustomerOrdersInCashRegister => _licence.CPOpenCustomerOrdersInCashResgiter;

        public bool DefaultMergeOrdersOnTable => _licence.CPMergeOrdersOnTable;

        public bool DefaultUsePersonsAsPartOfFood => _licence.CPUsePersonsAsPartOfFood;

        /// <summary>
        /// The integration switches from here down to DefaultInternalLoyalityProgramIsAvaible each
        /// read a CP flag whose declared default is false and which has no dynamic default. They
        /// stay off until a value that parses as true is stored under the property name.
        /// </summary>
        public bool DefaultIsPublicDeliveryAvailable => _licence.CPPublicDeliveryActive;

        public bool DefaultIsDeliverectAvailable => _licence.CPDeliverectActive;

        public bool DefaultIsBistroAvailable => _licence.CPBistroActive;

        public bool DefaultIsSMSGateAvailable => _licence.CPSMSGateActive;

        public bool DefaultIsWoltAvailable => _licence.CPWoltActive;

        public bool DefaultIsDeliveryHeroAvailable => _licence.CPDeliveryHeroActive;

        public bool DefaultIsBoltAvailable => _licence.CPBoltActive;

        public bool DefaultIsJustEatTakeawayAvailable => _licence.CPJETActive;

        public bool DefaultIsPosKioskAvailable => _licence.CPPosKioskActive;

        public bool DefaultIsPublicDeliveryBoyAvailable => _licence.CPPublicDeliveryBoyActive;
        public bool DefaultInternalLoyalityProgramIsAvaible => _licence.CPInternalLoyalityProgramActive;

        public bool DefaultTakeAwayDisplaysIsAvaible => _licence.CPTakeWayDisplaysAvaible;
        /// <summary>
        /// Each IsNotSet member inverts the matching IsSet memo, which records whether a parseable
        /// boolean is stored at all. This is what separates an explicit stored false from the
        /// declared default false, which the plain availability property cannot show.
        /// </summary>
        public bool DefaultTakeAwayDisplaysIsAvaibleIsNotSet => !_licence.CPTakeWayDisplaysAvaibleIsSet;

        public bool DefaultKitchenDisplaysIsAvaible => _licence.CPKitchenDisplaysAvaible;
        public bool DefaultKitchenDisplaysIsAvaibleIsNotSet => !_licence.CPKitchenDisplaysAvaibleIsSet;

        public bool DefaultCustomerDisplaysIsAvaible => _licence.CPCustomerDisplaysAvaible;
        public bool DefaultCustomerDisplaysIsAvaibleIsNotSet => !_licence.CPCustomerDisplaysAvaibleIsSet;

        public bool DefaultMenuDisplaysIsAvaible => _licence.CPMenuDisplaysAvaible;
        public bool DefaultMenuDisplaysIsAvaibleIsNotSet => !_licence.CPMenuDisplaysAvaibleIsSet;

        public bool DefaultOrderTipsAvaible => _licence.CPOrderTipsAvaible;

        public bool DefaultAIReportsAvaible => _licence.CPAIReportAvaible;

        public bool DefaultGroupRecordsByDate => _licence.CPGroupRecordsByDate;

        /// <summary>
        /// Never null: CPMaxOrdersRecordsCount returns the stored number or the attribute default
        /// 100, and CPMaxOrdersRecordsCountOrDefault returns int.
        /// </summary>
        public int? DefaultMaxOrderRecordsCount => _licence.CPMaxOrdersRecordsCountOrDefault();

        public bool DefaultIsBuffetAvailable => _licence.CPBuffetActive;

        /// <summary>
        /// The sound path declares no Default, so it is string.Empty when nothing is stored. The
        /// custom sound flag defaults to false.
        /// </summary>
        internal string PrepareNewOrderSoundPath => _licence.CPPrepareNewOrderSoundPath;

		internal bool PrepareNewOrderCustomSound => _licence.CPPrepareNewOrderCustomSound;

        public bool DefaultImportExportPapersIsAvaible => _licence.CPImportExportPapers;

        /// <summary>
        /// Constant true with no backing setting.
        /// </summary>
        public bool DefaultImportExportExtendPapersIsAvaible => true;

        public bool DefaultTakeAwayIsAvaible => _licence.CPTakeAwayAvaible;

        public bool DefaultPOSPrepareItems => _licence.CPPOSPrepareItems;
        /// <summary>
        /// The prepare items, online terminals and online scales IsNotSet members work like the
        /// display ones: each is true only while no parseable boolean is stored under the key, as
        /// memoised by its IsSet property.
        /// </summary>
        public bool DefaultPOSPrepareItemsIsNotSet => !_licence.CPPOSPrepareItemsIsSet;
        public bool DefaultPOSOnlineTerminalsIsAvaible => _licence.CPOnlineTerminals;
        public bool DefaultPOSOnlineTerminalsIsNotSet => !_licence.CPOnlineTerminalsIsSet;
        public bool DefaultPOSOnlineScalesIsAvaible => _licence.CPOnlineScales;
        public bool DefaultPOSOnlineScalesIsNotSet => !_licence.CPOnlineScalesIsSet;

        /// <summary>
        /// Daily menu, vouchers, credit, public menu and intelligent tables take their default from
        /// the application type. Catalogues and special goods have constant defaults.
        /// </summary>
        public bool DefaultIsDailyMenuAvailable => _licence.CPAllowDailyMenu;

        public bool DefaultIsVouchersAvailable => _licence.CPAllowVouchers;

        public bool DefaultIsCataloguesAvailable => _licence.CPAllowCatalogues;

        public bool DefaultIsCreditAvailable => _licence.CPAllowCredit;

        public bool DefaultIsSpecialGoodsAvailable => _licence.CPAllowSpecialGoods;

        public bool DefaultIsPublicMenuAvailable => _licence.CPAllowPublicMenu;

        public bool DefaultIsInteligentTablesAvailable => _licence.CPAllowInteligentTables;

        public bool DefaultIsSupport24 => _licence.CPSupport24;

        public bool DefaultAllowPriceTags => _licence.CPAllowPriceTags;

        public bool DefaultAllowCustomPriceTags => _licence.CPAllowPriceTagsCustom;

        public bool DefaultAllowInvoices => _licence.CPAllowInvoices;

        public bool DefaultAllowSaleModulesUrl => _licence.CPAllowSaleModulesUrl;

        public bool DefaultTakeAwayUseDeliveryMenu => _licence.CPTakeAwayUseDeliveryMenu;

        #endregion Cached sets of Default... properties

        /// <summary>
        /// A wrapper over null settings. Every CP getter returns its declared or dynamic default;
        /// the dynamic ones find no CPApplicationType and assume Restaurant. ApplicationType
        /// reports Shop, and setters change nothing.
        /// </summary>
        public static ApplicationSettingsWrapper Empty() => new(null);

		/// <summary>
		/// A hidden switch whose default is decided at read time by DefaultPropPosFunctionsShop: it
		/// is true only when the stored CPApplicationType equals Shop. With no stored type the
		/// builder assumes Restaurant and returns false, which matches the declared Default without
		/// being read from it.
		/// </summary>
		[CCSPropertyAttribute(TitleLocName = nameof(CPDefaulShowSearchPluBoxTitle), DescriptionLocName = nameof(CPDefaulShowSearchPluBoxDesc), IsOnlyDefaultSettings = true, Hide = true, Default = false, DynamicDefaultValueType = typeof(DefaultPropPosFunctionsShop))]
		public bool CPDefaulShowSearchPluBox
        {
            get => GetValueBoolean(ref _cpefaulShowSearchPluBox);
            set => SetValue(ref _cpefaulShowSearchPluBox, value);
        }

        /// <summary>
        /// Cache for CPDefaulShowSearchPluBox, where null means not cached. Like every bool? field
        /// of this kind, it is written by GetValueBoolean only while caching is on, and it is
        /// cleared by SetValue.
        /// </summary>
        bool? _cpefaulShowSearchPluBox;

        /// <summary>
        /// GetValueInt never returns null, so this yields the stored number or the attribute
        /// default 60. For example, a stored "30" gives 30.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPDefaultAutoRefreshTitle), Default = 60, DescriptionLocName = nameof(CPDefaultAutoRefreshDesc), IsOnlyDefaultSettings = true)]
        public int? CPDefaultAutoRefresh
        {
            get => GetValueInt(ref _cpdefaultAutoRefresh);
            set => SetValue(ref _cpdefaultAutoRefresh, value);
        }

		/// <summary>
		/// Returns the same number as CPDefaultAutoRefresh, because the getter has already applied
		/// the attribute default.
		/// </summary>
		public int DefaultAutoRefreshOrDefault()
		{
			return CPDefaultAutoRefresh ?? 60;
		}

		int? _cpdefaultAutoRefresh;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAddGaTrackingEventsTitle), DescriptionLocName = nameof(CPAddGaTrackingEventsDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPAddGaTrackingEvents
        {
            get => GetValueBoolean(ref _cpaddGaTrackingEvents);
            set => SetValue(ref _cpaddGaTrackingEvents, value);
        }

        bool? _cpaddGaTrackingEvents;

        [CCSPropertyAttribute(TitleLocName = nameof(CPShowRecordnoteTextAreaIfIsSuggestionsParamNameTitle), DescriptionLocName = nameof(CPShowRecordnoteTextAreaIfIsSuggestionsParamNameDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPShowRecordnoteTextAreaIfIsSuggestions
        {
            get => GetValueBoolean(ref _cpshowRecordnoteTextAreaIfIsSuggestions);
            set => SetValue(ref _cpshowRecordnoteTextAreaIfIsSuggestions, value);
        }

        bool? _cpshowRecordnoteTextAreaIfIsSuggestions;

        /// <summary>
        /// Properties tagged with GroupIdent "Modules" and GroupOrderNo 0 share the label named by
        /// ApplicationModulesLicenceModulesGroup. This grouping data rides on the attribute; the
        /// getters and setters here do not read it.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowPOSMobileCashRegisterTitle), DescriptionLocName = nameof(CPAllowPOSMobileCashRegisterDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowPOSMobileCashRegister
        {
            get => GetValueBoolean(ref _cpallowPOSMobileCashRegister);
            set => SetValue(ref _cpallowPOSMobileCashRegister, value);
        }

        bool? _cpallowPOSMobileCashRegister;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowPOSMobileWorkShiftReportTitle), DescriptionLocName = nameof(CPAllowPOSMobileWorkShiftReportDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPAllowPOSMobileWorkShiftReport
        {
            get => GetValueBoolean(ref _cpallowPOSMobileWorkShiftReport);
            set => SetValue(ref _cpallowPOSMobileWorkShiftReport, value);
        }

        bool? _cpallowPOSMobileWorkShiftReport;

		[CCSPropertyAttribute(TitleLocName = nameof(CPShowGoogleAdwertisementInAdministrationTitle), DescriptionLocName = nameof(CPShowGoogleAdwertisementInAdministrationDesc), Default = false, IsOnlyDefaultSettings = true)]
		public bool CPShowGoogleAdwertisementInAdministration
		{
			get => GetValueBoolean(ref _cpshowGoogleAdwertisementInAdministration);
			set => SetValue(ref _cpshowGoogleAdwertisementInAdministration, value);
		}

		bool? _cpshowGoogleAdwertisementInAdministration;

		[CCSPropertyAttribute(TitleLocName = nameof(CPShowGoogleAdwertisementForUsersTitle), DescriptionLocName = nameof(CPShowGoogleAdwertisementForUsersDesc), Default = true, IsOnlyDefaultSettings = true)]
		public bool CPShowGoogleAdwertisementForUsers
		{
			get => GetValueBoolean(ref _cpshowGoogleAdwertisementForUsers);
			set => SetValue(ref _cpshowGoogleAdwertisementForUsers, value);
		}

		bool? _cpshowGoogleAdwertisementForUsers;

		[CCSPropertyAttribute(TitleLocName = nameof(CPProhibitAddPersonToPaperTitle), DescriptionLocName = nameof(CPProhibitAddPersonToPaperDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPProhibitAddPersonToPaper
        {
            get => GetValueBoolean(ref _cppProhibitAddPersonToPaper);
            set => SetValue(ref _cppProhibitAddPersonToPaper, value);
        }

        bool? _cppProhibitAddPersonToPaper;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSynchroniceOrdersTitle), DescriptionLocName = nameof(CPSynchroniceOrdersDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPSynchroniceOrders
        {
            get => GetValueBoolean(ref _cpsynchroniceOrders);
            set => SetValue(ref _cpsynchroniceOrders, value);
        }

        bool? _cpsynchroniceOrders;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowHistoryPapersTitle), DescriptionLocName = nameof(CPAllowHistoryPapersDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPAllowHistoryPapers
        {
            get => GetValueBoolean(ref _cpallowHistoryPapers);
            set => SetValue(ref _cpallowHistoryPapers, value);
        }

        bool? _cpallowHistoryPapers;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowOnlineDevicesTitle), DescriptionLocName = nameof(CPAllowOnlineDevicesDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowOnlineDevices
        {
            get => GetValueBoolean(ref _cpallowOnlineDevices);
            set => SetValue(ref _cpallowOnlineDevices, value);
        }

        bool? _cpallowOnlineDevices;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowOnlinePrintersTitle), DescriptionLocName = nameof(CPAllowOnlinePrintersDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowOnlinePrinters
        {
            get => GetValueBoolean(ref _cpallowOnlinePrinters);
            set => SetValue(ref _cpallowOnlinePrinters, value);
        }

        bool? _cpallowOnlinePrinters;

        [CCSPropertyAttribute(TitleLocName = nameof(CPGenerateQrCodeToMainPosMobileSiteTitle), DescriptionLocName = nameof(CPGenerateQrCodeToMainPosMobileSiteDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPGenerateQrCodeToMainPosMobileSite
        {
            get => GetValueBoolean(ref _cpgenerateQrCodeToMainPosMobileSite);
            set => SetValue(ref _cpgenerateQrCodeToMainPosMobileSite, value);
        }

        bool? _cpgenerateQrCodeToMainPosMobileSite;

        /// <summary>
        /// The declared default is an empty string. Because enableEmptyValue is false, a blank
        /// stored value is also replaced by that default before the trimming runs.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPMainPosMobileSiteUrlTitle), DescriptionLocName = nameof(CPMainPosMobileSiteUrlDesc), Default = "", IsOnlyDefaultSettings = true)]
        public string CPMainPosMobileSiteUrl
        {
            // The procValue lambda removes trailing slashes one at a time until none is left, so a
            // stored "abc//" is returned as "abc". An empty or blank value skips the loop. The
            // trimmed form is what gets cached and returned, while the stored string keeps its
            // slashes.
            get => GetValueString(ref _cpmainPosMobileSiteUrl, procValue: (ret) => { while (!string.IsNullOrWhiteSpace(ret) && ret.EndsWith("/")) ret = ret.Substring(0, ret.Length - 1); return ret; }, enableEmptyValue: false);
            set => SetValue(ref _cpmainPosMobileSiteUrl, value);
        }

        /// <summary>
        /// Pass-through with no fallback beyond what the getter already applies.
        /// </summary>
        public string MainPosMobileSiteUrlOrDefault() => CPMainPosMobileSiteUrl;

        string _cpmainPosMobileSiteUrl = string.Empty;

        [CCSPropertyAttribute(TitleLocName = nameof(CPCustomQrCodeTemplateTitle), DescriptionLocName = nameof(CPCustomQrCodeTemplateDesc), IsOnlyDefaultSettings = true)]
        public string CPCustomQrCodeTemplate
        {
            // Declares no Default and leaves enableEmptyValue true. An empty stored string is
            // returned as is, and only a missing key becomes string.Empty.
            get => GetValueString(ref _cpcustomQrCodeTemplate);
            set => SetValue(ref _cpcustomQrCodeTemplate, value);
        }
        string _cpcustomQrCodeTemplate = string.Empty;

        [CCSPropertyAttribute(TitleLocName = nameof(CPDetailTableBottomTextTitle), DescriptionLocName = nameof(CPDetailTableBottomTextDesc), IsOnlyDefaultSettings = true)]
        public string CPDetailTableBottomText
        {
            // With enableEmptyValue false, a stored string made only of spaces is treated as
            // missing. Since no Default is declared, it comes back as string.Empty.
            get => GetValueString(ref _cpdetailTableBottomText, enableEmptyValue: false);
            set => SetValue(ref _cpdetailTableBottomText, value);
        }
        public string DetailTableBottomTextOrDefault() => CPDetailTableBottomText;

        string _cpdetailTableBottomText = string.Empty;

        /// <summary>
        /// The declared Default = true is bypassed, because DynamicDefaultValueType is set and
        /// GetPropDefaultValue returns the Restaurant check instead. So a shop with nothing stored
        /// here reads false.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPShowDetailTableBtnInRoomsTitle), DescriptionLocName = nameof(CPShowDetailTableBtnInRoomsDesc), Default = true, Hide = true, IsOnlyDefaultSettings = true, DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPShowDetailTableBtnInRooms
        {
            get => GetValueBoolean(ref _cpshowDetailTableBtnInRooms);
            set => SetValue(ref _cpshowDetailTableBtnInRooms, value);
        }

        bool? _cpshowDetailTableBtnInRooms;

		/// <summary>
		/// Read with enableEmptyValue false, so an empty or whitespace value falls back to the
		/// declared default instead of being returned.
		/// </summary>
		[CCSPropertyAttribute(TitleLocName = nameof(CPContactUsEmailTitle), DescriptionLocName = nameof(CPContactUsEmailDesc), Default = "support@posvendor.example", IsOnlyDefaultSettings = true)]
		public string CPContactUsEmail
		{
			get => GetValueString(ref _CPContactUsEmail, enableEmptyValue: false);
			set => SetValue(ref _CPContactUsEmail, value);
		}
        public string ContactUsEmailOrDefault() => CPContactUsEmail;

		string _CPContactUsEmail = string.Empty;

		[CCSPropertyAttribute(TitleLocName = nameof(CPCustomCompanyNameTitle), DescriptionLocName = nameof(CPCustomCompanyNameDesc), IsOnlyDefaultSettings = true, Hide = true)]
		public string? CPCustomCompanyName
		{
			// No Default is declared, so a missing or blank name comes back as string.Empty even
			// though the property type is nullable.
			get => GetValueString(ref _CPCustomCompanyName, enableEmptyValue: false);
			set => SetValue(ref _CPCustomCompanyName, value);
		}
        public string? CustomCompanyNameParamOrDefault() => CPCustomCompanyName;

		string _CPCustomCompanyName = string.Empty;

        [CCSPropertyAttribute(TitleLocName = nameof(CPCustomCompanyDescriptionTitle), DescriptionLocName = nameof(CPCustomCompanyDescriptionDesc), IsOnlyDefaultSettings = true, Hide = true)]
        public string CPCustomCompanyDescription
        {
            // Returned as stored, empty strings included; the result is string.Empty only when the
            // key is absent.
            get => GetValueString(ref _CPCustomCompanyDescription);
            set => SetValue(ref _CPCustomCompanyDescription, value);
        }

        string _CPCustomCompanyDescription = string.Empty;

        [CCSPropertyAttribute(TitleLocName = nameof(CPShowEnglishTextsTitle), DescriptionLocName = nameof(CPShowEnglishTextsDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPShowEnglishTexts
        {
            // This getter reads like the other boolean settings: the cached value when caching is
            // on, then the stored value, then the declared default of true. SetValue clears the
            // field, so the next read after a write picks up the new stored value.
            get => GetValueBoolean(ref _CPShowEnglishTexts);
            set => SetValue(ref _CPShowEnglishTexts, value);
        }

        public bool ShowEnglishTextsOrDefault() => CPShowEnglishTexts;

        bool? _CPShowEnglishTexts;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSetNotificationsToDoneStateTitle), DescriptionLocName = nameof(CPSetNotificationsToDoneStateDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPSetNotificationsToDoneState
        {
            get => GetValueBoolean(ref _CPSetNotificationsToDoneState);
            set => SetValue(ref _CPSetNotificationsToDoneState, value);
        }

        bool? _CPSetNotificationsToDoneState;

        [CCSPropertyAttribute(TitleLocName = nameof(CPUseLikeOnlyAsCallTheWaiterTitle), DescriptionLocName = nameof(CPUseLikeOnlyAsCallTheWaiterDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPUseLikeOnlyAsCallTheWaiter
        {
            get => GetValueBoolean(ref _CPUseLikeOnlyAsCallTheWaiter);
            set => SetValue(ref _CPUseLikeOnlyAsCallTheWaiter, value);
        }

        bool? _CPUseLikeOnlyAsCallTheWaiter;

        [CCSPropertyAttribute(TitleLocName = nameof(CPOpenCustomerOrdersInCashResgiterTitle), DescriptionLocName = nameof(CPOpenCustomerOrdersInCashResgiterDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPOpenCustomerOrdersInCashResgiter
        {
            get => GetValueBoolean(ref _CPOpenCustomerOrdersInCashResgiter);
            set => SetValue(ref _CPOpenCustomerOrdersInCashResgiter, value);
        }

        bool? _CPOpenCustomerOrdersInCashResgiter;

        [CCSPropertyAttribute(TitleLocName = nameof(CPMergeOrdersOnTableTitle), DescriptionLocName = nameof(CPMergeOrdersOnTableDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPMergeOrdersOnTable
        {
            get => GetValueBoolean(ref _CPMergeOrdersOnTable);
            set => SetValue(ref _CPMergeOrdersOnTable, value);
        }

        bool? _CPMergeOrdersOnTable;

        [CCSPropertyAttribute(TitleLocName = nameof(CPUsePersonsAsPartOfFoodTitle), DescriptionLocName = nameof(CPUsePersonsAsPartOfFoodDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPUsePersonsAsPartOfFood
        {
            get => GetValueBoolean(ref _CPUsePersonsAsPartOfFood);
            set => SetValue(ref _CPUsePersonsAsPartOfFood, value);
        }

        bool? _CPUsePersonsAsPartOfFood;

        [CCSPropertyAttribute(TitleLocName = nameof(CPIsPOSMobileParamNameTitle), DescriptionLocName = nameof(CPIsPOSMobileParamNameDesc), Default = true, IsOnlyDefaultSettings = true, Hide = true)]
        public bool CPIsPOSMobile
        {
            get => GetValueBoolean(ref _CPIsPOSMobile);
            set => SetValue(ref _CPIsPOSMobile, value);
        }

        bool? _CPIsPOSMobile;

        [CCSPropertyAttribute(TitleLocName = nameof(CPIsPOSMobileWithStoreParamNameTitle), DescriptionLocName = nameof(CPIsPOSMobileWithStoreParamNameDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPIsPOSMobileWithStore
        {
            get => GetValueBoolean(ref _CPIsPOSMobileWithStore);
            set => SetValue(ref _CPIsPOSMobileWithStore, value);
        }

        bool? _CPIsPOSMobileWithStore;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSHowPluNameInEditedGoodsTitle), DescriptionLocName = nameof(CPSHowPluNameInEditedGoodsDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPShowPluNameInEditedGoods
        {
            get => GetValueBoolean(ref _CPShowPluNameInEditedGoods);
            set => SetValue(ref _CPShowPluNameInEditedGoods, value);
        }

        bool? _CPShowPluNameInEditedGoods;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSubgroupsGoodsInSaleTitle), DescriptionLocName = nameof(CPSubgroupsGoodsInSaleDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPSubgroupsGoodsInSale
        {
            get => GetValueBoolean(ref _CPSubgroupsGoodsInSale);
            set => SetValue(ref _CPSubgroupsGoodsInSale, value);
        }

        bool? _CPSubgroupsGoodsInSale;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPOSRootTopSalesGoodsTitle), DescriptionLocName = nameof(CPPOSRootTopSalesGoodsDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPPOSRootTopSalesGoods
        {
            get => GetValueBoolean(ref _CPPOSRootTopSalesGoods);
            set => SetValue(ref _CPPOSRootTopSalesGoods, value);
        }

        bool? _CPPOSRootTopSalesGoods;

        /// <summary>
        /// Computed on first access and then kept for the life of the wrapper, whatever
        /// EnableCacheValue says. It is true when the stored text under CPPOSRootTopSalesGoods
        /// parses to a boolean. SetValue resets only _CPPOSRootTopSalesGoods, not this memo, so the
        /// memo keeps its first answer.
        /// </summary>
        public bool CPPOSRootTopSalesGoodsIsSet => _CPPOSRootTopSalesGoodsIsSet ??= CustomParamsGetValueBoolean(nameof(CPPOSRootTopSalesGoods)) != null;

        bool? _CPPOSRootTopSalesGoodsIsSet;

        [CCSPropertyAttribute(TitleLocName = nameof(CPUseSimpleCashDeskIncomeOutcomeTitle), DescriptionLocName = nameof(CPUseSimpleCashDeskIncomeOutcomeDesc), Default = false, IsOnlyDefaultSettings = true)]
        public bool CPUseSimpleCashDeskIncomeOutcome
        {
            get => GetValueBoolean(ref _CPUseSimpleCashDeskIncomeOutcome);
            set => SetValue(ref _CPUseSimpleCashDeskIncomeOutcome, value);
        }

        bool? _CPUseSimpleCashDeskIncomeOutcome;

        /// <summary>
        /// The default comes from DefaultPropPosFunctionsRestaurant. It is true for restaurants and
        /// for settings with no stored type, and false for shops.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPPrintEcrPaperProgramHeaderTitle), DescriptionLocName = nameof(CPPrintEcrPaperProgramHeaderDesc), Default = true, IsOnlyDefaultSettings = true, DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPPrintEcrPaperProgramHeader
        {
            get => GetValueBoolean(ref _CPPrintEcrPaperProgramHeader);
            set => SetValue(ref _CPPrintEcrPaperProgramHeader, value);
        }

        bool? _CPPrintEcrPaperProgramHeader;

        [CCSPropertyAttribute(TitleLocName = nameof(CPShiftWorkDayEndTitle), DescriptionLocName = nameof(CPShiftWorkDayEndDesc), IsOnlyDefaultSettings = true, Default = 5)]
        public int? CPShiftWorkDayEnd
        {
            get => GetValueInt(ref _CPShiftWorkDayEnd);
            set => SetValue(ref _CPShiftWorkDayEnd, value);
        }

		/// <summary>
		/// A stored "3" gives 3; with nothing stored, the getter returns 5 from the attribute
		/// before the ?? is reached.
		/// </summary>
		public int ShiftWorkDayEndOrDefault()
		{
			return CPShiftWorkDayEnd ?? 5;
		}

		int? _CPShiftWorkDayEnd;

        [CCSPropertyAttribute(TitleLocName = nameof(CPOrdersDaysBackTitle), DescriptionLocName = nameof(CPOrdersDaysBackDesc), IsOnlyDefaultSettings = true, Default = 40)]
        public int? CPOrdersDaysBack
        {
            get => GetValueInt(ref _CPOrdersDaysBack);
            set => SetValue(ref _CPOrdersDaysBack, value);
        }

        /// <summary>
        /// Same pattern as ShiftWorkDayEndOrDefault, with 40 as the attribute default.
        /// </summary>
        public int OrdersDaysBackOrDefault() => CPOrdersDaysBack ?? 40;

        int? _CPOrdersDaysBack;

        [CCSPropertyAttribute(TitleLocName = nameof(CPIsPOSMobileOnlyForSaleTitle), DescriptionLocName = nameof(CPIsPOSMobileOnlyForSaleDesc), Default = false, IsOnlyDefaultSettings = true, Hide = true)]
        public bool CPIsPOSMobileOnlyForSale
        {
            get => GetValueBoolean(ref _CPIsPOSMobileOnlyForSale);
            set => SetValue(ref _CPIsPOSMobileOnlyForSale, value);
        }

        bool? _CPIsPOSMobileOnlyForSale;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowContactUsFormTitle), DescriptionLocName = nameof(CPAllowContactUsFormDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowContactUsForm
        {
            get => GetValueBoolean(ref _CPAllowContactUsForm);
            set => SetValue(ref _CPAllowContactUsForm, value);
        }

        bool? _CPAllowContactUsForm;

        [CCSPropertyAttribute(TitleLocName = nameof(CPShowTextsIfAnyDailyMenuInIframeTitle), DescriptionLocName = nameof(CPShowTextsIfAnyDailyMenuInIframeDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPShowTextsIfAnyDailyMenuInIframe
        {
            get => GetValueBoolean(ref _CPShowTextsIfAnyDailyMenuInIframe);
            set => SetValue(ref _CPShowTextsIfAnyDailyMenuInIframe, value);
        }

        bool? _CPShowTextsIfAnyDailyMenuInIframe;

        /// <summary>
        /// Single-line accessor form, with the same storage key, default and cache handling as the
        /// multi-line properties.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPLoadLicenceFromKelpTitle), DescriptionLocName = nameof(CPLoadLicenceFromKelpDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPLoadLicenceFromKelp { get => GetValueBoolean(ref _CPLoadLicenceFromKelp); set => SetValue(ref _CPLoadLicenceFromKelp, value); }
        bool? _CPLoadLicenceFromKelp;

        [CCSPropertyAttribute(TitleLocName = nameof(POSApplicationSettingsMainModule), DescriptionLocName = nameof(POSApplicationSettingsMainModuleTT), Default = 0, IsOnlyDefaultSettings = true, Hide = true)]
        public int? CPDefaultFrontModul { get => GetValueInt(ref _CPDefaultFrontModul); set => SetValue(ref _CPDefaultFrontModul, value); }

        /// <summary>
        /// The cast accepts any stored integer, including one that has no named
        /// POSFrontMenuModuleType member. With nothing stored, the attribute default 0 is cast.
        /// </summary>
        public POSFrontMenuModuleType POSFrontModuleOrDefault() => (POSFrontMenuModuleType)(CPDefaultFrontModul ?? 0);

        int? _CPDefaultFrontModul;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPublicDeliveryActiveTitle), DescriptionLocName = nameof(CPPublicDeliveryActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPPublicDeliveryActive { get => GetValueBoolean(ref _CPPublicDeliveryActive); set => SetValue(ref _CPPublicDeliveryActive, value); }

        bool? _CPPublicDeliveryActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPublicDeliveryBoyActiveTitle), DescriptionLocName = nameof(CPPublicDeliveryBoyActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPPublicDeliveryBoyActive { get => GetValueBoolean(ref _CPPublicDeliveryBoyActive); set => SetValue(ref _CPPublicDeliveryBoyActive, value); }

        bool? _CPPublicDeliveryBoyActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPDeliverectActiveTitle), DescriptionLocName = nameof(CPDeliverectActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPDeliverectActive { get => GetValueBoolean(ref _CPDeliverectActive); set => SetValue(ref _CPDeliverectActive, value); }

        bool? _CPDeliverectActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPBistroActiveTitle), DescriptionLocName = nameof(CPBistroActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPBistroActive { get => GetValueBoolean(ref _CPBistroActive); set => SetValue(ref _CPBistroActive, value); }

        bool? _CPBistroActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSMSGateActiveTitle), DescriptionLocName = nameof(CPSMSGateActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPSMSGateActive { get => GetValueBoolean(ref _CPSMSGateActive); set => SetValue(ref _CPSMSGateActive, value); }

        bool? _CPSMSGateActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPWoltActiveTitle), DescriptionLocName = nameof(CPWoltActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPWoltActive { get => GetValueBoolean(ref _CPWoltActive); set => SetValue(ref _CPWoltActive, value); }

        bool? _CPWoltActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPDeliveryHeroActiveTitle), DescriptionLocName = nameof(CPDeliveryHeroActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPDeliveryHeroActive { get => GetValueBoolean(ref _CPDeliveryHeroActive); set => SetValue(ref _CPDeliveryHeroActive, value); }

        bool? _CPDeliveryHeroActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPBoltActiveTitle), DescriptionLocName = nameof(CPBoltActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPBoltActive { get => GetValueBoolean(ref _CPBoltActive); set => SetValue(ref _CPBoltActive, value); }

        bool? _CPBoltActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPJETActiveTitle), DescriptionLocName = nameof(CPJETActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPJETActive { get => GetValueBoolean(ref _CPJETActive); set => SetValue(ref _CPJETActive, value); }

        bool? _CPJETActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPosKioskActiveTitle), DescriptionLocName = nameof(CPPosKioskActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPPosKioskActive { get => GetValueBoolean(ref _CPPosKioskActive); set => SetValue(ref _CPPosKioskActive, value); }

        bool? _CPPosKioskActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPInternalLoyalityProgramActiveTitle), DescriptionLocName = nameof(CPInternalLoyalityProgramActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPInternalLoyalityProgramActive { get => GetValueBoolean(ref _CPInternalLoyalityProgramActive); set => SetValue(ref _CPInternalLoyalityProgramActive, value); }

        bool? _CPInternalLoyalityProgramActive;

        [CCSPropertyAttribute(TitleLocName = nameof(CPTakeWayDisplaysAvaibleTitle), DescriptionLocName = nameof(CPTakeWayDisplaysAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPTakeWayDisplaysAvaible {get => GetValueBoolean(ref _CPTakeWayDisplaysAvaible); set => SetValue(ref _CPTakeWayDisplaysAvaible, value); }
        /// <summary>
        /// This memo and the kitchen, customer and menu display IsSet memos below follow the same
        /// rules as CPPOSRootTopSalesGoodsIsSet. Each one feeds the matching Default IsNotSet
        /// member.
        /// </summary>
        public bool CPTakeWayDisplaysAvaibleIsSet => _CPTakeWayDisplaysAvaibleIsSet ??= CustomParamsGetValueBoolean(nameof(CPTakeWayDisplaysAvaible)) != null;

        bool? _CPTakeWayDisplaysAvaible;
        bool? _CPTakeWayDisplaysAvaibleIsSet;

        [CCSPropertyAttribute(TitleLocName = nameof(CPKitchenDisplaysAvaibleTitle), DescriptionLocName = nameof(CPKitchenDisplaysAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPKitchenDisplaysAvaible {get => GetValueBoolean(ref _CPKitchenDisplaysAvaible); set => SetValue(ref _CPKitchenDisplaysAvaible, value); }
        public bool CPKitchenDisplaysAvaibleIsSet => _CPKitchenDisplaysAvaibleIsSet ??= CustomParamsGetValueBoolean(nameof(CPKitchenDisplaysAvaible)) != null;

        bool? _CPKitchenDisplaysAvaible;
        bool? _CPKitchenDisplaysAvaibleIsSet;

        [CCSPropertyAttribute(TitleLocName = nameof(CPCustomerDisplaysAvaibleTitle), DescriptionLocName = nameof(CPCustomerDisplaysAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPCustomerDisplaysAvaible { get => GetValueBoolean(ref _CPCustomerDisplaysAvaible); set => SetValue(ref _CPCustomerDisplaysAvaible, value); }
        public bool CPCustomerDisplaysAvaibleIsSet => _CPCustomerDisplaysAvaibleIsSet ??= CustomParamsGetValueBoolean(nameof(CPCustomerDisplaysAvaible)) != null;

        bool? _CPCustomerDisplaysAvaible;
        bool? _CPCustomerDisplaysAvaibleIsSet;

        [CCSPropertyAttribute(TitleLocName = nameof(CPMenuDisplaysAvaibleTitle), DescriptionLocName = nameof(CPMenuDisplaysAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPMenuDisplaysAvaible { get => GetValueBoolean(ref _CPMenuDisplaysAvaible); set => SetValue(ref _CPMenuDisplaysAvaible, value); }
        public bool CPMenuDisplaysAvaibleIsSet => _CPMenuDisplaysAvaibleIsSet ??= CustomParamsGetValueBoolean(nameof(CPMenuDisplaysAvaible)) != null;

        bool? _CPMenuDisplaysAvaible;
        bool? _CPMenuDisplaysAvaibleIsSet;

        /// <summary>
        /// Both Default = true and a dynamic default are given. The dynamic Restaurant check wins,
        /// so shops default to false.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPOrderTipsAvaibleTitle), DescriptionLocName = nameof(CPOrderTipsAvaibleDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPOrderTipsAvaible { get => GetValueBoolean(ref _CPOrderTipsAvaible); set => SetValue(ref _CPOrderTipsAvaible, value); }

        bool? _CPOrderTipsAvaible;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAIReportAvaibleTitle), DescriptionLocName = nameof(CPAIReportAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAIReportAvaible { get => GetValueBoolean(ref _CPAIReportAvaible); set => SetValue(ref _CPAIReportAvaible, value); }

        bool? _CPAIReportAvaible;

        [CCSPropertyAttribute(TitleLocName = nameof(CPGroupRecordsByDateTitle), DescriptionLocName = nameof(CPGroupRecordsByDateDesc), Default = true, IsOnlyDefaultSettings = true)]
        public bool CPGroupRecordsByDate { get => GetValueBoolean(ref _CPGroupRecordsByDate); set => SetValue(ref _CPGroupRecordsByDate, value); }

        bool? _CPGroupRecordsByDate;

        [CCSPropertyAttribute(TitleLocName = nameof(CPMaxOrdersRecordsCountTitle), DescriptionLocName = nameof(CPMaxOrdersRecordsCountDesc), Default = 100, IsOnlyDefaultSettings = true)]
        public int? CPMaxOrdersRecordsCount { get => GetValueInt(ref _CPMaxOrdersRecordsCount); set => SetValue(ref _CPMaxOrdersRecordsCount, value); }

        /// <summary>
        /// Gives the stored count, or 100 from the attribute when nothing is stored.
        /// </summary>
        public int CPMaxOrdersRecordsCountOrDefault() => CPMaxOrdersRecordsCount ?? 100;

        int? _CPMaxOrdersRecordsCount;

        [CCSPropertyAttribute(TitleLocName = nameof(CPBuffetActiveTitle), DescriptionLocName = nameof(CPBuffetActiveDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPBuffetActive {  get => GetValueBoolean(ref _CPBuffetActive); set => SetValue(ref _CPBuffetActive, value); }
        bool? _CPBuffetActive;

        /// <summary>
        /// Declares no Default and keeps enableEmptyValue true, so an empty stored string is kept,
        /// and a missing key becomes string.Empty.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPPrepareNewOrderSoundPathTitle), DescriptionLocName = nameof(CPPrepareNewOrderSoundPathDesc), Hide = true, IsOnlyDefaultSettings = true)]
        public string CPPrepareNewOrderSoundPath { get => GetValueString(ref _CPPrepareNewOrderSoundPath); set => SetValue(ref _CPPrepareNewOrderSoundPath, value); }
        string _CPPrepareNewOrderSoundPath = string.Empty;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPrepareNewOrderCustomSoundTitle), DescriptionLocName = nameof(CPPrepareNewOrderCustomSoundDesc), Default = false, Hide = true, IsOnlyDefaultSettings = true)]
        public bool CPPrepareNewOrderCustomSound { get => GetValueBoolean(ref _CPPrepareNewOrderCustomSound); set => SetValue(ref _CPPrepareNewOrderCustomSound, value); }
        bool? _CPPrepareNewOrderCustomSound;

        [CCSPropertyAttribute(TitleLocName = nameof(CPImportExportPapersTitle), DescriptionLocName = nameof(CPImportExportPapersDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPImportExportPapers { get => GetValueBoolean(ref _CPImportExportPapers); set => SetValue(ref _CPImportExportPapers, value); }

        bool? _CPImportExportPapers;

        [CCSPropertyAttribute(TitleLocName = nameof(CPTakeAwayAvaibleTitle), DescriptionLocName = nameof(CPTakeAwayAvaibleDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPTakeAwayAvaible { get => GetValueBoolean(ref _CPTakeAwayAvaible); set => SetValue(ref _CPTakeAwayAvaible, value); }

        bool? _CPTakeAwayAvaible;

        [CCSPropertyAttribute(TitleLocName = nameof(CPPOSPrepareItemsTitle), DescriptionLocName = nameof(CPPOSPrepareItemsDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPPOSPrepareItems { get => GetValueBoolean(ref _CPPOSPrepareItems); set => SetValue(ref _CPPOSPrepareItems, value); }
        /// <summary>
        /// The IsSet fields for prepare items, online terminals and online scales are declared
        /// before their value fields. They behave like the other IsSet memos.
        /// </summary>
        public bool CPPOSPrepareItemsIsSet => _CPPOSPrepareItemsIsSet ??= CustomParamsGetValueBoolean(nameof(CPPOSPrepareItems)) != null;
        bool? _CPPOSPrepareItemsIsSet;

        bool? _CPPOSPrepareItems;

        [CCSPropertyAttribute(TitleLocName = nameof(CPOnlineTerminalsTitle), DescriptionLocName = nameof(CPOnlineTerminalsDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPOnlineTerminals { get => GetValueBoolean(ref _CPOnlineTerminals); set => SetValue(ref _CPOnlineTerminals, value); }
        public bool CPOnlineTerminalsIsSet => _CPOnlineTerminalsIsSet ??= CustomParamsGetValueBoolean(nameof(CPOnlineTerminals)) != null;
        bool? _CPOnlineTerminalsIsSet;

        bool? _CPOnlineTerminals;

        [CCSPropertyAttribute(TitleLocName = nameof(CPOnlineScalesTitle), DescriptionLocName = nameof(CPOnlineScalesDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPOnlineScales { get => GetValueBoolean(ref _CPOnlineScales); set => SetValue(ref _CPOnlineScales, value); }
        public bool CPOnlineScalesIsSet => _CPOnlineScalesIsSet ??= CustomParamsGetValueBoolean(nameof(CPOnlineScales)) != null;
        bool? _CPOnlineScalesIsSet;

        bool? _CPOnlineScales;

        /// <summary>
        /// Daily menu, vouchers, credit, public menu, intelligent tables and invoices all use
        /// DefaultPropPosFunctionsRestaurant. When nothing is stored they read true for restaurants
        /// and for untyped settings, and false for shops.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowDailyMenuTitle), DescriptionLocName = nameof(CPAllowDailyMenuDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowDailyMenu { get => GetValueBoolean(ref _CPAllowDailyMenu); set => SetValue(ref _CPAllowDailyMenu, value); }

        bool? _CPAllowDailyMenu;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowVouchersTitle), DescriptionLocName = nameof(CPAllowVouchersDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowVouchers { get => GetValueBoolean(ref _CPAllowVouchers); set => SetValue(ref _CPAllowVouchers, value); }

        bool? _CPAllowVouchers;

        /// <summary>
        /// Unlike its neighbours, this has a constant default of true that does not depend on the
        /// application type.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowCataloguesTitle), DescriptionLocName = nameof(CPAllowCataloguesDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowCatalogues { get => GetValueBoolean(ref _CPAllowCatalogues); set => SetValue(ref _CPAllowCatalogues, value); }

        bool? _CPAllowCatalogues;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowCreditTitle), DescriptionLocName = nameof(CPAllowCreditDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowCredit { get => GetValueBoolean(ref _CPAllowCredit); set => SetValue(ref _CPAllowCredit, value); }

        bool? _CPAllowCredit;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowSpecialGoodsTitle), DescriptionLocName = nameof(CPAllowSpecialGoodsDesc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowSpecialGoods { get => GetValueBoolean(ref _CPAllowSpecialGoods); set => SetValue(ref _CPAllowSpecialGoods, value); }

        bool? _CPAllowSpecialGoods;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowPublicMenuTitle), DescriptionLocName = nameof(CPAllowPublicMenuDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowPublicMenu { get => GetValueBoolean(ref _CPAllowPublicMenu); set => SetValue(ref _CPAllowPublicMenu, value); }

        bool? _CPAllowPublicMenu;

        /// <summary>
        /// The dynamic builders read this key through CustomParamsGetValueInt rather than through
        /// this getter. They therefore see null when it is unset and apply DefaultApplicationType,
        /// while this getter returns the attribute Default 0.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPApplicationTypeTitle), DescriptionLocName = nameof(CPApplicationTypeDesc), IsOnlyDefaultSettings = true, OrderNoInt = 1, Default = 0, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public int? CPApplicationType { get => GetValueInt(ref _cpapplicationType); set => SetValue(ref _cpapplicationType, value); }

		/// <summary>
		/// The fallback used by ApplicationTypeOrDefault and by both dynamic default builders when
		/// no CPApplicationType is stored.
		/// </summary>
		private static POSApplicationType DefaultApplicationType => POSApplicationType.Restaurant;

        /// <summary>
        /// Casts whatever the getter returns; for example, a stored "1" gives
        /// (POSApplicationType)1, with no check that this is a named member.
        /// </summary>
        public POSApplicationType ApplicationTypeOrDefault() => CPApplicationType != null ? (POSApplicationType)CPApplicationType! : DefaultApplicationType;

        int? _cpapplicationType;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowInteligentTablesTitle), DescriptionLocName = nameof(CPAllowInteligentTablesDesc), Default = true, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowInteligentTables { get => GetValueBoolean(ref _CPAllowInteligentTables); set => SetValue(ref _CPAllowInteligentTables, value); }

        bool? _CPAllowInteligentTables;

        [CCSPropertyAttribute(TitleLocName = nameof(CPSupport24Title), DescriptionLocName = nameof(CPSupport24Desc), Default = false, IsOnlyDefaultSettings = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPSupport24 { get => GetValueBoolean(ref _CPSupport24); set => SetValue(ref _CPSupport24, value); }

        bool? _CPSupport24;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowPriceTagsTitle), DescriptionLocName = nameof(CPAllowPriceTagsDesc), IsOnlyDefaultSettings = true, Default = true, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowPriceTags { get => GetValueBoolean(ref _CPAllowPriceTags); set => SetValue(ref _CPAllowPriceTags, value); }

        bool? _CPAllowPriceTags;

		[CCSPropertyAttribute(TitleLocName = nameof(CPAllowPriceTagsCustomTitle), DescriptionLocName = nameof(CPAllowPriceTagsCustomDesc), IsOnlyDefaultSettings = true, Default = false, GroupIdent = "Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup))]
        public bool CPAllowPriceTagsCustom { get => GetValueBoolean(ref _CPAllowPriceTagsCustom); set => SetValue(ref _CPAllowPriceTagsCustom, value); }

        bool? _CPAllowPriceTagsCustom;

        /// <summary>
        /// The declared Default = false is bypassed by the dynamic Restaurant default, so invoices
        /// default to true for restaurants and for settings with no stored type.
        /// </summary>
        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowInvoicesTitle), DescriptionLocName = nameof(CPAllowInvoicesDesc), IsOnlyDefaultSettings = true, Default = false, GroupIdent="Modules", GroupOrderNo = 0, GroupLocName = nameof(ApplicationModulesLicenceModulesGroup), DynamicDefaultValueType = typeof(DefaultPropPosFunctionsRestaurant))]
        public bool CPAllowInvoices { get => GetValueBoolean(ref _CPAllowInvoices); set => SetValue(ref _CPAllowInvoices, value); }

        bool? _CPAllowInvoices;

        [CCSPropertyAttribute(TitleLocName = nameof(CPAllowSaleModulesUrlTitle), DescriptionLocName = nameof(CPAllowSaleModulesUrlDesc), IsOnlyDefaultSettings = true, Default = true)]
        public bool CPAllowSaleModulesUrl { get => GetValueBoolean(ref _CPAllowSaleModulesUrl); set => SetValue(ref _CPAllowSaleModulesUrl, value); }

        bool? _CPAllowSaleModulesUrl;

        [CCSPropertyAttribute(TitleLocName = nameof(CPTakeAwayUseDeliveryMenuTitle), DescriptionLocName = nameof(CPTakeAwayUseDeliveryMenuDesc), IsOnlyDefaultSettings = true, Default = true)]
        public bool CPTakeAwayUseDeliveryMenu { get => GetValueBoolean(ref _CPTakeAwayUseDeliveryMenu); set => SetValue(ref _CPTakeAwayUseDeliveryMenu, value); }

        bool? _CPTakeAwayUseDeliveryMenu;

        /// <summary>
        /// Writer for the bool and int properties, whose nullable cache fields bind T to the value
        /// type. A null value is passed to AddOrUpdate as a null string instead of removing the
        /// key, unlike the string overload below.
        /// </summary>
        void SetValue<T>(ref T? cacheValue, T? value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			where T : struct, IComparable<T>
		{
			// Clears the cache field before writing, so a cached read cannot outlive the write.
			// This runs even when there are no settings to write to.
			cacheValue = default;
			// The text produced here is what CustomParamsGetValueBoolean or
			// CustomParamsGetValueInt parse on the next read.
			string? val = value.HasValue ? value.ToStringOrDefault() : null;
			// The key is the property name supplied by CallerMemberName. The update lambda ignores
			// the old value and always stores val.
			_settings?.Settings?.AddOrUpdate(propertyName, val, (k, v) => val);
		}

		/// <summary>
		/// Writer for the string properties. A null value removes the key, so the next read falls
		/// back to the attribute default. An empty string is stored as given, and whether it
		/// survives a read depends on that getter's enableEmptyValue.
		/// </summary>
		void SetValue<T>(ref T cacheValue, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			where T : IComparable<T>
		{
			// For strings, default! is null, which GetValueString treats as not cached.
			cacheValue = default!;
			if (value is null)
			{
				_settings?.Settings?.Remove(propertyName);
				return;
			}

			// ToStringOrDefault is evaluated for both the add and the update, and the old stored
			// value is discarded.
			_settings?.Settings?.AddOrUpdate(propertyName, value.ToStringOrDefault(), (k, v) => value.ToStringOrDefault()!);
		}

		/// <summary>
		/// Raw lookup with no cache and no defaults. It returns null when there are no settings, no
		/// such key, a null stored value, or text that ToBool maps to null.
		/// </summary>
		public bool? CustomParamsGetValueBoolean(string key)
        {
            return _settings?.Settings?.GetValueOrDefault(key)?.ToBool();
        }

        /// <summary>
        /// Same as the boolean lookup, but parsed with ToInt. The dynamic default builders use it
        /// to read CPApplicationType.
        /// </summary>
        public int? CustomParamsGetValueInt(string key)
        {
            return _settings?.Settings?.GetValueOrDefault(key)?.ToInt();
        }

        /// <summary>
        /// Returns the stored text unchanged, which can be null even though the declared return
        /// type is not nullable.
        /// </summary>
        public string CustomParamsGetValue(string key)
        {
            return _settings?.Settings?.GetValueOrDefault(key);
        }

        /// <summary>
        /// Read path for every bool property. The cache field is filled only when the value comes
        /// from the attribute default, so a value present in the settings is looked up and parsed
        /// again on every read.
        /// </summary>
        bool GetValueBoolean(ref bool? cacheValue, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // With caching off, the field is ignored even if it holds a value.
            bool? ret = (EnableCacheValue ? cacheValue : null) ?? CustomParamsGetValueBoolean(propertyName);

            if (ret == null)
            {
                // Reflection runs on every read that reaches the default while caching is off.
                // GetProperty finds only public properties, so a property must stay public and
                // keep its attribute for its default to apply.
                var customAttributes = GetType().GetProperty(propertyName)?.GetCustomAttributes(false);
                var attribute = customAttributes?.Where(a => a is CCSPropertyAttribute).Select(a => a as CCSPropertyAttribute).FirstOrDefault();

                // Without the attribute, ret stays null and the method returns false. With it, a
                // default that ToBool cannot read also becomes false.
                if (attribute != null)
                    ret = attribute.GetPropDefaultValueShow(this).ToBool() ?? false;

                // This also caches a dynamic default, so a later write to CPApplicationType does
                // not change an already cached default until that field is cleared by its own
                // setter.
                if (EnableCacheValue)
                    cacheValue = ret;
            }

            return ret ?? false;
        }

        /// <summary>
        /// Same order as GetValueBoolean, for integers. An absent or unparseable value with no
        /// attribute gives 0, so a caller's ?? fallback sees 0 rather than null.
        /// </summary>
        int GetValueInt(ref int? cacheValue, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            int? ret = (EnableCacheValue ? cacheValue : null) ?? CustomParamsGetValueInt(propertyName);

            if (ret == null)
            {
                var customAttributes = GetType().GetProperty(propertyName)?.GetCustomAttributes(false);
                var attribute = customAttributes?.Where(a => a is CCSPropertyAttribute).Select(a => a as CCSPropertyAttribute).FirstOrDefault();

                // For example, CPOrdersDaysBack with nothing stored gets Default 40, which ToInt
                // turns into 40.
                if (attribute != null)
                    ret = attribute.GetPropDefaultValueShow(this).ToInt() ?? 0;

                if (EnableCacheValue)
                    cacheValue = ret;
            }

            return ret ?? 0;
        }

        /// <summary>
        /// String read path. Unlike the bool and int helpers, it also post-processes:
        /// enableEmptyValue false widens "missing" to cover empty and whitespace strings, and
        /// procValue, when given, reshapes the resulting value before it is cached and returned.
        /// </summary>
        string GetValueString(ref string cacheValue, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "", Func<string, string>? procValue = null, bool enableEmptyValue = true)
        {
            //1) Cache value
            string? ret = (EnableCacheValue ? cacheValue : null) ?? CustomParamsGetValue(propertyName);

            //2) If have no valid value ...
            if (ret == null || !EnableCacheValue || cacheValue == null)
            {
                //Default
                if (enableEmptyValue ? ret == null : string.IsNullOrWhiteSpace(ret))
                {
                    // The default lookup runs when the value is missing, or also when it is blank
                    // if enableEmptyValue is false. For example, CPContactUsEmail stored as "  "
                    // takes the attribute default, while CPCustomQrCodeTemplate stored as "" keeps
                    // "".
                    var customAttributes = GetType().GetProperty(propertyName)?.GetCustomAttributes(false);
                    var attribute = customAttributes?.Where(a => a is CCSPropertyAttribute).Select(a => a as CCSPropertyAttribute).FirstOrDefault();

                    // GetPropDefaultValueShow returns null when no Default is declared. The
                    // null-conditional call then leaves ret null, and the next step turns it into
                    // string.Empty.
                    if (attribute != null)
                        ret = attribute.GetPropDefaultValueShow(this)?.ToStringOrEmpty();

                    if (ret == null)
                        ret = string.Empty;
                }

                // procValue runs on stored values and on defaults alike. It is skipped on a cache
                // hit, because the cached string has already been processed.
                if (procValue != null)
                {
                    // If procValue returns null, the input is kept unchanged.
                    ret = procValue(ret) ?? ret;
                }

                // Stores the processed string, so later cache hits return it as is.
                if (EnableCacheValue)
                    cacheValue = ret;
            }

            return ret ?? string.Empty;
        }

        /// <summary>
        /// Starts false, and nothing in this class sets it, so by default every read goes to the
        /// stored settings. Because it is protected, only this class or a derived one can turn it
        /// on.
        /// </summary>
        protected bool EnableCacheValue { get; set; }

        /// <summary>
        /// Private to the wrapper. The getters find it by reflection to get each property's
        /// default. The title and description hold ArtemisLang member names written with nameof.
        /// The ordering, grouping, Hide and IsOnlyDefaultSettings values are plain data that this
        /// class does not read.
        /// </summary>
        [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
        sealed class CCSPropertyAttribute : Attribute
        {
            /// <summary>
            /// -1 unless set; here only CPApplicationType sets it.
            /// </summary>
            public int OrderNoInt { get; set; } = -1;

            /// <summary>
            /// 9999 unless set; the Modules properties set it to 0.
            /// </summary>
            public int GroupOrderNo { get; set; } = 9999;

            public CCSPropertyAttribute() { }

            /// <summary>
            /// A boxed constant default, which is a bool, int or string in this class. It is
            /// ignored whenever a dynamic builder type is set and can be created.
            /// </summary>
            public object? Default { get; set; }

            public bool IsOnlyDefaultSettings { get; set; }

            string? titleLocName;

            public string? TitleLocName { get => titleLocName; set => titleLocName = value; }

            string? descriptionLocName;

            public string? DescriptionLocName { get => descriptionLocName; set => descriptionLocName = value; }

            public bool Hide { get; set; }

            public string? GroupIdent { get; set; }
            public string? GroupLocName { get; set; }
            /// <summary>
            /// Both builder types are created with Activator.CreateInstance, so they need a public
            /// parameterless constructor. A type that does not implement
            /// IDynamicDefaultValuePropBuilder fails the as-cast and yields null, and the next
            /// source is used instead.
            /// </summary>
            public Type? DynamicDefaultValueType { get; set; }
            public Type? DynamicDefaultValueShowType { get; set; }

            /// <summary>
            /// Tries the Show builder first, then GetPropDefaultValue's builder, then Default, and
            /// creates a new builder instance on each call. None of the attributes in this class
            /// set DynamicDefaultValueShowType, so reads here always reach GetPropDefaultValue.
            /// </summary>
            public object? GetPropDefaultValueShow(ICCSCustomParamsOwner ccsModule)
            {
                if (DynamicDefaultValueShowType != null)
                {
                    var value = Activator.CreateInstance(DynamicDefaultValueShowType) as IDynamicDefaultValuePropBuilder;
                    
                    if (value != null)
                        return value.GetDefaultPropValue(ccsModule);
                }

                return GetPropDefaultValue(ccsModule);
            }

            /// <summary>
            /// For example, for CPAllowVouchers the builder returns true when CPApplicationType is
            /// absent, so its Default is never consulted.
            /// </summary>
            public object? GetPropDefaultValue(ICCSCustomParamsOwner ccsModule)
            {
                if (DynamicDefaultValueType != null)
                {
                    var value = Activator.CreateInstance(DynamicDefaultValueType) as IDynamicDefaultValuePropBuilder;

                    if (value != null)
                        return value.GetDefaultPropValue(ccsModule);
                }

                return Default;
            }
        }

        /// <summary>
        /// Dynamic default that is true when the application type is Restaurant. It reads the
        /// stored CPApplicationType through the owner's raw lookup, not through the getter, so an
        /// unset key counts as Restaurant through DefaultApplicationType instead of as the getter's
        /// 0.
        /// </summary>
        internal class DefaultPropPosFunctionsRestaurant : IDynamicDefaultValuePropBuilder
        {
            public object GetDefaultPropValue(ICCSCustomParamsOwner ccsModule)
            {
                var val = ccsModule.CustomParamsGetValueInt(nameof(CPApplicationType)) ?? (int)DefaultApplicationType;
                return (POSApplicationType)val == POSApplicationType.Restaurant;
            }
        }

        /// <summary>
        /// Mirror of the Restaurant builder that tests for Shop. With the key unset it returns
        /// false, because the fallback type is Restaurant.
        /// </summary>
        internal class DefaultPropPosFunctionsShop : IDynamicDefaultValuePropBuilder
        {
            public object GetDefaultPropValue(ICCSCustomParamsOwner ccsModule)
            {
                var val = ccsModule.CustomParamsGetValueInt(nameof(CPApplicationType)) ?? (int)DefaultApplicationType;
                return (POSApplicationType)val == POSApplicationType.Shop;
            }
        }
    }
}
