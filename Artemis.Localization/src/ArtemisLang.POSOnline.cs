/*
 * Exposes a block of localized strings, all with keys starting POSOnline, as static read-only
 * properties of the partial ArtemisLang class. Each getter passes a string literal equal to its
 * own name, together with the shared resourceCulture member, to ResourceManager.GetString and
 * returns whatever that lookup yields. Nothing is cached here: every read performs a fresh lookup,
 * so a change to resourceCulture shows up on the next read. The properties share no state beyond
 * those two members, and they can be read in any order.
 */
namespace Artemis.Localization;

public partial class ArtemisLang {

    /// <summary>
    /// The key passed to GetString is a literal copy of the property name rather than nameof.
    /// Renaming the property with a refactoring tool leaves the key untouched. Editing only the
    /// literal points the property at a different resource entry while its name stays the same.
    /// </summary>
    public static string POSOnlineDevicesDisableOnlineDevicesQ => ResourceManager.GetString("POSOnlineDevicesDisableOnlineDevicesQ", resourceCulture);

    /// <summary>
    /// Being expression-bodied, this is a get-only property. Callers cannot assign it, and the text
    /// it returns changes only through the resource data or through the culture passed to the
    /// lookup.
    /// </summary>
    public static string POSOnlineDevicesDisableOnlineDevicesTT => ResourceManager.GetString("POSOnlineDevicesDisableOnlineDevicesTT", resourceCulture);

    /// <summary>
    /// The lookup runs inside the getter, so reading this property before and after a change of
    /// resourceCulture can return two different strings. A caller that stores the result keeps the
    /// old text until it reads the property again.
    /// </summary>
    public static string POSOnlineDevicesEditEETConfiguration => ResourceManager.GetString("POSOnlineDevicesEditEETConfiguration", resourceCulture);

    /// <summary>
    /// All properties are static, so every caller shares one culture setting. No member here
    /// accepts a culture for a single lookup, so showing one string in a different language from
    /// the rest is not possible through these getters.
    /// </summary>
    public static string POSOnlineDevicesEditEKasaConfiguration => ResourceManager.GetString("POSOnlineDevicesEditEKasaConfiguration", resourceCulture);

    /// <summary>
    /// POSOnlineDevicesEETOff and POSOnlineDevicesEETOn are independent entries, and nothing here
    /// derives one from the other. A caller showing a state has to pick which of the two properties
    /// to read.
    /// </summary>
    public static string POSOnlineDevicesEETOff => ResourceManager.GetString("POSOnlineDevicesEETOff", resourceCulture);

    public static string POSOnlineDevicesEETOn => ResourceManager.GetString("POSOnlineDevicesEETOn", resourceCulture);

    public static string POSOnlineDevicesEETSettings => ResourceManager.GetString("POSOnlineDevicesEETSettings", resourceCulture);

    public static string POSOnlineDevicesEETSettingsTT => ResourceManager.GetString("POSOnlineDevicesEETSettingsTT", resourceCulture);

    /// <summary>
    /// The test-mode text is a separate key from the On and Off entries. The getter returns only
    /// text and carries no mode value a caller could compare against.
    /// </summary>
    public static string POSOnlineDevicesEETTestMode => ResourceManager.GetString("POSOnlineDevicesEETTestMode", resourceCulture);

    public static string POSOnlineDevicesEKasaSettings => ResourceManager.GetString("POSOnlineDevicesEKasaSettings", resourceCulture);

    public static string POSOnlineDevicesEKasaSettingsTT => ResourceManager.GetString("POSOnlineDevicesEKasaSettingsTT", resourceCulture);

    /// <summary>
    /// Three entries share the POSOnlineDevicesEnableOnlineDevices stem: the plain one and the ones
    /// ending in Q and TT. Each suffix is part of a distinct key, so all three need their own entry
    /// in the resource data under exactly these names.
    /// </summary>
    public static string POSOnlineDevicesEnableOnlineDevices => ResourceManager.GetString("POSOnlineDevicesEnableOnlineDevices", resourceCulture);

