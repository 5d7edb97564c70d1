namespace Artemis.Shared.Data;

/// <summary>
/// Záznam pro zařízení na daném místě fyzického umístění
/// </summary>
public class DeviceItem
{
    /// <summary>
    /// Název zařízení.
    /// </summary>
    public string? DeviceName { get; set; }

    /// <summary>
    /// Pevný identifikátor zařízení.
    /// </summary>
    public string? DeviceIdent { get; set; }

    public string? DeviceGuid { get; set; }

    public bool IsAuthorized { get; set; }

    public bool DeviceActivity { get; set; }
    public int? SubType { get; set; }

    /// <summary>
    /// Both nested settings objects are created on construction, so they are non-null unless a
    /// payload explicitly sets null.
    /// </summary>
    public DeviceSettings DeviceSettings { get; set; } = new();
    public DeviceDisplaySettings DisplaySettings { get; set; } = new();
}

/// <summary>
/// Every option is nullable, so an unset option stays distinct from false or zero. Property names
/// are the serialized keys; renaming one breaks matching with stored or received data.
/// </summary>
public class DeviceDisplaySettings
{
    /// <summary>
    /// Button sizes are optional integers; null leaves the size unset instead of forcing zero.
    /// </summary>
    public int? GoodsBtnWidth { get; set; }
    public int? GoodsBtnHeight { get; set; }
    public int? CategoryBtnWidth { get; set; }
    public int? CategoryBtnHeight { get; set; }
    /// <summary>
    /// The normal and the wide column counts are separate values; each must be set on its own.
    /// </summary>
    public int? CategoryColumnsCount { get; set; }
    public int? CategoryWideColumnsCount { get; set; }
    public int? SubCategoryColumnsCount { get; set; }
    public int? SubCategoryWideColumnsCount { get; set; }
    public int? FontSize { get; set; }
    public bool? ShowTablesInRealPosition { get; set; }
    public int? ActionPanelBtnWidth { get; set; }
    public int? ActionPanelBtnHeight { get; set; }
    public bool? EnableCombinedSaleScreen { get; set; }
    public int? CombinedScreenGoodsColumnsCount { get; set; }
    /// <summary>
    /// The wide count is separate from CombinedScreenGoodsColumnsCount and is not derived from it.
    /// </summary>
    public int? CombinedScreenGoodsColumnsCountWide { get; set; }
    /// <summary>
    /// Can be set independently of EnableCombinedSaleScreen; both flags travel with the settings.
    /// </summary>
    public bool? EnableCombinedScreenOnlyInWideMode { get; set; }
    public bool? BtnDropShadow { get; set; }
    public bool? CornerRaduis { get; set; }
    public bool? ShowBigIconsWithText { get; set; }
    public bool? ShowBigIconsOnlyInAdministration { get; set; }
    public bool? ShowRecordsAfterAdding { get; set; }
    public bool? OpenSearchPLUInSale { get; set; }
    /// <summary>
    /// The locking and login flags here are independent nullable values; none of them implies
    /// another.
    /// </summary>
    public bool? LockScreenToRelogin { get; set; }
    public bool? AutolockAfterClosePaper { get; set; }
    public bool? PinOnlyLogin { get; set; }
    /// <summary>
    /// Given in seconds, so 300 means five minutes of inactivity.
    /// </summary>
    public int? AutolockInactivitySeconds { get; set; }
    public bool? SignOutApplicationAfterCloseApp { get; set; }
    public bool? ShowPreparedItemsCountInRooms { get; set; }
    public bool? ShowPrepareBtnInPosSale { get; set; }
    public int? VibrationsDefaultLength { get; set; }
    public bool? EnableAllOldOrders { get; set; }
    /// <summary>
    /// Same name as DeviceSettings.DeviceBehavioral, but a separate stored value.
    /// </summary>
    public int? DeviceBehavioral { get; set; }
    public bool? ShowTablesInPaperView { get; set; }

    /// <summary>
    /// Two separate flags cover cash register access in sale, and each can be set alone.
    /// </summary>
    public bool? AllowCashRegisterInSale { get; set; }
    public bool? AllowCashRegisterSaleTab { get; set; }
    public bool? ShowSalePaperInLayout { get; set; }
    public bool? FocusSearchContact { get; set; }
    public bool? ShowGroupsWithSubgroups { get; set; }
    /// <summary>
    /// Search behavior is kept as a plain int code, not an enum, in this contract.
    /// </summary>
    public int? SaleSearchGoodsType { get; set; }
    public bool? ShowMaxDeliveryRecords { get; set; }
    public bool? EnableSoundsOnDevice { get; set; }
    public bool? EnableNewOrderWarning { get; set; }
    public bool? EnableSerialPort { get; set; }
    public int? ScannerSearchType { get; set; }
    public bool? EnableNewPrepareWarning { get; set; }

    public bool? ShowPrepareDevice { get; set; }
    /// <summary>
    /// IsEnableExtDisplay and UseAppCustomerDisplay, like EnableMeasureOnScale below, also exist on
    /// DeviceSettings; each class holds its own copy.
    /// </summary>
    public bool? IsEnableExtDisplay { get; set; }
    public bool? UseAppCustomerDisplay { get; set; }

