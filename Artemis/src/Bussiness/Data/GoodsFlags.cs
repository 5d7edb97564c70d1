/*
 * Numbers goods properties and, through the GoodsFlagSett attribute, maps each one to a bit in one
 * of two masks chosen by FlagOrder. The enum value is an ordinal, not a mask: the enum is not
 * marked [Flags], and values such as 4 and 7 share bits, so combinations live in the FlagIndex
 * bits. In FlagOrder 0, every member shown has FlagIndex equal to 1 shifted left by its value; in
 * FlagOrder 2 the shift is the value minus 30. Members with ExportFlag set also name an export
 * string.
 */
namespace Artemis.Bussiness.Data;

public enum GoodsFlags
{
    /// <summary>
    /// FlagIndex 0 gives no bit, so None sets nothing in either mask.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 0)]
    None = 0,

    /// <summary> Deaktiovat ze zoznamu pri nulovom bilancnom mnozstve (kniznica "goods_deactive_ifquantity0") </summary>
    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 16)]
    DeactiveGoodsZeroQuantity = 4,

    /// <summary>
    /// Example of the order-0 rule: value 7 maps to 1 &lt;&lt; 7 = 128. No member shown uses values
    /// 1 to 3, 5, 6 or 12, so those bits are free.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 128, ExportFlag = true, ExportName = "zlomkove")]
    FractionalQuantity = 7,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 256)]
    GoodsPackageSale = 8,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 512)]
    GoodsPackageIncome = 9,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 1024, ExportFlag = true, ExportName = "vahymn")]
    QuantityFromMeasuringDevice = 10,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 2048, ExportFlag = true, ExportName = "vrattovar")]
    ReturnableGoods = 11,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 8192)]
    ExtendedInfoOnBill = 13,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 16384, ExportFlag = true, ExportName = "zlkupon")]
    DiscountVoucher = 14,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 32768, ExportFlag = true, ExportName = "extinfo")]
    AdditionalText = 15,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 65536, ExportFlag = true, ExportName = "zmenadph")]
    GoodsChangeVatForSale = 16,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 131072, ExportFlag = true, ExportName = "obedmenu")]
    DailyMenuGoods = 17,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 262144, ExportFlag = true, ExportName = "sbl")]
    SBLGoods = 18,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 524288)]
    IsCatParentGoods = 19,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 1048576)]
    IsCatParentAutoGoods = 20,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 2097152, ExportFlag = true, ExportName = "pridaniemn")]
    RequireQuantityOnAdd = 21,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 4194304, ExportFlag = true, ExportName = "pdp")]
    PDP = 22,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 8388608, ExportFlag = true, ExportName = "pouzite")]
    UsedGoods = 23,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 16777216, ExportFlag = true, ExportName = "cestkanc")]
    TravelAgency = 24,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 33554432, ExportFlag = true, ExportName = "vympoukaz")]
    ExchangeVoucher = 25,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 67108864, ExportFlag = true, ExportName = "umeldiela")]
    Artwork = 26,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 134217728, ExportFlag = true, ExportName = "starozitnost")]
    CollectiblesAntiques = 27,

    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 268435456, ExportFlag = true, ExportName = "odd")]
    ODD = 28,

    /// <summary>
    /// Bit 29 is the highest bit used in FlagOrder 0; later members move to FlagOrder 2 and start
    /// again from bit 0.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 0, FlagIndex = 536870912)]
    HasHaflQuantity = 29,

    /// <summary>
    /// Example of the order-2 rule: value 30 maps to 1 &lt;&lt; (30 - 30) = 1, and HideForCustomer,
    /// value 31, maps to 2.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 1, ExportFlag = true, ExportName = "lenobj")]
    NotFromOrderToFin = 30,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 2, ExportFlag = true, ExportName = "skryzak")]
    HideForCustomer = 31,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 4, ExportFlag = true, ExportName = "tlacsam")]
    PrintGoodsAlone = 32,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 8, ExportFlag = true, ExportName = "autoproces")]
    AutoOpenStoreIncome = 33,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 16, ExportFlag = true, ExportName = "vlastvyddisp")]
    SelectedTakeAwayDisplays = 34,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 32, ExportFlag = true, ExportName = "skryvyddisp")]
    HideOnTakeAwayDisplays = 35,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 64, ExportFlag = true, ExportName = "bezpripravy")]
    PaperItemWithoutPrepare = 36,

    /// <summary>
    /// These two set ExportFlag false and IsDataUpdateFlag true, and give no ExportName.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 128, ExportFlag = false, IsDataUpdateFlag = true)]
    GoodsUpdateData = 37,

    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 256, ExportFlag = false, IsDataUpdateFlag = true)]
    GoodsUpdatePrice = 38,

    /// <summary>
    /// Value 39 maps to 1 &lt;&lt; 9 = 512, so a new member following the pattern would take value
    /// 40 and FlagIndex 1024.
    /// </summary>
    [GoodsFlagSett(FlagOrder = 2, FlagIndex = 512, ExportFlag = true, ExportName = "vratobal")]
    ReturnableContainer = 39,
}