    public static string POSOnlineDevicesEnableOnlineDevicesQ => ResourceManager.GetString("POSOnlineDevicesEnableOnlineDevicesQ", resourceCulture);

    public static string POSOnlineDevicesEnableOnlineDevicesTT => ResourceManager.GetString("POSOnlineDevicesEnableOnlineDevicesTT", resourceCulture);

    /// <summary>
    /// Not every TT entry has a partner without the suffix; POSOnlineDevicesFiskalNameTT stands
    /// alone. Code that builds a key by appending or stripping the suffix cannot rely on finding a
    /// match.
    /// </summary>
    public static string POSOnlineDevicesFiskalNameTT => ResourceManager.GetString("POSOnlineDevicesFiskalNameTT", resourceCulture);

    public static string POSOnlineDevicesHistory => ResourceManager.GetString("POSOnlineDevicesHistory", resourceCulture);

    public static string POSOnlineDevicesHistoryTT => ResourceManager.GetString("POSOnlineDevicesHistoryTT", resourceCulture);

    public static string POSOnlineDevicesKitchenDisplayAddDevice => ResourceManager.GetString("POSOnlineDevicesKitchenDisplayAddDevice", resourceCulture);

    public static string POSOnlineDevicesKitchenDisplayAddDeviceTT => ResourceManager.GetString("POSOnlineDevicesKitchenDisplayAddDeviceTT", resourceCulture);

    public static string POSOnlineDevicesKitchenDisplaysActiveTT => ResourceManager.GetString("POSOnlineDevicesKitchenDisplaysActiveTT", resourceCulture);

    public static string POSOnlineDevicesKitchenDisplaysNameTT => ResourceManager.GetString("POSOnlineDevicesKitchenDisplaysNameTT", resourceCulture);

    public static string POSOnlineDevicesKitchenDisplaysTitle => ResourceManager.GetString("POSOnlineDevicesKitchenDisplaysTitle", resourceCulture);

    public static string POSOnlineDevicesLogCommunication => ResourceManager.GetString("POSOnlineDevicesLogCommunication", resourceCulture);

    public static string POSOnlineDevicesLogCommunicationTT => ResourceManager.GetString("POSOnlineDevicesLogCommunicationTT", resourceCulture);

    public static string POSOnlineDevicesLyonesSettingsTT => ResourceManager.GetString("POSOnlineDevicesLyonesSettingsTT", resourceCulture);

    public static string POSOnlineDevicesMenuDisplayAddDevice => ResourceManager.GetString("POSOnlineDevicesMenuDisplayAddDevice", resourceCulture);

    public static string POSOnlineDevicesMenuDisplayAddDeviceTT => ResourceManager.GetString("POSOnlineDevicesMenuDisplayAddDeviceTT", resourceCulture);

    public static string POSOnlineDevicesMenuDisplaysNameTT => ResourceManager.GetString("POSOnlineDevicesMenuDisplaysNameTT", resourceCulture);

    public static string POSOnlineDevicesMenuDisplaysTitle => ResourceManager.GetString("POSOnlineDevicesMenuDisplaysTitle", resourceCulture);

    public static string POSOnlineDevicesOnlineScalesTitle => ResourceManager.GetString("POSOnlineDevicesOnlineScalesTitle", resourceCulture);

    public static string POSOnlineDevicesOnlineTerminalsTitle => ResourceManager.GetString("POSOnlineDevicesOnlineTerminalsTitle", resourceCulture);

    /// <summary>
    /// The connection-type strings come as a label, two option texts (Cloud and SignalR) and a TT
    /// entry. Choosing which option text to show is left to the caller, because these getters only
    /// return fixed lookups.
    /// </summary>
    public static string POSOnlineDevicesPOSManagerConnectionType => ResourceManager.GetString("POSOnlineDevicesPOSManagerConnectionType", resourceCulture);

    public static string POSOnlineDevicesPOSManagerConnectionTypeCloud => ResourceManager.GetString("POSOnlineDevicesPOSManagerConnectionTypeCloud", resourceCulture);