    public int? SaleTabsShowType { get; set; }
    public bool? EnableWebviewAddresLink { get; set; }

    public bool? EnableSaleKeyboard { get; set; }
    /// <summary>
    /// Keyboard type is a plain int code; the keyboard flags below are independent nullable
    /// options.
    /// </summary>
    public int? SaleKeyboardType { get; set; }
    public bool? SaleKeyboardAutoOpen { get; set; }
    public bool? OpenSaleKeyboardInSale { get; set; }
    public bool? SaleKeyboardBottomPanel { get; set; }

    public bool? SaleKeyboardCombineWithCashDesk { get; set; }
    /// <summary>
    /// Default tab type is a plain int code, alongside SaleTabsShowType.
    /// </summary>
    public int? SaleDefaultTabType { get; set; }
    /// <summary>
    /// Provádět automatické měření z váhy.
    /// </summary>
    public bool? EnableMeasureOnScale { get; set; }

    /// <summary>
    /// Zobrazovat rekapitulaci při uzavírání paragonu (fullscreen confirm dialog).
    /// </summary>
    public bool? ShowCashOutRecap { get; set; }

    /// <summary>
    /// Používat numerickou klávesnici v recap dialogu (namísto systémové klávesnice).
    /// </summary>
    public bool? ShowCashOutRecapKeyboard { get; set; }

    /// <summary>
    /// Automaticky potvrdit recap po uplynutí nastaveného času.
    /// Pokud vypnuto nebo ShowCashOutRecap == false, recap se nezobrazí a uzavírá se
    /// rovnou s plnou platbou (totalPrice).
    /// </summary>
    public bool? CashOutRecapAutoClose { get; set; }

    /// <summary>
    /// Čas v sekundách, po kterém se automaticky potvrdí recap.
    /// Efektivně platné pouze pokud CashOutRecapAutoClose == true.
    /// </summary>
    public int? CashOutRecapAutoCloseSec { get; set; }

    /// <summary>
    /// Barva pozadí confirm dialogu (máška) - null = default.
    /// </summary>
    public string? BGColorHexa { get; set; }

    /// <summary>
    /// Zobrazovat tlačítka deponovaných plateb přímo v recap dialogu.
    /// </summary>
    public bool? ShowPartPaymentsDirect { get; set; }

    /// <summary>
    /// Automaticky potvrdit recap s PLNOU platbou (AutoPayMethodGuid) po uplynutí
    /// nastaveného času. Analog CashOutRecapAutoClose pro auto tendered.
    /// </summary>
    public bool? CashOutRecapAutoCloseAutoPay { get; set; }

    /// <summary>
    /// Čas v sekundách pro auto-potvrzení plnou platbou AutoPayMethodGuid.
    /// Efektivně platné pouze pokud CashOutRecapAutoCloseAutoPay == true.
    /// </summary>
    public int? CashOutRecapAutoCloseAutoPaySec { get; set; }

    /// <summary>
    /// Zobrazovat sekci platebních metod (AutoPayMethodGuid=AutoPayMethodGuid)
    /// s tlačítky pro jejich rychlé přepnutí.
    /// </summary>
    public bool? ShowCashOutRecapAutoPay { get; set; }

    /// <summary>
    /// Speed/UX: když je splatnost 0 (nic k platbě, paragon bez dluhu), dialog se vůbec
    /// nezobrazí a paragon se uzavře na 1. Nepřekrývat už uzavřený účet.
    /// </summary>
    public bool? ShowCashOutRecapAutoPayOnlyDiff { get; set; }

    /// <summary>
    /// Skrýt předvybrané kasy (featured pills) v recap dialogu — klient si vybere
    /// kartu/keš ručně dle fyzické situace (Phase 9).
    /// </summary>
    public bool? HidePreselectedCurrentFiskal { get; set; }

    /// <summary>
    /// V recap dialogu: pokud band kasa je online (card reader), po Confirm dopočítej
    /// platbu do plna reálnou přes napojenou TERMINAL (busy dialog → terminal.pay).
    /// Pokud null/false → recap rovnou potvrdí (stará chování, částečná bandka).
    /// </summary>
    public bool? OnPartPaymetAutoConfirmOnPayed { get; set; }

    /// <summary>
    /// Velikost písma keyboard kláves (9-24, default 11). UX Schema 4.7.2 FontSizeKeyboard.
    /// Uchovává nastavení UI velikosti textu na virtuální klávesnici pro klienta.
    /// </summary>
    public int? SaleKeyboardFontSize { get; set; }

    /// <summary>
    /// Velikost písma UI textů v sale (Schema 4.7.2 FontSize 100-140%, default 120).
    /// </summary>
    public int? SaleUIFontSize { get; set; }

    /// <summary>
    /// These two flags are independent; setting one does not change the other.
    /// </summary>
    public bool? ShowPaperPlacesOnOpenByRes { get; set; }
    public bool? ShowPaperPlacesOnOpen { get; set; }

    /// <summary>
    /// Privilegium ‚Display display settings‘. True = login lokálně povolil editaci
    /// Display Settings sekcí na tomto zařízení.
    /// </summary>
    public bool? DisplaySettingsLocalEdit { get; set; }
}
