// Stand-in for the maker's Sarah device library: the devices (printers, fiscal printers, displays, card terminals, scales) as text files under the app's data folder.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Sarah.Core;

namespace Sarah
{
    /// <summary>
    /// Plays every device a job names. Each job is written as the plain text the device would
    /// print or show into devices/&lt;code&gt;/ under the driver's folder, one file a job. A card
    /// terminal approves the amount it was sent; a scale answers the weight written in
    /// devices/&lt;code&gt;/weight.txt. No fiscal signature or tax-authority code is made: a fiscal
    /// document is answered as printed but not fiscalised.
    /// </summary>
    internal static class StandInDevices
    {
        internal const string WeightFileName = "weight.txt";

        private static readonly ConcurrentDictionary<string, PayData> _terminalTransactions = new ConcurrentDictionary<string, PayData>();
        private static readonly object _fileLock = new object();

        internal static string RootFolder => Path.Combine(StoragePersistVariables.StorageFolder, "devices");

        internal static Bill Execute(SarahJobData job, ILogger logger)
        {
            Bill bill = job.Bill;
            string deviceCode = string.IsNullOrWhiteSpace(bill.DeviceInfo?.Code) ? "GLOBAL" : bill.DeviceInfo.Code.Trim();
            string folder = Path.Combine(RootFolder, SafeName(deviceCode));
            Directory.CreateDirectory(folder);

            string file = ReserveJobFile(folder, job, bill);
            AnswerCollection answers = new AnswerCollection();
            StringBuilder output = new StringBuilder();
            List<CommandDef> commands = Bill.SortCommands(bill.Commands).ToList();

            foreach (CommandDef command in commands.Where(c => c.BeforeSale))
            {
                answers.Add(RunCommand(command, deviceCode, folder, output));
            }
            bool hasDocument = bill.BillItems.HasAnyItem() || bill.Payments.HasAnyItem() || bill.BannerLines.HasAnyItem() || bill.FooterLines.HasAnyItem();
            if (hasDocument)
            {
                output.Append(BillTextRenderer.Render(bill));
                // The document's answer comes first: callers read the bill number and eKasa data
                // from the first answer.
                answers.Insert(0, DocumentAnswer(bill, deviceCode, file));
            }
            foreach (CommandDef command in commands.Where(c => !c.BeforeSale))
            {
                answers.Add(RunCommand(command, deviceCode, folder, output));
            }

            File.WriteAllText(file, output.ToString(), Encoding.UTF8);
            foreach (Answer answer in answers)
            {
                answer.OutputFile = file;
            }
            bill.ReturnedAnswerCollection = answers;
            logger.LogInformation("Sarah: job {Job} for device {Device} written to {File}", job.Guid, deviceCode, file);
            return bill;
        }

        /// <summary>
        /// A fiscal document (not marked non-fiscal) is printed but not fiscalised: the answer is a
        /// warning, with no bill number, and in Slovakia eKasa data that carries only the error.
        /// </summary>
        private static Answer DocumentAnswer(Bill bill, string deviceCode, string file)
        {
            Answer answer = new Answer { Time = DateTime.Now };
            if (bill.NonFiscal)
            {
                answer.EventType = TraceEventType.Information;
                answer.Message = "Device " + deviceCode + ": document printed to " + file + ".";
                return answer;
            }
            answer.EventType = TraceEventType.Warning;
            answer.Message = "Device " + deviceCode + ": document printed to " + file + "; not fiscalised (stand-in device, no fiscal memory).";
            if (Country.CurrentCountry == CountryCode.Slovakia)
            {
                answer.EKasaData = new EKasaData
                {
                    Mode = bill.EKasaData?.Mode ?? EKasaSaleMode.Normal,
                    ErrorType = (int)TraceEventType.Warning,
                    ErrorMessage = "Device " + deviceCode + ": document not fiscalised (stand-in device, no eKasa)."
                };
            }
            return answer;
        }