    public static string POSOnlineDevicesPOSManagerConnectionTypeSignalR => ResourceManager.GetString("POSOnlineDevicesPOSManagerConnectionTypeSignalR", resourceCulture);

    public static string POSOnlineDevicesPOSManagerConnectionTypeTT => ResourceManager.GetString("POSOnlineDevicesPOSManagerConnectionTypeTT", resourceCulture);

    public static string POSOnlineDevicesPostponeOpenDrawer => ResourceManager.GetString("POSOnlineDevicesPostponeOpenDrawer", resourceCulture);

    public static string POSOnlineDevicesPostponeOpenDrawerTT => ResourceManager.GetString("POSOnlineDevicesPostponeOpenDrawerTT", resourceCulture);

    public static string POSOnlineDevicesPrepareDisplayAddDevice => ResourceManager.GetString("POSOnlineDevicesPrepareDisplayAddDevice", resourceCulture);

    public static string POSOnlineDevicesPrepareDisplayAddDeviceTT => ResourceManager.GetString("POSOnlineDevicesPrepareDisplayAddDeviceTT", resourceCulture);

    public static string POSOnlineDevicesPrepareDisplaysActiveTT => ResourceManager.GetString("POSOnlineDevicesPrepareDisplaysActiveTT", resourceCulture);

    public static string POSOnlineDevicesPrepareDisplaysNameTT => ResourceManager.GetString("POSOnlineDevicesPrepareDisplaysNameTT", resourceCulture);

    public static string POSOnlineDevicesPrepareDisplaysTitle => ResourceManager.GetString("POSOnlineDevicesPrepareDisplaysTitle", resourceCulture);

    /// <summary>
    /// The four Bonovacka entries differ only by the Type and TT suffixes. Each is its own resource
    /// key, so adding a translation for one does not cover the others.
    /// </summary>
    public static string POSOnlineDevicesPrintCustomerBonovacka => ResourceManager.GetString("POSOnlineDevicesPrintCustomerBonovacka", resourceCulture);

    public static string POSOnlineDevicesPrintCustomerBonovackaTT => ResourceManager.GetString("POSOnlineDevicesPrintCustomerBonovackaTT", resourceCulture);

    public static string POSOnlineDevicesPrintCustomerBonovackaType => ResourceManager.GetString("POSOnlineDevicesPrintCustomerBonovackaType", resourceCulture);

    public static string POSOnlineDevicesPrintCustomerBonovackaTypeTT => ResourceManager.GetString("POSOnlineDevicesPrintCustomerBonovackaTypeTT", resourceCulture);

    public static string POSOnlineDevicesPrinterCodeTT => ResourceManager.GetString("POSOnlineDevicesPrinterCodeTT", resourceCulture);

    public static string POSOnlineDevicesPrintersOutputs => ResourceManager.GetString("POSOnlineDevicesPrintersOutputs", resourceCulture);

    public static string POSOnlineDevicesPrinterTT => ResourceManager.GetString("POSOnlineDevicesPrinterTT", resourceCulture);

    public static string POSOnlineDevicesPrintPostponePaperInfo => ResourceManager.GetString("POSOnlineDevicesPrintPostponePaperInfo", resourceCulture);

    public static string POSOnlineDevicesPrintPostponePaperInfoTT => ResourceManager.GetString("POSOnlineDevicesPrintPostponePaperInfoTT", resourceCulture);

    /// <summary>
    /// The literal keeps Recoonect exactly as the property name spells it. The literal and the
    /// resource entry must carry the same spelling for the lookup to find the text; changing it in
    /// only one place makes the lookup miss.
    /// </summary>
    public static string POSOnlineDevicesRecoonectSar => ResourceManager.GetString("POSOnlineDevicesRecoonectSar", resourceCulture);

    public static string POSOnlineDevicesRecoonectSarQ => ResourceManager.GetString("POSOnlineDevicesRecoonectSarQ", resourceCulture);

    public static string POSOnlineDevicesRecoonectSarTT => ResourceManager.GetString("POSOnlineDevicesRecoonectSarTT", resourceCulture);

    public static string POSOnlineDevicesReloadConnections => ResourceManager.GetString("POSOnlineDevicesReloadConnections", resourceCulture);

