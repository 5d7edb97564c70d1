/*
 * Wraps the outcome of a device print job in PrintResponse, which reads the answers returned in a
 * bill, the answers from a communication server, or a thrown exception, and reduces them to one
 * message and one severity. Each constructor stores its sources and then calls SetResponse, so
 * severity and text are fixed at construction, except that SetMessage can replace the text later.
 * Accessors such as BillNo, Time, EKasaData and PayData prefer the first server answer over the
 * first bill answer. The same partial class also works out decimal counts from rounding settings
 * and sends a CreateZLastDayClearance command to a device.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Sarah;
using Tools;
using Tools.Security;
using System.Diagnostics;
using Artemis.Localization;
using SystemPath=System.IO.Path;
using SystemFile=System.IO.File;
using System.Linq;

namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        protected partial class CreateCommandArgs
        {
            public int IntervalReportEndNo { get; set; }
            public int IntervalReportStartNo { get; set; }
            public DateTime IntervalReportStartDate { get; set; }
            public DateTime IntervalReportEndDate { get; set; }
            private bool answer = true;
            /// <summary>
            /// When a caller leaves these unset, payment mode is Card and scale mode is Wrapper.
            /// </summary>
            public PayMode PayMode { get; set; } = PayMode.Card;
            public ScaleMode ScaleMode { get; set; } = ScaleMode.Wrapper;

            public string DisplayText { get; set; }
            public string PayReference { get; set; }
            public string PaymentUid { get; set; }
            public string PaymentCurrencySym { get; set; }

            public string PaymentTaskId { get; set; }
            public string PaymentAuthCode { get; set; }

            public string ScaleTaskId { get; set; }
            public string ScalePlu { get; set; }
            public string ScaleText { get; set; }
            public string ScaleUnit { get; set; }
            public decimal ScaleWrapperWeight { get; set; }
            public decimal ScaleUnitPrice { get; set; }

            public Bill DisplayBill { get; set; }
            public DisplayOperation? DisplayOperation { get; set; }

        }

        public class PrintResponse
        {
            /// <summary>
            /// Stays Information when there are no answers, no exception and no default message to
            /// change it.
            /// </summary>
            public TraceEventType MessageType { get; private set; } = TraceEventType.Information;

            private readonly Bill _bill;
            private readonly AnswerCollection _answers = null;
            private readonly Func<string> _defaultMessage;
            private readonly CommServerAnswer[] _sevrerResponses;
            private readonly Exception responseExcetion = null;
            private string _debugMsg;
            public PrintResponse()
            {
            }
            /// <summary>
            /// Takes both the bill's returned answers and the job's server answers; when both
            /// exist, SetResponse lets the server answers win.
            /// </summary>
            public PrintResponse(ISARJobHandler.ExecuteJobAnswer response)
            {
                _answers = response.ResponseBill?.ReturnedAnswerCollection;
                _bill = response.ResponseBill;
                _sevrerResponses = response.ResponseJob?.ServerAnswer;
                // Fiscal only when a bill exists and is not marked NonFiscal; the server-answer
                // and exception constructors leave this false.
                IsFiskalPaper = _bill != null && !_bill.NonFiscal;
                SetResponse();
            }
            public PrintResponse(Bill bill) : this(bill, null)
            {
            }
            /// <summary>
            /// defaultMessage is invoked inside SetResponse, and only when the computed message is
            /// blank or merely Information.
            /// </summary>
            public PrintResponse(Bill bill, Func<string> defaultMessage)
            {
                _answers = bill?.ReturnedAnswerCollection;
                _bill = bill;
                _defaultMessage = defaultMessage;
                IsFiskalPaper = _bill != null && !_bill.NonFiscal;
                SetResponse();
            }
            public PrintResponse(CommServerAnswer[] responseCollection)
            {
                _sevrerResponses = responseCollection;
                SetResponse();
            }
            public PrintResponse(Exception ex)
            {
                responseExcetion = ex;
                SetResponse();
            }

            public string Message { get; private set; }
            public bool IsFiskalPaper { get; init; }


            public string DeviceCode
            {
                get
                {
                    return _bill?.DeviceInfo?.Code; 
                }
            }

            /// <summary>
            /// &amp;&amp; binds tighter than ||, so this is true when either source holds at least
            /// one answer.
            /// </summary>
            public bool HasResponses()
            {
                return _answers != null && _answers.HasAny() || (_sevrerResponses != null && _sevrerResponses.HasAny());
            }
            internal IAnswerBase GetFirstAnswer()
            {
                // The cast gives ?? a common type; a server answer takes precedence over a bill
                // answer.
                return (IAnswerBase)FirstServerAnswer ?? FirstAnswer;
            }

            /// <summary>
            /// Sources are applied in a fixed order, each overwriting the last: bill answers, then
            /// server answers, then the exception, then the default message. Example: a bill answer
            /// with Warning plus a server answer with Information ends as Information with only the
            /// server text.
            /// </summary>
            private void SetResponse()
            {
                if (_answers != null && _answers.HasAny())
                {
                    // TraceEventType values rise as severity falls (Critical 1, Error 2, Warning
                    // 4, Information 8), so ascending order puts the most severe first;
                    // Information and Error answers together yield Error.
                    MessageType = _answers.Select(a => a.EventType).OrderBy(a => (int)a).FirstOrDefault();
                    // Blank messages are dropped and the rest are joined with a space and a
                    // newline.
                    Message = String.Join(" \n", _answers.Select(a => a.Message).Where(a => !String.IsNullOrWhiteSpace(a)).ToArray());
                }

                if (_sevrerResponses != null && _sevrerResponses.HasAny())
                {
                    MessageType = _sevrerResponses.Select(a => a.EventType).OrderBy(a => (int)a).FirstOrDefault();
                    Message = String.Join(" \n", _sevrerResponses.Select(a => a.Message).Where(a => !String.IsNullOrWhiteSpace(a)).ToArray());
                }

                if (responseExcetion != null)
                {
                    // The exception replaces any answer-derived severity and text.
                    var msgType = MessageExceptionService.GetExceptionType(responseExcetion);
                    MessageType = msgType;
                    Message = responseExcetion.Message;
                }
                if (_defaultMessage != null)//nastaveni defaultni bude posledni
                {
                    // Information counts as nothing worth showing, so an informational message is
                    // replaced too; a null default keeps the current text through SetMessage.
                    if (String.IsNullOrWhiteSpace(Message) || MessageType == TraceEventType.Information)
                    {
                        SetMessage(_defaultMessage?.Invoke());
                    }
                }
            }
            /// <summary>
            /// Uses the same test as the default-message rule in SetResponse.
            /// </summary>
            public bool MessageIsEmpty()
            {
                return String.IsNullOrWhiteSpace(Message) || MessageType == TraceEventType.Information;
            }

            public void SetMessage(string messsage )
            {
                // Null leaves the current message in place, so this cannot clear it.
                Message = messsage ?? Message;
            }
            public string GetAnswerToLog()
            {
                // Null when there is no bill or no returned answer collection.
                return _bill?.ReturnedAnswerCollection?.GetString(_bill);
            }

            protected Answer FirstAnswer
            {
                get
                {
                    return (_answers != null && _answers.HasAny()) ? _answers[0] : null;
                }
            }
            protected CommServerAnswer FirstServerAnswer
            {
                get
                {
                    return (_sevrerResponses != null && _sevrerResponses.HasAny()) ? _sevrerResponses[0] : null;
                }
            }
            public int? BillNo
            {
                get
                {
                   // Server answer first, then the first bill answer; null when neither exists or
                   // neither has a number.
                   return FirstServerAnswer?.BillNo ?? FirstAnswer?.BillNo;
                }
            }
            public DateTime? Time
            {
                get
                {
                    return FirstServerAnswer?.Time  ?? FirstAnswer?.Time;
                }
            }
            public EKasaData EKasaData
            {
                get
                {
                    // Falls back last to the bill's own EKasaData when no answer carries any.
                    return FirstServerAnswer?.EKasaData  ?? FirstAnswer?.EKasaData ?? _bill?.EKasaData;
                }
            }

            public PayData PayData
            {
                get
                {
                    // Same fallback chain as EKasaData, ending at the bill's PayData.
                    return FirstServerAnswer?.PayData ?? FirstAnswer?.PayData ?? _bill?.PayData;
                }
            }
            internal void SetDebugData(string data)
            {
                // Only stored for DebugData; SetResponse and Message do not use it.
                _debugMsg = data;
            }

            internal string DebugData => _debugMsg;

            /// <summary>
            /// True when the device (or its server) answered and no exception was thrown.
            /// </summary>
            public bool DeviceIsReady => responseExcetion == null && HasResponses();

            /// <summary>
            /// Why the job failed: an exception, no answer at all, or an error answer; Unknown when
            /// it did not fail.
            /// </summary>
            public PrintFailureReason FailureReason
            {
                // Checks run in order, so an exception wins over missing answers, and missing
                // answers win over severity. MessageType <= Error covers Critical and Error only,
                // so Warning falls through to Unknown.
                get
                {
                    if (responseExcetion != null)
                        return PrintFailureReason.ServiceException;
                    if (!HasResponses())
                        return PrintFailureReason.NoDevice;
                    if (MessageType <= TraceEventType.Error)
                        return PrintFailureReason.PrintError;
                    return PrintFailureReason.Unknown;
                }
            }

            /// <summary>
            /// Carries the final message and severity as computed by SetResponse or replaced by
            /// SetMessage.
            /// </summary>
            public OperationMessageResult ToOperationMessageResult() => new OperationMessageResult(Message, MessageType);
        }


        /// <summary>
        /// Rounding settings come from rndSett, else the paper's currency, else the domestic
        /// currency; the paper's currency is fetched only when rndSett is null. Each count then
        /// falls back separately to the global ValueMask. Item1 is the quantity decimals and Item2
        /// the ItemPriceDph decimals.
        /// </summary>
        private async Task<Tuple<int,int>> GetQuantityAndPriceDphNumDecimals(Artemis.Shared.Data.PriceRoundSettings rndSett, IPaperHeader paper)
        {
            var rndSettLocal = (rndSett ?? (paper != null ? (await paper.GetPaperCurrencyItem().ConfigureAwait(false))?.RoundSettings : null))
                               ?? GlobalSettings.DomesticCurrency.RoundSettings;

            var qtyDecimals = rndSettLocal?.Quantity ?? GlobalSettings.ValueMask.QuantityDecimals;
            var priceDecimals = rndSettLocal?.ItemPriceDph ?? GlobalSettings.ValueMask.ItemPriceDphDecimals;
            return new Tuple<int, int>(qtyDecimals, priceDecimals);
        }


        /// <summary>
        /// Returns null without building or sending anything when IsDeviceContactable rejects the
        /// device.
        /// </summary>
        public async Task<PrintResponse> CreateZLastDayClearance(PrinterDevice device, decimal price, Artemis.Shared.Data.PriceRoundSettings roundSett, Artemis.Shared.Data.KindCurrencyInfoBase currency)
        {
            PrintResponse ret = null;
            if (IsDeviceContactable(device))
            {
                // PayedValue rounds price to the TotalPriceDph decimals from roundSett, else from
                // the domestic currency, else to 2 decimals; the currency symbol is null when no
                // currency is given.
                var opt = new CreateCommandArgs()
                {
                    CommandType = Command.CreateZLastDayClearance,
                    PayedValue = PaperMath.Round(price,roundSett?.TotalPriceDph ?? GlobalSettings?.DomesticCurrency?.RoundSettings?.TotalPriceDph ?? 2),
                    PayedValueCurrencySym = currency?.NationalSym,
                    BeforeSale = false
                };

                // TransformCommand builds the bill for device.Code, and the response from
                // SendBillToDevice becomes the return value.
                var billToZLst =await TransformCommand(opt, device.Code, false, device).ConfigureAwait(false);
                ret = await SendBillToDevice(billToZLst, false).ConfigureAwait(false);
            }
            return ret;
        }
    }
}