        private static Answer RunCommand(CommandDef command, string deviceCode, string folder, StringBuilder output)
        {
            output.Append("# ").Append(CommandDef.CommandIdent(command.Command));
            if (command.Values.HasAnyItem())
            {
                output.Append(": ").Append(string.Join(" | ", command.Values));
            }
            output.AppendLine();

            Answer answer = new Answer { Command = command.Command, Time = DateTime.Now };
            switch (command.Command)
            {
                case Command.GetPaid:
                    answer.PayData = RunTerminal(command.PayData, deviceCode, output);
                    answer.EventType = answer.PayData.ErrorType;
                    answer.Message = answer.PayData.ErrorMessage ?? answer.PayData.text;
                    break;
                case Command.Scale:
                    answer.ScaleData = RunScale(command.ScaleData, folder, output);
                    answer.EventType = answer.ScaleData.ErrorType;
                    answer.Message = answer.ScaleData.ErrorMessage ?? "Scale " + deviceCode + ": " + Amount(answer.ScaleData.vaha ?? 0m) + " " + answer.ScaleData.mj;
                    break;
                case Command.PrintDisplayInfo:
                    if (command.ScreenData?.DisplayBill != null)
                    {
                        output.Append(BillTextRenderer.Render(command.ScreenData.DisplayBill));
                    }
                    break;
                case Command.DayReport:
                case Command.XReport:
                case Command.PrintDayReportInterval:
                case Command.PrintCashReportInterval:
                case Command.CreateZLastDayClearance:
                case Command.GetCopyCashVoucher:
                case Command.CopyOriginalDocumentation:
                case Command.EkasaSend:
                case Command.EkasaPapersSend:
                case Command.ReadSalesJournalState:
                case Command.TransferCashIn:
                case Command.TransferCashOut:
                    // These work on the fiscal memory, which the stand-in does not have.
                    answer.EventType = TraceEventType.Warning;
                    answer.Message = "Device " + deviceCode + ": " + command.Command + " not done (stand-in device, no fiscal memory).";
                    output.AppendLine("  -> not done: no fiscal memory");
                    break;
            }
            return answer;
        }

        /// <summary>
        /// Approves the amount it was sent (payment, refund, reservation, cancellation); a state
        /// query answers the transaction approved earlier under the same task id.
        /// </summary>
        private static PayData RunTerminal(PayData request, string deviceCode, StringBuilder output)
        {
            request ??= new PayData();
            if (request.PayMode == PayMode.State)
            {
                if (!string.IsNullOrEmpty(request.taskid) && _terminalTransactions.TryGetValue(request.taskid, out PayData known))
                {
                    output.AppendLine("  -> state of " + request.taskid + ": " + known.odpoved);
                    return known;
                }
                output.AppendLine("  -> no transaction " + request.taskid);
                return new PayData
                {
                    PayMode = PayMode.State,
                    taskid = request.taskid,
                    terminal = deviceCode,
                    ErrorType = TraceEventType.Warning,
                    ErrorMessage = "Terminal " + deviceCode + ": no transaction " + request.taskid + "."
                };
            }
            PayData answer = new PayData
            {
                PayMode = request.PayMode,
                Medium = MediumOfPayment.Credit,
                uid = request.uid,
                suma = request.suma,
                tip = request.tip,
                mena = request.mena,
                taskid = request.taskid,
                referencia = request.referencia,
                autorizacny_kod = request.autorizacny_kod,
                dat_vykonane = DateTime.Now,
                terminal = deviceCode,
                odpoved = PayResult.PairedPayment,
                ErrorType = TraceEventType.Information,
                text = request.PayMode + " " + Amount(request.suma + request.tip) + " " + request.mena + " approved"
            };
            if (!string.IsNullOrEmpty(answer.taskid))
            {
                _terminalTransactions[answer.taskid] = answer;
            }
            output.AppendLine("  -> " + answer.text);
            return answer;
        }

        /// <summary>
        /// Answers the weight written in weight.txt in the device's folder, less the wrapper
        /// weight in wrapper mode.
        /// </summary>
        private static ScaleData RunScale(ScaleData request, string folder, StringBuilder output)
        {
            request ??= new ScaleData();
            ScaleData answer = new ScaleData(request.Mode, request.taskid, request.plu, request.text, null, TraceEventType.Information, null)
            {
                mj = request.mj,
                obalVaha = request.obalVaha,
                suma = request.suma
            };
            string weightFile = Path.Combine(folder, WeightFileName);
            string text = File.Exists(weightFile) ? File.ReadAllText(weightFile).Trim() : null;
            if (decimal.TryParse(text?.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal weight))
            {
                answer.vaha = request.Mode == ScaleMode.Wrapper ? weight - request.obalVaha : weight;
                output.AppendLine("  -> weight " + Amount(answer.vaha.Value) + " " + request.mj);
            }
            else
            {
                answer.ErrorType = TraceEventType.Warning;
                answer.ErrorMessage = "Scale: no weight in " + weightFile + ".";
                output.AppendLine("  -> no weight in " + weightFile);
            }
            return answer;
        }

