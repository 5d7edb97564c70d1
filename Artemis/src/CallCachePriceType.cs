namespace Artemis
{
    /// <summary>
    /// Values are fixed numbers with gaps, so new levels can go in the free ranges. NotSet sits far
    /// outside them.
    /// </summary>
    public enum CallCachePriceType
    {
        Default = 0,
        PriceLevel1 = 1,
        PriceLevel2 = 2,
        PriceLevel3 = 3,
        DeliverySystem = 80,
        RebateRuleOnAccount = 1001,

        NotSet = 99999,
        Gross = 100000,
        NormalPriceList = 100001,
        PosCash = 100002,
        PriceListCook = 100003,
        VAT_EET = 100004,
        VAT_STD = 100005,
        /// <summary>
        /// Employee price: a line priced by it takes the employee VAT (POSFinPaperChangeDPHType.EmployeeDph).
        /// </summary>
        EmplDph = 100006,
    }
}