    public static string POSOnlineDevicesReloadConnectionsTT => ResourceManager.GetString("POSOnlineDevicesReloadConnectionsTT", resourceCulture);

    /// <summary>
    /// If ResourceManager is a System.Resources.ResourceManager, a key absent from both the chosen
    /// culture and its fallback resources makes GetString return null. In that case this property
    /// returns null rather than throwing, so code that formats or measures the text should allow
    /// for it.
    /// </summary>
    public static string POSOnlineDevicesSarDebugLogsTo => ResourceManager.GetString("POSOnlineDevicesSarDebugLogsTo", resourceCulture);

    public static string POSOnlineDevicesSaveTT => ResourceManager.GetString("POSOnlineDevicesSaveTT", resourceCulture);

    public static string POSOnlineDevicesSelectEETMode => ResourceManager.GetString("POSOnlineDevicesSelectEETMode", resourceCulture);

    /// <summary>
    /// The key repeats Mode exactly as the property name does. At run time only the literal matters
    /// to GetString; the property name plays no part in the lookup.
    /// </summary>
    public static string POSOnlineDevicesSelectEKasaModeMode => ResourceManager.GetString("POSOnlineDevicesSelectEKasaModeMode", resourceCulture);

    public static string POSOnlineDevicesServerCode => ResourceManager.GetString("POSOnlineDevicesServerCode", resourceCulture);

    public static string POSOnlineDevicesServerCodeCashDeskIdTT => ResourceManager.GetString("POSOnlineDevicesServerCodeCashDeskIdTT", resourceCulture);

    public static string POSOnlineDevicesServerCodeOfficeIdTT => ResourceManager.GetString("POSOnlineDevicesServerCodeOfficeIdTT", resourceCulture);

    public static string POSOnlineDevicesServerCodeTT => ResourceManager.GetString("POSOnlineDevicesServerCodeTT", resourceCulture);

    public static string POSOnlineDevicesServerUrl => ResourceManager.GetString("POSOnlineDevicesServerUrl", resourceCulture);

    public static string POSOnlineDevicesServerUrlTT => ResourceManager.GetString("POSOnlineDevicesServerUrlTT", resourceCulture);

    /// <summary>
    /// The text is returned exactly as stored. No arguments are passed, so if an entry holds
    /// placeholders, filling them with string.Format is the caller's job.
    /// </summary>
    public static string POSOnlineDevicesSettingsSetInKelp => ResourceManager.GetString("POSOnlineDevicesSettingsSetInKelp", resourceCulture);

    public static string POSOnlineDevicesShowCDevicesCodes => ResourceManager.GetString("POSOnlineDevicesShowCDevicesCodes", resourceCulture);

    public static string POSOnlineDevicesShowCDevicesCodesTT => ResourceManager.GetString("POSOnlineDevicesShowCDevicesCodesTT", resourceCulture);

    public static string POSOnlineDevicesShowConnectedDevices => ResourceManager.GetString("POSOnlineDevicesShowConnectedDevices", resourceCulture);

    public static string POSOnlineDevicesShowConnectedDevicesTT => ResourceManager.GetString("POSOnlineDevicesShowConnectedDevicesTT", resourceCulture);

    public static string POSOnlineDevicesSuccessSave => ResourceManager.GetString("POSOnlineDevicesSuccessSave", resourceCulture);

    public static string POSOnlineDevicesTakeAwaysDisplayAddDevice => ResourceManager.GetString("POSOnlineDevicesTakeAwaysDisplayAddDevice", resourceCulture);

    public static string POSOnlineDevicesTakeAwaysDisplayAddDeviceTT => ResourceManager.GetString("POSOnlineDevicesTakeAwaysDisplayAddDeviceTT", resourceCulture);

    public static string POSOnlineDevicesTakeAwaysDisplaysActiveTT => ResourceManager.GetString("POSOnlineDevicesTakeAwaysDisplaysActiveTT", resourceCulture);

