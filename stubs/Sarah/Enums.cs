// Stand-in for the maker's Sarah device library: the enums of the document model and of the device answers.
using System;

namespace Sarah
{
    /// <summary>
    /// Kind of a bill line. Text, TEXT, Txt and line are one kind: a plain printed line.
    /// </summary>
    public enum ItemType
    {
        Text = 0,
        TEXT = Text,
        Txt = Text,
        line = Text,
        Item = 1,
        Description = 2,
        EMPTY_LINE = 3,
        TotalPrice = 4,
        TotalSumaryDetails = 5,
    }

    /// <summary>
    /// Device commands. The ident in the Command attribute is the text sent to the device. Pairs
    /// that name one command share a value: Pay/GetPaid, RequestWeight/Scale,
    /// DisplayReceiptInformation/PrintDisplayInfo, CashEntering/TransferCashIn,
    /// CashWithdraw/TransferCashOut, EkasaCopy/GetCopyCashVoucher,
    /// FilteredReport/PrintDayReportInterval, GlobalDisplay_SendPaymentInfo/DisplayDPH.
    /// </summary>
    public enum Command
    {
        [Command("print_document")] PrintDocument = 0,
        [Command("clear_display")] ClearDisplay = 1,
        [Command("pay")] GetPaid = 2,
        [Command("pay")] Pay = GetPaid,
        [Command("scale")] Scale = 3,
        [Command("scale")] RequestWeight = Scale,
        [Command("display_info")] PrintDisplayInfo = 4,
        [Command("display_info")] DisplayReceiptInformation = PrintDisplayInfo,
        [Command("cash_in")] TransferCashIn = 5,
        [Command("cash_in")] CashEntering = TransferCashIn,
        [Command("cash_out")] TransferCashOut = 6,
        [Command("cash_out")] CashWithdraw = TransferCashOut,
        [Command("copy_cash_voucher")] GetCopyCashVoucher = 7,
        [Command("copy_cash_voucher")] EkasaCopy = GetCopyCashVoucher,
        [Command("day_report_interval")] PrintDayReportInterval = 8,
        [Command("day_report_interval")] FilteredReport = PrintDayReportInterval,
        [Command("display_payment")] DisplayDPH = 9,
        [Command("display_payment")] GlobalDisplay_SendPaymentInfo = DisplayDPH,
        [Command("cash_report_interval")] PrintCashReportInterval = 10,
        [Command("set_time")] SetTime = 11,
        [Command("close_sale")] CloseSale = 12,
        [Command("print")] Print = 13,
        [Command("display_text")] MeldevikTextOnly = 14,
        [Command("display_item")] MeldevikPaperItem = 15,
        [Command("z_last_day_clearance")] CreateZLastDayClearance = 16,
        [Command("day_report")] DayReport = 17,
        [Command("x_report")] XReport = 18,
        [Command("terminal_day_report")] TerminalDayReport = 19,
        [Command("terminal_x_report")] TerminalXReport = 20,
        [Command("test_link")] TestLink = 21,
        [Command("copy_last")] CopyLast = 22,
        [Command("copy_original")] CopyOriginalDocumentation = 23,
        [Command("ekasa_send")] EkasaSend = 24,
        [Command("ekasa_papers_send")] EkasaPapersSend = 25,
        [Command("journal_state")] ReadSalesJournalState = 26,
        [Command("reset_alarm")] ResetAlarm = 27,
        [Command("drawer_open")] CashDrawerOpen = 28,
        [Command("device_state")] CheckDeviceState = 29,
    }

    /// <summary>
    /// Kind of document. DAYREPORT is a day report; NoInfo leaves the kind to the device.
    /// </summary>
    public enum BillType
    {
        NoInfo = 0,
        Receipt = 1,
        UniversalPaper = 2,
        DAYREPORT = 3,
    }

    /// <summary>
    /// How the paper is cut after the document. FullCut and FULL_CUT are one mode.
    /// </summary>
    public enum BillCutMode
    {
        FullCut = 0,
        FULL_CUT = FullCut,
        MustCutTicket = 1,
    }

    /// <summary>
    /// Payment medium of a bill payment. Naliqyde (cash) is Cash.
    /// </summary>
    public enum MediumOfPayment
    {
        Cash = 0,
        Naliqyde = Cash,
        Credit = 1,
        Debit = 2,
        Cheque = 3,
        Repayment = 4,
        CashBack = 5,
        CreditAccount = 6,
        TicketAccount = 7,
        Rounding = 8,
    }

    /// <summary>
    /// What a customer display shows of a receipt.
    /// </summary>
    public enum DisplayOperation
    {
        Default = 0,
    }

    /// <summary>
    /// Sale task of a goods line.
    /// </summary>
    public enum SaleItemTask
    {
        Sale = 0,
        Return = 1,
        ReturnContainer = 2,
        Discount = 3,
    }

    /// <summary>
    /// Operation asked of a card terminal.
    /// </summary>
    public enum PayMode
    {
        Card = 0,
        Payment = 1,
        Refund = 2,
        Reserve = 3,
        Cancel = 4,
        State = 5,
    }

    /// <summary>
    /// Result of a card terminal operation; 0 means the terminal gave no result.
    /// </summary>
    public enum PayResult
    {
        PairedPayment = 1,
        CardDenied = 2,
    }

    /// <summary>
    /// Weighing mode of a scale; Wrapper takes the wrapper weight off the measured weight.
    /// </summary>
    public enum ScaleMode
    {
        Wrapper = 0,
    }

    /// <summary>
    /// eKasa sale mode of a fiscal receipt.
    /// </summary>
    public enum EKasaSaleMode
    {
        Normal = 0,
    }

    /// <summary>
    /// Reason a goods line is outside VAT.
    /// </summary>
    public enum VATExcludeType
    {
        None = 0,
        PDP = 1,
        UsedGood = 2,
        TravelAgency = 3,
        Artwork = 4,
        CollectiblesAntiques = 5,
        ODD = 6,
    }

    /// <summary>
    /// Kind of customer identifier a VAT link refers to.
    /// </summary>
    public enum CustomerIDType
    {
    }

    /// <summary>
    /// Symbology of a printed bar code.
    /// </summary>
    public enum BarCodeType
    {
    }

    /// <summary>
    /// Where the text of a bar code is printed.
    /// </summary>
    public enum BarCodeStringPosition
    {
    }

    /// <summary>
    /// Identifier a command is sent to the device under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CommandAttribute : Attribute
    {
        public CommandAttribute(string ident)
        {
            Ident = ident;
        }

        public string Ident { get; }
    }

    /// <summary>
    /// XML tag (and order) a value is written under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class XmlTagAttribute : Attribute
    {
        public XmlTagAttribute(string xmlTag, int order)
        {
            XmlTag = xmlTag;
            Order = order;
        }

        public string XmlTag { get; }

        public int Order { get; }
    }
}

namespace Sarah.Models.Devices
{
    /// <summary>
    /// Printer types a device record is given; values apart from the connection kinds (0..4) the
    /// app stores in the same field, so a customer display is never taken for a printing connection.
    /// </summary>
    public static class PrinterTypes
    {
        public const int CUSTOMERDISPLAY = 5;
    }
}
