namespace Artemis.Shared.Data;

/// <summary>
/// Common base for printer, fiscal, terminal, scale and prepare display devices; Code and Name
/// default to empty strings.
/// </summary>
public class DeviceBase : PaperDeviceReference
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public int ItemNo { get; set; }
    public int SystemType { get; set; }
}

public class PrinterDevice : DeviceBase
{
    public int PrinterType { get; set; }
    /// <summary>
    /// Defaults to true, so an instance built without this value keeps printing enabled.
    /// </summary>
    public bool EnablePrint { get; set; } = true;

    public bool PrintedItemsWithoutPrepare { get; set; }

    /// <summary>
    /// True when papers are not registered in a fiscal memory on this device: a plain printer
    /// has none, a fiscal device when MFDisable is set.
    /// </summary>
    public bool IsMFDisable() => this is not FiskalDevice fiskal || fiskal.MFDisable;
}

/// <summary>
/// Fiskální zařízení.
/// </summary>
public class FiskalDevice : PrinterDevice, IPaperCounterKind
{
    /// <summary>
    /// Informace o fiskálním zařízení
    /// </summary>
    public FiskalDeviceLegislativeInfo? LegislativeInfo { get; set; }

    /// <summary>
    /// MFDisable is a plain bool, while AllowSetMF is nullable so an unset value stays distinct
    /// from false.
    /// </summary>
    public bool MFDisable { get; set; }
    public bool? AllowSetMF { get; set; }
    public bool OpenDrawerPostpone { get; set; }
    /// <summary>
    /// Defaults to true on every FiskalDevice instance unless set to false.
    /// </summary>
    public bool IsFiskalDevice { get; set; } = true;
    /// <summary>
    /// Defaults to an empty string, never null, when unassigned.
    /// </summary>
    public string Mask { get; set; } = string.Empty;

    /// <summary>
    /// Pokladní doklad / Účtenka
    /// </summary>
    public FiskalKindInfo? Bill { get; set; }
    /// <summary>
    /// Výdejka / Dodací list
    /// </summary>
    public FiskalKindInfo? DeliveryList { get; set; }
    /// <summary>
    /// Spotřeba dobropisu
    /// </summary>
    public FiskalKindInfo? SpentCredit { get; set; }
    /// <summary>
    /// Nákup dobropisu
    /// </summary>
    public FiskalKindInfo? ChargeCredit { get; set; }
    /// <summary>
    /// Přijatý doklad
    /// </summary>
    public FiskalKindInfo? ExternBill { get; set; }
    /// <summary>
    /// Prodejní doklad
    /// </summary>
    public FiskalKindInfo? BuyVoucher { get; set; }
    /// <summary>
    /// The cash desk references and lists are not initialized; check each for null before
    /// enumerating.
    /// </summary>
    public FiskalCashDesk? CreditCashDesk { get; set; }
    public List<FiskalCashDesk>? CashDesks { get; set; }
    public List<FiskalCashDesk>? DeliveryCashDesks { get; set; }
    /// <summary>
    /// Nullable; a device may arrive without counter settings.
    /// </summary>
    public KindCounterSettings? CounterSettings { get; set; }
}

/// <summary>
/// Wrapper for MF data; MFInfo may be null.
/// </summary>
public class FiskalDeviceLegislativeInfo
{
    public FiskalDeviceMFInfo? MFInfo { get; set; }
}

public class FiskalDeviceMFInfo
{
    /// <summary>
    /// Both identifiers are optional strings.
    /// </summary>
    public string? OfficeId { get; set; }
    public string? CashDeskId { get; set; }
}