    public static string POSOnlineDevicesTakeAwaysDisplaysNameTT => ResourceManager.GetString("POSOnlineDevicesTakeAwaysDisplaysNameTT", resourceCulture);

    public static string POSOnlineDevicesTakeAwaysDisplaysTitle => ResourceManager.GetString("POSOnlineDevicesTakeAwaysDisplaysTitle", resourceCulture);

    public static string POSOnlineDevicesTerminalCancelAsRefund => ResourceManager.GetString("POSOnlineDevicesTerminalCancelAsRefund", resourceCulture);

    public static string POSOnlineDevicesTerminalCancelAsRefundTT => ResourceManager.GetString("POSOnlineDevicesTerminalCancelAsRefundTT", resourceCulture);

    /// <summary>
    /// Despite Mask in its name, this getter is the same plain lookup as its neighbours. What it
    /// returns varies with resourceCulture, so treating the result as a fixed pattern would make
    /// behaviour depend on the language.
    /// </summary>
    public static string POSOnlineDevicesTerminalPayIdMask => ResourceManager.GetString("POSOnlineDevicesTerminalPayIdMask", resourceCulture);

    public static string POSOnlineDevicesTerminalPayIdMaskTT => ResourceManager.GetString("POSOnlineDevicesTerminalPayIdMaskTT", resourceCulture);

    public static string POSOnlineDevicesTerminalPayIdType => ResourceManager.GetString("POSOnlineDevicesTerminalPayIdType", resourceCulture);

    public static string POSOnlineDevicesTerminalPayIdTypeTT => ResourceManager.GetString("POSOnlineDevicesTerminalPayIdTypeTT", resourceCulture);

    public static string POSOnlineDevicesTerminalPrintPapers => ResourceManager.GetString("POSOnlineDevicesTerminalPrintPapers", resourceCulture);

    public static string POSOnlineDevicesTerminalPrintPapersTT => ResourceManager.GetString("POSOnlineDevicesTerminalPrintPapersTT", resourceCulture);

    public static string POSOnlineDevicesTerminalTipPayments => ResourceManager.GetString("POSOnlineDevicesTerminalTipPayments", resourceCulture);

    public static string POSOnlineDevicesTerminalTipPaymentsTT => ResourceManager.GetString("POSOnlineDevicesTerminalTipPaymentsTT", resourceCulture);

    public static string POSOnlineDevicesTerminalUseTransactions => ResourceManager.GetString("POSOnlineDevicesTerminalUseTransactions", resourceCulture);

    public static string POSOnlineDevicesTerminalUseTransactionsTT => ResourceManager.GetString("POSOnlineDevicesTerminalUseTransactionsTT", resourceCulture);

    public static string POSOnlineDevicesTestConnection => ResourceManager.GetString("POSOnlineDevicesTestConnection", resourceCulture);

    /// <summary>
    /// TestConnection and TestConnectionShort are two separate entries. The short text is not
    /// derived by trimming the longer one, so each has to be translated on its own.
    /// </summary>
    public static string POSOnlineDevicesTestConnectionShort => ResourceManager.GetString("POSOnlineDevicesTestConnectionShort", resourceCulture);

    public static string POSOnlineDevicesTestConnectionTT => ResourceManager.GetString("POSOnlineDevicesTestConnectionTT", resourceCulture);

    public static string POSOnlineDevicesTestEETConnection => ResourceManager.GetString("POSOnlineDevicesTestEETConnection", resourceCulture);

    public static string POSOnlineDevicesTestEETConnectionTT => ResourceManager.GetString("POSOnlineDevicesTestEETConnectionTT", resourceCulture);

    public static string POSOnlineDevicesTT => ResourceManager.GetString("POSOnlineDevicesTT", resourceCulture);

    public static string POSOnlineDevicesUpdateBankAccountTT => ResourceManager.GetString("POSOnlineDevicesUpdateBankAccountTT", resourceCulture);

    public static string POSOnlineDevicesUpdateCurrencyTT => ResourceManager.GetString("POSOnlineDevicesUpdateCurrencyTT", resourceCulture);