        /// <summary>
        /// Creates the job's file, named by time and document, so parallel jobs never share one.
        /// </summary>
        private static string ReserveJobFile(string folder, SarahJobData job, Bill bill)
        {
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + "_" + SafeName(bill.DocumentName ?? job.Guid ?? "job");
            lock (_fileLock)
            {
                string file = Path.Combine(folder, name + ".txt");
                for (int i = 2; File.Exists(file); i++)
                {
                    file = Path.Combine(folder, name + "_" + i + ".txt");
                }
                File.WriteAllText(file, string.Empty);
                return file;
            }
        }

        private static string SafeName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            string safe = new string(name.Select(c => invalid.Contains(c) || char.IsWhiteSpace(c) ? '_' : c).ToArray());
            return safe.Length > 60 ? safe.Substring(0, 60) : safe;
        }

        internal static string Amount(decimal value)
        {
            return value.ToString("0.00##", CultureInfo.InvariantCulture);
        }

        private static bool HasAnyItem<T>(this ICollection<T> items)
        {
            return items != null && items.Count > 0;
        }
    }

    /// <summary>
    /// Renders a bill as the plain text a receipt printer or display would show.
    /// </summary>
    internal static class BillTextRenderer
    {
        internal const int Width = 42;

        internal static string Render(Bill bill)
        {
            StringBuilder text = new StringBuilder();
            string kind = bill.NonFiscal ? "NON-FISCAL" : "NOT FISCALISED";
            text.AppendLine(Line('='));
            text.AppendLine(Center((bill.DocumentName ?? bill.BillType.ToString()) + " (" + kind + ")"));
            text.AppendLine(Line('='));
            foreach (TextItem banner in bill.BannerLines ?? new List<TextItem>())
            {
                AppendLines(text, banner.Text);
            }
            foreach (BillItem item in bill.BillItems ?? new List<BillItem>())
            {
                RenderItem(text, item, bill);
                if (item.SeparateItemFromNextItem)
                {
                    text.AppendLine(Line(string.IsNullOrEmpty(item.SeparatorChar) ? '-' : item.SeparatorChar[0]));
                }
            }
            if (bill.Payments != null && bill.Payments.Count > 0)
            {
                text.AppendLine(Line('-'));
                foreach (Bill.Payment payment in bill.Payments.OrderBy(p => p.OrderNo))
                {
                    text.AppendLine(LeftRight(payment.Text ?? payment.MediumOfPayment.ToString(), StandInDevices.Amount(payment.PaymentValue) + " " + payment.CurrencySymbol));
                }
            }
            if (bill.TotalInfo != null && bill.TotalInfo.Print && bill.TotalInfo.Value.HasValue)
            {
                text.AppendLine(Line('-'));
                text.AppendLine(LeftRight(bill.TotalInfo.Text, StandInDevices.Amount(bill.TotalInfo.Value.Value) + " " + bill.TotalInfo.CurrencySymbol));
                if (bill.TotalInfo.Payed.HasValue && bill.TotalInfo.Payed.Value != 0m)
                {
                    text.AppendLine(LeftRight("Paid", StandInDevices.Amount(bill.TotalInfo.Payed.Value) + " " + bill.TotalInfo.CurrencySymbol));
                }
                if (bill.TotalInfo.Back.HasValue && bill.TotalInfo.Back.Value > 0m)
                {
                    text.AppendLine(LeftRight("Change", StandInDevices.Amount(bill.TotalInfo.Back.Value) + " " + bill.TotalInfo.CurrencySymbol));
                }
            }
            if (!string.IsNullOrEmpty(bill.BarCode?.Code))
            {
                text.AppendLine(Center("|| " + bill.BarCode.Code + " ||"));
            }
            if (bill.DateInfo != null && bill.DateInfo.Print)
            {
                text.AppendLine((bill.DateInfo.Text ?? string.Empty) + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            }
            foreach (TextItem footer in bill.FooterLines ?? new List<TextItem>())
            {
                AppendLines(text, footer.Text);
            }
            text.AppendLine(Line('='));
            return text.ToString();
        }

        private static void RenderItem(StringBuilder text, BillItem item, Bill bill)
        {
            switch (item.ItemType)
            {
                case ItemType.Item:
                    RenderGoods(text, item);
                    break;
                case ItemType.Description:
                    AppendLines(text, LeftRight(item.Name, item.NameRight));
                    AppendLines(text, item.TextUnderItem);
                    break;
                case ItemType.EMPTY_LINE:
                    text.AppendLine(item.Name ?? string.Empty);
                    break;
                case ItemType.TotalPrice:
                    List<BillItem> goods = Goods(bill);
                    text.AppendLine(LeftRight(item.Name ?? "TOTAL", StandInDevices.Amount(goods.Sum(LinePrice)) + " " + goods.Select(g => g.Currency).FirstOrDefault(c => !string.IsNullOrEmpty(c))));
                    break;
                case ItemType.TotalSumaryDetails:
                    foreach (IGrouping<decimal, BillItem> rate in Goods(bill).GroupBy(g => g.Dph?.Value ?? 0m).OrderByDescending(g => g.Key))
                    {
                        decimal gross = rate.Sum(LinePrice);
                        decimal net = Math.Round(gross * 100m / (100m + rate.Key), 2);
                        text.AppendLine(LeftRight("VAT " + rate.Key.ToString("0.##", CultureInfo.InvariantCulture) + "%", "base " + StandInDevices.Amount(net) + " VAT " + StandInDevices.Amount(gross - net)));
                    }
                    break;
                default:
                    if (item.NameCenter)
                    {
                        foreach (string line in Split(item.Name))
                        {
                            text.AppendLine(Center(line));
                        }
                    }
                    else
                    {
                        AppendLines(text, LeftRight(item.Name, item.NameRight));
                    }
                    break;
            }
        }

        private static void RenderGoods(StringBuilder text, BillItem item)
        {
            text.AppendLine(item.Name ?? string.Empty);
            if (!string.IsNullOrEmpty(item.Code))
            {
                text.AppendLine("  " + item.Code);
            }
            string vat = item.Dph?.Value.HasValue == true ? item.Dph.Value.Value.ToString("0.##", CultureInfo.InvariantCulture) + "%" : string.Empty;
            if (!string.IsNullOrEmpty(item.Dph?.Symbol))
            {
                vat = item.Dph.Symbol + " " + vat;
            }
            string quantity = item.Quantity.HasValue ? item.Quantity.Value.ToString("0.###", CultureInfo.InvariantCulture) + (string.IsNullOrEmpty(item.UnitText) ? string.Empty : " " + item.UnitText) : string.Empty;
            string unitPrice = item.UnitPrice.HasValue ? " x " + StandInDevices.Amount(item.UnitPrice.Value) : string.Empty;
            string price = item.Price.HasValue || item.NonFiscalItemPrice.HasValue || (item.Quantity.HasValue && item.UnitPrice.HasValue)
                ? StandInDevices.Amount(LinePrice(item)) + " " + item.Currency
                : string.Empty;
            text.AppendLine(LeftRight("  " + quantity + unitPrice, (price + " " + vat).Trim()));
            AppendLines(text, item.TextUnderItem);
            if (item.DiscountItem != null && (item.DiscountItem.Value ?? 0m) != 0m)
            {
                text.AppendLine(LeftRight(item.DiscountItem.Text, StandInDevices.Amount(-Math.Abs(item.DiscountItem.Value.Value))));
            }
        }

        private static List<BillItem> Goods(Bill bill)
        {
            return (bill.BillItems ?? new List<BillItem>()).Where(i => i.ItemType == ItemType.Item).ToList();
        }

        private static decimal LinePrice(BillItem item)
        {
            return item.Price ?? item.NonFiscalItemPrice ?? (item.Quantity ?? 1m) * (item.UnitPrice ?? 0m);
        }

        private static void AppendLines(StringBuilder text, string value)
        {
            foreach (string line in Split(value))
            {
                text.AppendLine(line);
            }
        }

        private static IEnumerable<string> Split(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return Enumerable.Empty<string>();
            }
            return value.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        }

        private static string LeftRight(string left, string right)
        {
            left ??= string.Empty;
            if (string.IsNullOrEmpty(right))
            {
                return left;
            }
            int space = Width - left.Length - right.Length;
            return space > 0 ? left + new string(' ', space) + right : left + " " + right;
        }

        private static string Center(string value)
        {
            value ??= string.Empty;
            int pad = (Width - value.Length) / 2;
            return pad > 0 ? new string(' ', pad) + value : value;
        }

        private static string Line(char c)
        {
            return new string(c, Width);
        }
    }
}
