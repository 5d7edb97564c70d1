using Tools.ConvertObjects;

namespace Artemis
{
    /// <summary>
    /// OrderNo sets the display order of groups. Lower numbers come first, so DeviceVat (0) comes
    /// before the VAT groups (1).
    /// </summary>
    public enum ArtCashReportGroupType
    {
        [OrderNo(3)]
        None = 0,

        #region | Main groups |

        // Mixed cash rigster value (devices, other)
        [OrderNo(3)]
        TerminalMixed = 20,

        // Own cash rigster value
        [OrderNo(3)]
        Terminal = 40,

        // Groups are devices and user requested
        [OrderNo(3)]
        DeviceRequested = 100,
        [OrderNo(3)]
        TerminalMixedDeviceRequested = 120,
        [OrderNo(3)]
        TerminalDeviceRequested = 140,

        #endregion

        #region | Main groups with VAT |

        // Own cash rigster value (with VAT)
        [OrderNo(1)]
        Vat = 200,

        // Mixed cash rigster value (devices, other) (with VAT)
        [OrderNo(1)]
        TerminalMixedVat = 220,

        // Own cash rigster value (with VAT)
        [OrderNo(1)]
        TerminalVat = 240,

        // Device value (with VAT)
        [OrderNo(0)]
        DeviceVat = 300,

        // Mixed cash rigster value (devices, other) (with VAT)
        [OrderNo(1)]
        TerminalMixedDeviceVat = 320,

        // Own cash rigster value (with VAT)
        [OrderNo(1)]
        TerminalDeviceVat = 340,

        // Billing value (with VAT)
        [OrderNo(2)]
        InvoiceVat = 600,

        // Supplies value (with VAT)
        [OrderNo(4)]
        SupplierVat = 700,

        // External document value
        ExternalSystemVat = 800,
        #endregion
        CashBack = 900,
        CashBackValid = 901,
        CashBackCanceled = 902,
        CashBackValid1 = 903,
        CashBackCanceled1 = 904,
        CashDeskCashInsert = 910,
        CashDeskCashInsertValid = 911,
        CashDeskCashInsertCanceled = 912,
        Expense = 920,
        ExpenseValid = 921,
        ExpenseCanceled = 922,
        Income = 930,
        Purchase = 940,
        PurchaseCanceled = 941,
    }

    /// <summary>
    /// Form in which a cash report is shown.
    /// </summary>
    public enum ArtCashReportShowType
    {
        WorkShiftReport = 0,

        EkasaReport = 1,

        FiskalReport = 2,

        MonthReport = 3,
        ByPeriod = 4,
        ServisDayReport = 5,
    }

    /// <summary>
    /// OrderNo gives the processing and display order. ExternalBill (1) and DeviceVat (0) come
    /// first, and SupplierVat (40) comes last.
    /// </summary>
    public enum CallFinPaperVatGroup
    {
        // Unsetted value
        [OrderNo(30)]
        None = 0,

        // From devices or user requested. Document has no other group! FIN Vat
        [OrderNo(15)]
        DeviceRequested = 3,

        // Direct VAT
        [OrderNo(10)]
        Vat = 5,

        // FISK Bill - from external device
        [OrderNo(1)]
        ExternalBill = 7,


        /// <summary>
        /// Sorted first, ahead of ExternalBill.
        /// </summary>
        [OrderNo(0)]
        DeviceVat = 10,

        // Supplies VAT
        [OrderNo(40)]
        SupplierVat = 30,

        // Groups for FIN document

        // Own cash register and rest from devices. Right corselation is TerminalVat, but some document has no VAT :(
        [OrderNo(30)]
        TerminalMixed = 5002,

        // Own cash register. Right corselation is TerminalVat, but some document has no VAT :(
        [OrderNo(30)]
        Terminal = 5003,

        // Billing. FIN Vat
        [OrderNo(20)]
        InvoiceVat = 5006,

        // Own cash register and rest from devices. FIN Vat
        [OrderNo(10)]
        TerminalMixedVat = 5007,

        // Own cash register. FIN Vat
        [OrderNo(10)]
        TerminalVat = 5008,

        // Own cash register and rest from devices and user requested. FIN Vat
        [OrderNo(30)]
        TerminalMixedDeviceRequestedVat = 5009,
        [OrderNo(30)]
        TerminalDeviceRequestedVat = 5010,
        NoVat = 5011,
        DPHBase = 5012,
        DPHV1 = 5013,
        DPHV2 = 5014,
        DPHV3 = 5015,
        DPHVBenef = 5016,
        DPHVPREN = 5017,
        DPHVUCT = 5018,
        OFFLINE_SENT = DeviceRequested,
    }
}