    /// <summary>
    /// Each device kind has its Active and Deactive texts as paired keys, for example
    /// POSOnlineDevicesUpdateCustomerDisplayActive and its Deactive counterpart. A caller toggling
    /// a device picks the key for the state it reports. If one half of a pair is missing, only that
    /// state's text is affected.
    /// </summary>
    public static string POSOnlineDevicesUpdateCustomerDisplayActive => ResourceManager.GetString("POSOnlineDevicesUpdateCustomerDisplayActive", resourceCulture);

    public static string POSOnlineDevicesUpdateCustomerDisplayDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateCustomerDisplayDeactive", resourceCulture);

    public static string POSOnlineDevicesUpdateDeviceTT => ResourceManager.GetString("POSOnlineDevicesUpdateDeviceTT", resourceCulture);

    public static string POSOnlineDevicesUpdateFiskalActive => ResourceManager.GetString("POSOnlineDevicesUpdateFiskalActive", resourceCulture);

    public static string POSOnlineDevicesUpdateFiskalDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateFiskalDeactive", resourceCulture);

    /// <summary>
    /// The kitchen pair is not symmetric: the deactive key omits Display
    /// (POSOnlineDevicesUpdateKitchenDeactive), while the active key keeps it. Code that assembles
    /// these names from a pattern such as Update + kind + Display + state would miss one of them.
    /// </summary>
    public static string POSOnlineDevicesUpdateKitchenDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateKitchenDeactive", resourceCulture);

    public static string POSOnlineDevicesUpdateKitchenDisplayActive => ResourceManager.GetString("POSOnlineDevicesUpdateKitchenDisplayActive", resourceCulture);

    public static string POSOnlineDevicesUpdateMenuDisplayActive => ResourceManager.GetString("POSOnlineDevicesUpdateMenuDisplayActive", resourceCulture);

    public static string POSOnlineDevicesUpdateMenuDisplayDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateMenuDisplayDeactive", resourceCulture);

    /// <summary>
    /// The Printerl spelling appears in both the active and the deactive key. The property name,
    /// the literal and the resource entry all have to stay in step for the lookup to succeed.
    /// </summary>
    public static string POSOnlineDevicesUpdatePOSPrinterlActive => ResourceManager.GetString("POSOnlineDevicesUpdatePOSPrinterlActive", resourceCulture);

    public static string POSOnlineDevicesUpdatePOSPrinterlDeactive => ResourceManager.GetString("POSOnlineDevicesUpdatePOSPrinterlDeactive", resourceCulture);

    /// <summary>
    /// The prepare pair has the same asymmetry as the kitchen pair:
    /// POSOnlineDevicesUpdatePrepareDeactive has no Display, while
    /// POSOnlineDevicesUpdatePrepareDisplayActive does.
    /// </summary>
    public static string POSOnlineDevicesUpdatePrepareDeactive => ResourceManager.GetString("POSOnlineDevicesUpdatePrepareDeactive", resourceCulture);

    public static string POSOnlineDevicesUpdatePrepareDisplayActive => ResourceManager.GetString("POSOnlineDevicesUpdatePrepareDisplayActive", resourceCulture);

    public static string POSOnlineDevicesUpdateScaleActive => ResourceManager.GetString("POSOnlineDevicesUpdateScaleActive", resourceCulture);

    public static string POSOnlineDevicesUpdateScaleDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateScaleDeactive", resourceCulture);

    /// <summary>
    /// The update keys use TakeAway in the singular, while the display-list keys above use
    /// TakeAways. A name built from one group's stem does not match the other group's entries.
    /// </summary>
    public static string POSOnlineDevicesUpdateTakeAwayDisplayActive => ResourceManager.GetString("POSOnlineDevicesUpdateTakeAwayDisplayActive", resourceCulture);

    public static string POSOnlineDevicesUpdateTakeAwayDisplayDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateTakeAwayDisplayDeactive", resourceCulture);

    public static string POSOnlineDevicesUpdateTerminalActive => ResourceManager.GetString("POSOnlineDevicesUpdateTerminalActive", resourceCulture);

