// Stand-in for the maker's Sarah device library: the document model (bill, lines, payments, commands, device data).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace Sarah
{
    /// <summary>
    /// A document sent to a device: lines, payments, totals and commands.
    /// </summary>
    public class Bill
    {
        public DeviceInfo DeviceInfo { get; set; }

        public List<BillItem> BillItems { get; set; } = new List<BillItem>();

        public List<Payment> Payments { get; set; } = new List<Payment>();

        public List<CommandDef> Commands { get; set; } = new List<CommandDef>();

        public List<TextItem> BannerLines { get; set; }

        public List<TextItem> FooterLines { get; set; }

        public DateDesc DateInfo { get; set; }

        public TotalDesc TotalInfo { get; set; }

        public BarCode BarCode { get; set; }

        public bool NonFiscal { get; set; }

        public BillType BillType { get; set; }

        public BillCutMode BillCutMode { get; set; }

        /// <summary>
        /// Whether the caller waits for the device's answer.
        /// </summary>
        public bool ReturnAnswer { get; set; }

        public int CountOfCopies { get; set; }

        public string Guid { get; set; }

        public string DocumentIdent { get; set; }

        public string DocumentName { get; set; }

        public string DocumentCreator { get; set; }

        public string DocumentVersion { get; set; }

        public EKasaData EKasaData { get; set; }

        public PayData PayData { get; set; }

        /// <summary>
        /// What the device answered to this document.
        /// </summary>
        public AnswerCollection ReturnedAnswerCollection { get; set; }

        /// <summary>
        /// Commands that run before the sale come first, then by item number.
        /// </summary>
        public static IEnumerable<CommandDef> SortCommands(IEnumerable<CommandDef> commands)
        {
            return (commands ?? Enumerable.Empty<CommandDef>()).Where(c => c != null).OrderByDescending(c => c.BeforeSale).ThenBy(c => c.ItemNo);
        }

        /// <summary>
        /// A payment line of the bill.
        /// </summary>
        public class Payment
        {
            public MediumOfPayment MediumOfPayment { get; set; }

            public string CurrencySymbol { get; set; }

            public decimal PaymentValue { get; set; }

            public string Text { get; set; }

            public int OrderNo { get; set; }

            public FontAttribute FontAtt { get; set; }
        }

        /// <summary>
        /// A discount given on a goods line.
        /// </summary>
        public class Discount
        {
            public Discount(string text, decimal? value, decimal? percent, Dph dph, SaleItemTask task)
            {
                Text = text;
                Value = value;
                Percent = percent;
                Dph = dph;
                Task = task;
            }

            public string Text { get; set; }

            public decimal? Value { get; set; }

            public decimal? Percent { get; set; }

            public Dph Dph { get; set; }

            public SaleItemTask Task { get; set; }
        }
    }

    /// <summary>
    /// One line of a bill: a text line, a goods line or a description.
    /// </summary>
    public class BillItem
    {
        public ItemType ItemType { get; set; }

        public string Name { get; set; }

        public string NameRight { get; set; }

        public bool NameCenter { get; set; }

        public FontAttribute FontAtt { get; set; }

        public string Code { get; set; }

        public FontAttribute CodeFontAtt { get; set; }

        public string TextUnderItem { get; set; }

        public FontAttribute TextUnderItemFontAtt { get; set; }

        public string Image { get; set; }

        public int Dpt { get; set; }

        public string Currency { get; set; }

        public int AmountDecimalsPrice { get; set; }

        public int AmountDecimalsQuantity { get; set; }

        public decimal? Quantity { get; set; }

        public string UnitText { get; set; }

        /// <summary>
        /// Unit price with VAT.
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// Unit price without VAT.
        /// </summary>
        public decimal? UnitBasicPrice { get; set; }

        /// <summary>
        /// Line price with VAT.
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// Line price printed on a non-fiscal document.
        /// </summary>
        public decimal? NonFiscalItemPrice { get; set; }

        public Dph Dph { get; set; }

        public Bill.Discount DiscountItem { get; set; }

        public bool ItemIsDiscount { get; set; }

        public bool ItemIsSurcharge { get; set; }

        public bool ItemIsCoupon { get; set; }

        public string CouponNo { get; set; }

        public bool ReturnableContainer { get; set; }

        public SaleItemTask SpecificationSale { get; set; }

        public string CanceledLink { get; set; }

        public string DocumentLink { get; set; }

        public VATExcludeType VATExcludeReason { get; set; }

        public string VATLink { get; set; }

        public CustomerIDType VATLinkType { get; set; }

        public bool SeparateItemFromNextItem { get; set; }

        public string SeparatorChar { get; set; }
    }

    /// <summary>
    /// A VAT rate with the symbol printed beside it; an empty rate means no VAT.
    /// </summary>
    public class Dph
    {
        public Dph(decimal? value) : this(value, null)
        {
        }

        public Dph(decimal? value, string symbol)
        {
            Value = value;
            Symbol = symbol;
        }

        public decimal? Value { get; set; }

        public string Symbol { get; set; }

        [JsonIgnore]
        public bool HasValue => Value.HasValue;
    }

    /// <summary>
    /// Font of a printed line, as a device font number.
    /// </summary>
    public class FontAttribute
    {
        public static readonly FontAttribute Null = new FontAttribute(null);

        public FontAttribute(int? fontAttDefNo)
        {
            FontAttDefNo = fontAttDefNo ?? 0;
        }

        public int FontAttDefNo { get; set; }
    }

    /// <summary>
    /// A free text line (banner, footer).
    /// </summary>
    public class TextItem
    {
        public TextItem(string text, FontAttribute fontAtt)
        {
            Text = text;
            FontAtt = fontAtt;
        }

        public string Text { get; set; }

        public FontAttribute FontAtt { get; set; }
    }

    /// <summary>
    /// The date line of a document.
    /// </summary>
    public class DateDesc
    {
        public DateDesc(bool print, string text, FontAttribute fontAtt)
        {
            Print = print;
            Text = text;
            FontAtt = fontAtt;
        }

        public bool Print { get; set; }

        public string Text { get; set; }

        public FontAttribute FontAtt { get; set; }
    }

    /// <summary>
    /// The total line of a document.
    /// </summary>
    public class TotalDesc
    {
        public TotalDesc()
        {
        }

        public TotalDesc(bool print, decimal? value, string text, string currencySymbol, FontAttribute fontAtt, decimal? payed = null, decimal? back = null)
        {
            Print = print;
            Value = value;
            Text = text;
            CurrencySymbol = currencySymbol;
            FontAtt = fontAtt;
            Payed = payed;
            Back = back;
        }

        public bool Print { get; set; } = true;

        public bool FirstLine { get; set; }

        public decimal? Value { get; set; }

        public string Text { get; set; }

        public string CurrencySymbol { get; set; }

        public FontAttribute FontAtt { get; set; }

        /// <summary>
        /// Sum of the payments.
        /// </summary>
        public decimal? Payed { get; set; }

        /// <summary>
        /// Paid over the total (change given back).
        /// </summary>
        public decimal? Back { get; set; }
    }

    /// <summary>
    /// A bar code printed on the document.
    /// </summary>
    public class BarCode
    {
        public string Code { get; set; }

        public int? Height { get; set; }

        public int? WidthIndex { get; set; }

        public BarCodeStringPosition CodeStringPosition { get; set; }

        public BarCodeType CodeType { get; set; }
    }

    /// <summary>
    /// The device a document is for, by its code.
    /// </summary>
    public class DeviceInfo
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// A command for the device, with the data a terminal, scale or display needs.
    /// </summary>
    public class CommandDef
    {
        public CommandDef()
        {
        }

        public CommandDef(bool beforeSale, Command command, int itemNo, string commandText, bool answer)
        {
            BeforeSale = beforeSale;
            Command = command;
            ItemNo = itemNo;
            Answer = answer;
            if (commandText != null)
            {
                ReadCommandValue(commandText);
                CommandText = commandText;
            }
        }

        public bool BeforeSale { get; set; }

        public Command Command { get; set; }

        public int ItemNo { get; set; }

        public bool Answer { get; set; }

        public string CommandText { get; set; }

        /// <summary>
        /// The values of the command text after its ident, split at ';'.
        /// </summary>
        public List<string> Values { get; set; } = new List<string>();

        public PayData PayData { get; set; }

        public ScaleData ScaleData { get; set; }

        public ScreenData ScreenData { get; set; }

        /// <summary>
        /// Reads the values that follow the command's ident in a command text: "ident;a;b" and
        /// "ident_a_b" give a and b, "ident text" gives the text; any other text is one value.
        /// </summary>
        public void ReadCommandValue(string command)
        {
            Values = new List<string>();
            if (string.IsNullOrEmpty(command))
            {
                return;
            }
            string ident = CommandIdent(Command);
            if (command == ident)
            {
                return;
            }
            if (command.Length > ident.Length && command.StartsWith(ident, StringComparison.Ordinal))
            {
                char separator = command[ident.Length];
                string rest = command.Substring(ident.Length + 1);
                if (separator == ';' || separator == '_')
                {
                    Values.AddRange(rest.Split(separator));
                    return;
                }
                if (separator == ' ')
                {
                    Values.Add(rest);
                    return;
                }
            }
            Values.Add(command);
        }

        internal static string CommandIdent(Command command)
        {
            var field = typeof(Command).GetFields().FirstOrDefault(f => f.IsLiteral && Equals(f.GetValue(null), command) && f.GetCustomAttributes(typeof(CommandAttribute), false).Length > 0);
            return (field?.GetCustomAttributes(typeof(CommandAttribute), false).FirstOrDefault() as CommandAttribute)?.Ident ?? command.ToString();
        }
    }

    /// <summary>
    /// Card terminal data: what is asked of the terminal and what it answered.
    /// </summary>
    public class PayData
    {
        public PayData()
        {
        }

        public PayData(PayMode payMode, FontAttribute fontAtt, string uid, decimal suma, string referencia, DateTime? dat_vykonane,
            string karta_cislo, string karta_exp, string karta_znacka, string autorizacny_kod, string sekvencny_kod, string terminal, PayResult? odpoved,
            TraceEventType traceEvent, string errorMessage, string text, MediumOfPayment medium)
        {
            PayMode = payMode;
            FontAtt = fontAtt;
            this.uid = uid;
            this.suma = suma;
            this.referencia = referencia;
            this.dat_vykonane = dat_vykonane;
            this.karta_cislo = karta_cislo;
            this.karta_exp = karta_exp;
            this.karta_znacka = karta_znacka;
            this.autorizacny_kod = autorizacny_kod;
            this.sekvencny_kod = sekvencny_kod;
            this.terminal = terminal;
            this.odpoved = odpoved ?? default;
            ErrorType = traceEvent;
            ErrorMessage = errorMessage;
            this.text = text;
            Medium = medium;
        }

        public PayMode PayMode { get; set; }

        public FontAttribute FontAtt { get; set; }

        public MediumOfPayment Medium { get; set; }

        public string uid { get; set; }

        public decimal suma { get; set; }

        public decimal tip { get; set; }

        public string mena { get; set; }

        public string taskid { get; set; }

        public string referencia { get; set; }

        public DateTime? dat_vykonane { get; set; }

        public string karta_cislo { get; set; }

        public string karta_exp { get; set; }

        public string karta_znacka { get; set; }

        public string autorizacny_kod { get; set; }

        public string sekvencny_kod { get; set; }

        public string terminal { get; set; }

        public PayResult odpoved { get; set; }

        public string text { get; set; }

        public TraceEventType ErrorType { get; set; } = TraceEventType.Information;

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The terminal data as "name=value" lines, for the log.
        /// </summary>
        public static string Get(PayData data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            return string.Join("; ", typeof(PayData).GetProperties().Where(p => p.PropertyType != typeof(FontAttribute))
                .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(data), CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>
    /// Scale data: what is asked of the scale and the weight it answered.
    /// </summary>
    public class ScaleData
    {
        public ScaleData()
        {
        }

        public ScaleData(ScaleMode mode, string taskid, string plu, string text, decimal? vaha, TraceEventType traceEvent, string errorMessage)
        {
            Mode = mode;
            this.taskid = taskid;
            this.plu = plu;
            this.text = text;
            this.vaha = vaha;
            ErrorType = traceEvent;
            ErrorMessage = errorMessage;
        }

        public ScaleMode Mode { get; set; }

        public string taskid { get; set; }

        public string plu { get; set; }

        public string text { get; set; }

        /// <summary>
        /// Unit of the weight.
        /// </summary>
        public string mj { get; set; }

        /// <summary>
        /// Wrapper weight taken off the measured weight.
        /// </summary>
        public decimal obalVaha { get; set; }

        public decimal suma { get; set; }

        /// <summary>
        /// Net weight the scale answered.
        /// </summary>
        public decimal? vaha { get; set; }

        public TraceEventType ErrorType { get; set; } = TraceEventType.Information;

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// What a customer display is asked to show.
    /// </summary>
    public class ScreenData
    {
        public DisplayOperation? Operation { get; set; }

        public Bill DisplayBill { get; set; }
    }

    /// <summary>
    /// eKasa data of a receipt. The stand-in fills only the error part: it has no fiscal device.
    /// </summary>
    public class EKasaData
    {
        public EKasaData()
        {
        }

        public EKasaData(EKasaSaleMode mode, FontAttribute fontAtt, string okp, string pkp, string uid, DateTime? time, string fik, string cisloParagon, DateTime? datumParagon)
        {
            Mode = mode;
            FontAtt = fontAtt;
            OKP = okp;
            PKP = pkp;
            UID = uid;
            Time = time;
            FIK = fik;
            this.cisloParagon = cisloParagon;
            this.datumParagon = datumParagon;
        }

        public EKasaSaleMode Mode { get; set; }

        public FontAttribute FontAtt { get; set; }

        public string OKP { get; set; }

        public string PKP { get; set; }

        public string UID { get; set; }

        public DateTime? Time { get; set; }

        public string FIK { get; set; }

        public string cisloParagon { get; set; }

        public DateTime? datumParagon { get; set; }

        /// <summary>
        /// A TraceEventType value; null or 0 means no error.
        /// </summary>
        public int? ErrorType { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A job for the driver: one bill, under a job id.
    /// </summary>
    public class SarahJobData
    {
        public string Guid { get; set; }

        public Bill Bill { get; set; }

        public static string ToJSON(SarahJobData job, Formatting formatting)
        {
            return JsonConvert.SerializeObject(job, formatting, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }

    /// <summary>
    /// A job as the server returned it, with the server's answers.
    /// </summary>
    public class SarahJob
    {
        public string Guid { get; set; }

        public CommServerAnswer[] ServerAnswer { get; set; }
    }
}