/// <summary>
/// Pairs a numeric kind id with its Guid; Guid defaults to empty, not null.
/// </summary>
public class FiskalKindInfo : IObjectGuidOwner
{
    public int KindId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Pairs a numeric state id with its Guid; Guid defaults to empty, not null.
/// </summary>
public class FiskalStateInfo : IObjectGuidOwner
{
    public int StateId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// The Income and Expense lists say which payment types this desk accepts in each direction; both
/// may be null.
/// </summary>
public class FiskalCashDesk : KindInfoBase
{
    public string Name { get; set; } = string.Empty;
    public int ItemNo { get; set; }
    public FiskalCashDeskSettings? Settings { get; set; }
    /// <summary>
    /// Pokladna, do které jde pohyb hotovosti (vrácení hotovosti při platbě).
    /// </summary>
    public bool? MovementCash { get; set; }
    public KindCurrencyInfo? Currency { get; set; }
    /// <summary>
    /// Příjmy v této bance je možné provádět.
    /// </summary>
    public List<FiskalCashDeskPayment>? Income { get; set; }
    /// <summary>
    /// Výdeje z této banky je možné provádět.
    /// </summary>
    public List<FiskalCashDeskPayment>? Expense { get; set; }
}

public class FiskalCashDeskSettings
{
    /// <summary>
    /// Nullable flags, so an unset role stays distinct from false.
    /// </summary>
    public bool? IsTipCashDesk { get; set; }
    public bool? IsDepositCashDesk { get; set; }
    /// <summary>
    /// Rozoznání prodej v rozvozu pro tuto kasu povolena.
    /// </summary>
    public bool? IsDelivery { get; set; }
}

/// <summary>
/// The same type is used in both the Income and Expense lists of FiskalCashDesk.
/// </summary>
public class FiskalCashDeskPayment : KindInfoBase, IPaperCounterKind
{
    public string Name { get; set; } = string.Empty;
    public string Mask { get; set; } = string.Empty;
    public string? Code { get; set; }
    public int ItemNo { get; set; }
    /// <summary>
    /// Označuje platbu, u které při výběru hotovosti tiskárna vyvolá dialog, kde je automaticky vepsaná částka,
    /// kterou může obsluha upravit.
    /// </summary>
    public bool IsCustomPayment { get; set; }
    /// <summary>
    /// Způsob zaokrouhlení platby.
    /// </summary>
    public int? PaymentRoundType { get; set; }
    public bool? UseTerminal { get; set; }
    /// <summary>
    /// AutoText u vazby kasa - platba - typy platby v banke
    /// </summary>
    public string? AutoText { get; set; }
    public int? PrePaymentType { get; set; }
    /// <summary>
    /// IsIncome and IsPayment are separate flags; the type allows both to be true at once.
    /// </summary>
    public bool IsIncome { get; set; }
    public bool IsPayment { get; set; }
    public bool DisableFiskalPartPayment { get; set; }
    /// <summary>
    /// Enumerace přenášená z nadřazeného dat PaymentMediumTypeRadioSelect
    /// </summary>
    public int PaymentMediumType { get; set; }
    public FiskalPaymentOnlineSettings? OnlineSettings { get; set; }
    public DataDesign? Design { get; set; }
    /// <summary>
    /// Předvybrané hodnoty platby.
    /// </summary>
    public List<decimal>? PreselectedValues { get; set; }
    /// <summary>
    /// Refers to another kind by id and Guid rather than embedding it.
    /// </summary>
    public FiskalKindInfo? ComplementPayment { get; set; }
    /// <summary>
    /// Nastavení countru pro oba typy platby - IN i OUT
    /// </summary>
    public KindCounterSettings? CounterSettings { get; set; }
    /// <summary>
    /// Hovoří o stavu používání typu platby.
    /// </summary>
    public bool? Active { get; set; }
}

/// <summary>
/// Nastavení pro komunikaci s terminálem
/// </summary>
public class FiskalPaymentOnlineSettings
{
    /// <summary>
    /// Terminal communication type as a plain int code; the capability flags below are nullable.
    /// </summary>
    public int OnlineType { get; set; }
    /// <summary>
    /// termál umožnuje revers / release platby na terminálu v případě že target tomu dovoluje
    /// </summary>
    public bool? CanReleasePayment { get; set; }
    /// <summary>
    /// termál umožnuje mazat záznam o této platbě.
    /// </summary>
    public bool? CanRemovePayment { get; set; }
    /// <summary>
    /// termál umožnuje na targetu stornovat platbu.
    /// </summary>
    public bool? CanStornoOnlinePayment { get; set; }
}