    public static string POSOnlineDevicesUpdateTerminalDeactive => ResourceManager.GetString("POSOnlineDevicesUpdateTerminalDeactive", resourceCulture);

    /// <summary>
    /// The output label and its TT companion are looked up independently. One can resolve while the
    /// other returns nothing, depending on which entries the resource data holds for the current
    /// culture.
    /// </summary>
    public static string POSOnlineDevicesVirutalDevicesOutput => ResourceManager.GetString("POSOnlineDevicesVirutalDevicesOutput", resourceCulture);

    public static string POSOnlineDevicesVirutalDevicesOutputTT => ResourceManager.GetString("POSOnlineDevicesVirutalDevicesOutputTT", resourceCulture);

    /// <summary>
    /// From here on the keys start with POSOnlinePrintOutput instead of POSOnlineDevices. The class
    /// has no nested grouping, so the prefix lives only in each name and each key string.
    /// </summary>
    public static string POSOnlinePrintOutputChargeVoucherCreditDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputChargeVoucherCreditDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEdiSettingOutputType => ResourceManager.GetString("POSOnlinePrintOutputEdiSettingOutputType", resourceCulture);

    public static string POSOnlinePrintOutputEdiSettingOutputTypeTT => ResourceManager.GetString("POSOnlinePrintOutputEdiSettingOutputTypeTT", resourceCulture);

    public static string POSOnlinePrintOutputEdit => ResourceManager.GetString("POSOnlinePrintOutputEdit", resourceCulture);

    public static string POSOnlinePrintOutputEditBonovackaDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputEditBonovackaDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEditBonovackaForCustomerDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputEditBonovackaForCustomerDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEditBonovackaListCounter => ResourceManager.GetString("POSOnlinePrintOutputEditBonovackaListCounter", resourceCulture);

    public static string POSOnlinePrintOutputEditBonovackaListCounterTT => ResourceManager.GetString("POSOnlinePrintOutputEditBonovackaListCounterTT", resourceCulture);

    public static string POSOnlinePrintOutputEditCreditAsDiscount => ResourceManager.GetString("POSOnlinePrintOutputEditCreditAsDiscount", resourceCulture);

    /// <summary>
    /// POSOnlinePrintOutputEditCreditAsDiscountCZ is a separate key from the plain CreditAsDiscount
    /// entry, not a culture variant. resourceCulture selects the language, so both keys are looked
    /// up in the same culture, and a caller decides which of the two to show.
    /// </summary>
    public static string POSOnlinePrintOutputEditCreditAsDiscountCZ => ResourceManager.GetString("POSOnlinePrintOutputEditCreditAsDiscountCZ", resourceCulture);

    public static string POSOnlinePrintOutputEditCreditAsDiscountCZTT => ResourceManager.GetString("POSOnlinePrintOutputEditCreditAsDiscountCZTT", resourceCulture);

    public static string POSOnlinePrintOutputEditCreditAsDiscountTT => ResourceManager.GetString("POSOnlinePrintOutputEditCreditAsDiscountTT", resourceCulture);

    /// <summary>
    /// The customer address, name and phone-number font labels each pair with a TT entry. All six
    /// are plain lookups with no shared formatting or fallback between them.
    /// </summary>
    public static string POSOnlinePrintOutputEditCustomerAddressFont => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerAddressFont", resourceCulture);

    public static string POSOnlinePrintOutputEditCustomerAddressFontTT => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerAddressFontTT", resourceCulture);

    public static string POSOnlinePrintOutputEditCustomerNameFont => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerNameFont", resourceCulture);

    public static string POSOnlinePrintOutputEditCustomerNameFontTT => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerNameFontTT", resourceCulture);

    public static string POSOnlinePrintOutputEditCustomerPhoneNoFont => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerPhoneNoFont", resourceCulture);

    public static string POSOnlinePrintOutputEditCustomerPhoneNoFontTT => ResourceManager.GetString("POSOnlinePrintOutputEditCustomerPhoneNoFontTT", resourceCulture);

    public static string POSOnlinePrintOutputEditDefaultOut => ResourceManager.GetString("POSOnlinePrintOutputEditDefaultOut", resourceCulture);

    public static string POSOnlinePrintOutputEditDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputEditDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEditDeliveryListDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputEditDeliveryListDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEditDeliveryPrintWithDph => ResourceManager.GetString("POSOnlinePrintOutputEditDeliveryPrintWithDph", resourceCulture);

    public static string POSOnlinePrintOutputEditDeliveryPrintWithDphTT => ResourceManager.GetString("POSOnlinePrintOutputEditDeliveryPrintWithDphTT", resourceCulture);

    /// <summary>
    /// The Big, Normal, Small, SuperBig and SuperBigBold font-size entries return strings, not
    /// numbers. A caller needing a numeric size cannot get one from these getters, and parsing the
    /// text would depend on the culture in use.
    /// </summary>
    public static string POSOnlinePrintOutputEditEcrBigFontSize => ResourceManager.GetString("POSOnlinePrintOutputEditEcrBigFontSize", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrNormalFontSize => ResourceManager.GetString("POSOnlinePrintOutputEditEcrNormalFontSize", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrPaperDefaultTitle => ResourceManager.GetString("POSOnlinePrintOutputEditEcrPaperDefaultTitle", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrPrintCategory => ResourceManager.GetString("POSOnlinePrintOutputEditEcrPrintCategory", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrPrintCategoryTT => ResourceManager.GetString("POSOnlinePrintOutputEditEcrPrintCategoryTT", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecords => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecords", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecordNote => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecordNote", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecordNoteTT => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecordNoteTT", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecordsFont => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecordsFont", resourceCulture);

    /// <summary>
    /// Entries here are not strictly alphabetical: EcrRecordNote follows EcrRecords, and
    /// EcrTotalSummaryFont sits between two EcrRecords entries. Member order has no effect on
    /// lookup. Each name must still be unique across every part of the partial class, or
    /// compilation fails.
    /// </summary>
    public static string POSOnlinePrintOutputEditEcrTotalSummaryFont => ResourceManager.GetString("POSOnlinePrintOutputEditEcrTotalSummaryFont", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecordsFontTT => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecordsFontTT", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrRecordsTT => ResourceManager.GetString("POSOnlinePrintOutputEditEcrRecordsTT", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrSmallFontSize => ResourceManager.GetString("POSOnlinePrintOutputEditEcrSmallFontSize", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrSuperBigBoldFontSize => ResourceManager.GetString("POSOnlinePrintOutputEditEcrSuperBigBoldFontSize", resourceCulture);

    public static string POSOnlinePrintOutputEditEcrSuperBigFontSize => ResourceManager.GetString("POSOnlinePrintOutputEditEcrSuperBigFontSize", resourceCulture);

    /// <summary>
    /// The class offers no way to tell whether a lookup hit the requested culture or a fallback. If
    /// only some entries are translated, this text can appear in a different language from the
    /// strings around it.
    /// </summary>
    public static string POSOnlinePrintOutputEditEditSourceWarning => ResourceManager.GetString("POSOnlinePrintOutputEditEditSourceWarning", resourceCulture);

    /// <summary>
    /// ExtendedtOut is written this way in both the member and its key. It sits beside
    /// POSOnlinePrintOutputEditDefaultOut as a separate entry with its own translation.
    /// </summary>
    public static string POSOnlinePrintOutputEditExtendedtOut => ResourceManager.GetString("POSOnlinePrintOutputEditExtendedtOut", resourceCulture);

    public static string POSOnlinePrintOutputEditInvoiceContactInfo => ResourceManager.GetString("POSOnlinePrintOutputEditInvoiceContactInfo", resourceCulture);

    /// <summary>
    /// To add a string, add a property of this same one-line form and a resource entry whose name
    /// matches the literal exactly. A property whose entry is absent still compiles, so the
    /// mismatch only shows when the getter runs.
    /// </summary>
    public static string POSOnlinePrintOutputEditInvoiceContactInfoTT => ResourceManager.GetString("POSOnlinePrintOutputEditInvoiceContactInfoTT", resourceCulture);
}
