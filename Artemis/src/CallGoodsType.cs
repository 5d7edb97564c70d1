/*
 * Goods kinds stored as integers in the database, so the values must stay fixed. Each member up to
 * ReturnableWrapper carries two attributes: GoodsExcludeEvidence, with a leading bool and named
 * options such as HasStoreValue, IsNegativeSale, ControlMinQuantity, POSVisible and
 * CanAddToSuppliedPaper, and GoodsTypeKelp, with a short letter code, an Ident string and, for
 * some, IsRecipe. The last three members carry no attributes.
 */
using Tools.ConvertObjects;

namespace Artemis
{
    // GoodsTypes - NOT POSSIBLE CHANGE values. In DB is int

    // obecny sklad v DB integer
    public enum CallGoodsType
    {
        /// <summary>
        /// None has an empty letter code and sets only the leading GoodsExcludeEvidence argument.
        /// </summary>
        [GoodsExcludeEvidence(true)]
        [GoodsTypeKelp("")]
        None = 0,

        /// <summary>
        /// ControlMinQuantity is set only on Default, Wrapper, RawMaterial, Bottle and
        /// ReturnableWrapper.
        /// </summary>
        [GoodsExcludeEvidence(false, HasStoreValue = true, ControlMinQuantity = true)]
        [GoodsTypeKelp("T", Ident = "tovar")]
        Default = 1,    // unikátní

        [GoodsExcludeEvidence(false, HasStoreValue = true, ControlMinQuantity = true)]
        [GoodsTypeKelp("O", Ident = "obal")]
        Wrapper = 2,    // unikátní

        [GoodsExcludeEvidence(true, HasStoreValue = false)]
        [GoodsTypeKelp("N", Ident = "text")]
        Text = 3,   // unikátní

        /// <summary>
        /// Recipe is both left out of supplied papers and hidden on the POS.
        /// </summary>
        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = true, CanAddToSuppliedPaper = false, POSVisible = false)]
        [GoodsTypeKelp("R", Ident = "receptura", IsRecipe = true)]
        Recipe = 4,     // unikátní

        /// <summary>
        /// ExcludeStoreEvidenceNoStore is set only on Service, SerialNumber, FifoSerialNumber and
        /// GoodsWithoutEvidence.
        /// </summary>
        [GoodsExcludeEvidence(true, ExcludeStoreEvidenceNoStore = true, HasStoreValue = false)]
        [GoodsTypeKelp("P", Ident = "sluzba")]
        Service = 5,    // unikátní

        [GoodsExcludeEvidence(true, ExcludeStoreEvidenceNoStore = true, HasStoreValue = true, POSVisible = false)]
        [GoodsTypeKelp("V", Ident = "vyrobne_cisla")]
        SerialNumber = 6,   // unikátní

        [GoodsExcludeEvidence(false, HasStoreValue = true, POSVisible = false)]
        [GoodsTypeKelp("M", Ident = "tovar.fifo")]
        FifoDefault = 7,

        [GoodsExcludeEvidence(true, ExcludeStoreEvidenceNoStore = true, HasStoreValue = true, POSVisible = false)]
        [GoodsTypeKelp("W", Ident = "vyrobne_cisla.fifo")]
        FifoSerialNumber = 8,

        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = true, POSVisible = false)]
        [GoodsTypeKelp("J", Ident = "receptura.fifo", IsRecipe = true)]
        FifoRecipe = 9,

        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = true, ControlMinQuantity = true)]
        [GoodsTypeKelp("S", Ident = "surovina")]
        RawMaterial = 10,

        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = true, POSVisible = false)]
        [GoodsTypeKelp("G", Ident = "surovina.fifo")]
        FiFoRawMaterial = 11,

        /// <summary>
        /// SetOfGoods and GoodsByTheGlass share IsRecipe with Recipe and FifoRecipe but have
        /// HasStoreValue false; SetOfGoods also shares Ident "receptura" with Recipe.
        /// </summary>
        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("F", Ident = "receptura", IsRecipe = true)]
        SetOfGoods = 12,

        [GoodsExcludeEvidence(false, IsNegativeSale = true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("A", Ident = "rozlievane", IsRecipe = true)]
        GoodsByTheGlass = 13,

        [GoodsExcludeEvidence(false, HasStoreValue = true, ControlMinQuantity = true)]
        [GoodsTypeKelp("B", Ident = "flasa")]
        Bottle = 14,

        /// <summary>
        /// Kredit and Voucher share the letter code K, so the letter alone does not identify one
        /// type.
        /// </summary>
        [GoodsExcludeEvidence(true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("K", Ident = "kredit")]
        Kredit = 15,

        [GoodsExcludeEvidence(true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("K", Ident = "kupon")]
        Voucher = 16,

        /// <summary>
        /// The numbering skips 17 between Voucher and Transport.
        /// </summary>
        [GoodsExcludeEvidence(true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("X", Ident = "doprava")]
        Transport = 18,

        /// <summary>
        /// GiftVoucher shares Ident "kupon" with Voucher but has its own letter code.
        /// </summary>
        [GoodsExcludeEvidence(true, HasStoreValue = false, CanAddToSuppliedPaper = false)]
        [GoodsTypeKelp("C", Ident = "kupon")]
        GiftVoucher = 19,

        [GoodsExcludeEvidence(true, ExcludeStoreEvidenceNoStore = true, HasStoreValue = false)]
        [GoodsTypeKelp("E", Ident = "tovarbezskladu")]
        [EnumColor("#92BA65", "#92BA65")]
        GoodsWithoutEvidence = 20,


        /// <summary>
        /// The returnable-item helpers test for ReturnableWrapper, and its letter code has two
        /// characters.
        /// </summary>
        [GoodsExcludeEvidence(false, HasStoreValue = true, ControlMinQuantity = true)]
        [GoodsTypeKelp("OR", Ident = "vratobal")]
        [EnumColor("#E68D4A", "#E68D4A")]
        ReturnableWrapper = 102,
        /// <summary>
        /// This member and the two after it carry neither attribute.
        /// </summary>
        Basicitems = 103,
        Chit = 104,
        KitchenOrder = 105,
    }
}
