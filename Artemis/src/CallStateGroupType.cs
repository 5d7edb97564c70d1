namespace Artemis;

/// <summary>
/// Stavová logika objektů v sarah systému!!!
/// </summary>
public enum CallStateGroupType
{
    /// <summary>
    /// Each group owns a block of 1000 values, so the member values of its state enum can be offset
    /// within the block; 17000 is not used.
    /// </summary>
    None,
    /// <summary>
    /// The attribute gives the parent group and the enum that holds the states of this group; None
    /// as parent marks a top-level group.
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateGoodsQuantityType))]
    GoodsQuantity = 1000,
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateShoppingCardType))]
    MktShoppingCard = 2000,
    /// <summary>
    /// Veřejná objednávka
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStatePubMktOrderType))]
    PubMktOrder = 3000,
    /// <summary>
    /// Veřejný finanční doklad
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStatePubFinPaperType))]
    PubFinPaper = 4000,
    /// <summary>
    /// Veřejná platba
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStatePubPaymentType))]
    PubPayment = 5000,
    /// <summary>
    /// Interní objednávka
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.PubMktOrder, typeof(CallStateIntMktOrderType))]
    IntMktOrder = 6000,
    /// <summary>
    /// Interní finanční doklad
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.PubFinPaper, typeof(CallStateIntFinPaperType))]
    IntFinPaper = 7000,
    /// <summary>
    /// Interní platba
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.PubPayment, typeof(CallStateIntPaymentType))]
    IntPayment = 8000,
    /// <summary>
    /// Interní finanční platba
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.PubFinPaperPayment, typeof(CallStateIntFinPaperPaymentType))]
    IntFinPaperPayment = 9000,
    /// <summary>
    /// Veřejná finanční platba
    /// </summary>

    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStatePubFinPaperPaymentType))]
    PubFinPaperPayment = 10000,
    /// <summary>
    /// Interní služba
    /// </summary>

    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktService = 11000,
    /// <summary>
    /// Interní Task
    /// </summary>

    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktTask = 12000,
    /// <summary>
    /// Interní Nabídka
    /// </summary>

    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktOffer = 13000,
    /// <summary>
    /// Interní Dodavatelská objednávka
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktSupplierOrder = 14000,
    /// <summary>
    /// Interní Dodavatelská nabídka
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktSupplierOffer = 15000,
    /// <summary>
    /// Interní Dodavatelská služba/půjčovné
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntMktSupplierService = 16000,
    /// <summary>
    /// Interní sklaový doklad
    /// </summary>
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntStoPaperType))]
    IntStoPaper = 18000,
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntInventory = 19000,
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntVoucherType))]
    IntVoucher = 20000,
    [CallStateParentGroupType(CallStateGroupType.None, typeof(CallStateIntMktType))]
    IntPOSReservation = 21000,
}
