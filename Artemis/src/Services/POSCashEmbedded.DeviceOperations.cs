/*
 * Sends single commands (reports, terminal payments, scale weighing, cash transfers, alarm reset,
 * state checks) and whole documents (receipts, orders, customer-display data) to fiscal printers,
 * payment terminals and scales. Most methods follow one pattern: check IsDeviceContactable, fill a
 * CreateCommandArgs with a Command value and its parameters, let TransformCommand turn it into a
 * CallSendBill for the device code, then pass that to SendBillToDevice and return its
 * PrintResponse. The guarded methods return null and send nothing when the device is not
 * contactable. Document methods instead build a Sarah.Bill inside a
 * DalretixDefaultLanguageSwitcher scope, wrap it in a CallSendBill with the paper's RecType and
 * RecId, and send that. This part of the class keeps no state of its own between calls.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Sarah;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Tools.Data;

namespace Artemis.Services
{
	public partial class POSCashEmbedded
	{
        /// <summary>
        /// Requests the terminal day report; only the command type is set, so TransformCommand
        /// supplies everything else the device needs.
        /// </summary>
        private async Task<PrintResponse> DoTerminalDayReport(PrinterDevice device)
        {
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
                CreateCommandArgs createCommandArgs = new()
                {
                    CommandType = Command.TerminalDayReport,
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Same flow as the terminal day report, but with the TerminalXReport command.
        /// </summary>
        private async Task<PrintResponse> DoTerminalXReport(PrinterDevice device)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    CommandType = Command.TerminalXReport,
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

        /// <summary>
        /// Unlike the two terminal report methods above, this sets BeforeSale on the link test
        /// command.
        /// </summary>
        private async Task<PrintResponse> DoTestLinkOnTerminal(PrinterDevice device)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    BeforeSale = true,
                    CommandType = Command.TestLink,
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Asks the terminal to repeat its last output, flagged BeforeSale like the link test.
        /// </summary>
        private async Task<PrintResponse> DoPrintCopyLastOnTerminal(PrinterDevice device)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    BeforeSale = true,
                    CommandType = Command.CopyLast,
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Packs the scale request fields into one RequestWeight command; wrapperWeight and
        /// unitPrice default to 0 and are passed through unchanged, and taskId is stored as
        /// ScaleTaskId.
        /// </summary>
        private async Task<PrintResponse> DoMeasureOnScale(PrinterDevice device, string taskId, string scalePlu, string scaleText, string scaleUnit, decimal wrapperWeight = 0, decimal unitPrice = 0)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    BeforeSale = true,
                    CommandType = Command.RequestWeight,
                    ScalePlu = scalePlu,
                    ScaleTaskId = taskId,
                    ScaleText = scaleText,
                    ScaleUnit = scaleUnit,
                    ScaleWrapperWeight = wrapperWeight,
                    ScaleUnitPrice = unitPrice
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// The sign of payedValue selects the mode and only the magnitude is sent: -12.50 becomes
        /// PayedValue 12.50 with PayMode.Refund, while 12.50 or 0 gives PayMode.Payment. A tip of
        /// null stays null; any other tip is sent as its absolute value, so -1.00 becomes 1.00.
        /// </summary>
        public async Task<PrintResponse> DoPayOnTerminal(PrinterDevice device, decimal payedValue, string paymentUid = null, string paymentReference = null, string currencySym = null, string taskId = null, decimal? tipValue = null, System.Threading.CancellationToken token = default)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    BeforeSale = true,
                    CommandType = Command.Pay,
                    PayedValue = Math.Abs(payedValue),
                    PaymentTipValue = tipValue == null ? null : Math.Abs(tipValue.GetValueOrDefault()),
                    PayMode = payedValue >= 0 ? PayMode.Payment : PayMode.Refund,
                    PaymentUid = paymentUid,
                    PayReference = paymentReference,
                    PaymentCurrencySym = currencySym,
                    PaymentTaskId = taskId
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Queries a terminal transaction by taskId using Command.Pay with PayMode.State; the
        /// amounts are passed as given, may be null, and are not made absolute. It takes a
        /// TerminalDevice rather than a PrinterDevice.
        /// </summary>
        public async Task<PrintResponse> GetTerminalTransactionState(TerminalDevice device, string taskId, decimal? payedValue, decimal? tipValue = null, System.Threading.CancellationToken token = default)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    BeforeSale = true,
                    CommandType = Command.Pay,
                    PayMode = PayMode.State,
                    PaymentTaskId = taskId,
                    PayedValue = payedValue,
                    PaymentTipValue = tipValue
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Sends a Pay command in PayMode.Cancel. The amounts keep their sign as given and
        /// BeforeSale is not set; this is the only payment method that forwards an authorization
        /// code.
        /// </summary>
        public async Task<PrintResponse> DoCancelOnTerminal(PrinterDevice device, decimal payedValue, string paymentUid, string paymentReference = null, string currencySym = null, string taskId = null, string authCode = null, decimal? tipValue = null, System.Threading.CancellationToken token = default)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    CommandType = Command.Pay,
                    PayedValue = payedValue,
                    PaymentTipValue = tipValue,
                    PayMode = PayMode.Cancel,
                    PaymentUid = paymentUid,
                    PayReference = paymentReference,
                    PaymentCurrencySym = currencySym,
                    PaymentTaskId = taskId,
                    PaymentAuthCode = authCode
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Sends a Pay command in PayMode.Reserve, with amounts kept as given and no BeforeSale
        /// flag, mirroring the cancel method apart from the auth code.
        /// </summary>
        public async Task<PrintResponse> DoReserveOnTerminal(PrinterDevice device, decimal payedValue, string paymentUid, string paymentReference = null, string currencySym = null, string taskId = null, decimal? tipValue = null, System.Threading.CancellationToken token = default)
        {
            PrintResponse result = null;
            if (IsDeviceContactable(device))
            {
                CreateCommandArgs createCommandArgs = new()
                {
                    CommandType = Command.Pay,
                    PayedValue = payedValue,
                    PaymentTipValue = tipValue,
                    PayMode = PayMode.Reserve,
                    PaymentUid = paymentUid,
                    PayReference = paymentReference,
                    PaymentCurrencySym = currencySym,
                    PaymentTaskId = taskId
                };
                CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
                result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Requests the day report from the fiscal device; there are no parameters besides the
        /// command type.
        /// </summary>
        public async Task<PrintResponse> DoDayReport(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.DayReport
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Missing bounds get defaults: start date today at midnight, end date now, report numbers
		/// 0. IntervalReportStartEndIsDate is true only when both dates are given. For example,
		/// fromReport 5 and toReport 9 with no dates send numbers 5 and 9 with the flag false. Only
		/// fromDate given still leaves the flag false, although a start date is filled in.
		/// </summary>
		private async Task<PrintResponse> DoIntervalReport(PrinterDevice device, DateTime? fromDate, DateTime? toDate, int? fromReport, int? toReport, bool detailReport)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.FilteredReport,
					IntervalReportDetail = detailReport,
					IntervalReportEndDate = toDate ?? DateTime.Now,
					IntervalReportStartDate = fromDate ?? DateTime.Today,
					IntervalReportStartNo = fromReport ?? 0,
					IntervalReportEndNo = toReport ?? 0,
					IntervalReportStartEndIsDate = fromDate != null && toDate != null
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Issues the EkasaSend command with no further parameters.
		/// </summary>
		private async Task<PrintResponse> DoEkasaSend(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.EkasaSend
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Fills the interval fields exactly as DoIntervalReport does, with the same defaults and
		/// the same rule for the date flag, but sends Command.EkasaPapersSend.
		/// </summary>
		private async Task<PrintResponse> DoEkasaPapersSend(PrinterDevice device, DateTime? fromDate, DateTime? toDate, int? fromReport, int? toReport, bool detailReport)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.EkasaPapersSend,
					IntervalReportDetail = detailReport,
					IntervalReportEndDate = toDate ?? DateTime.Now,
					IntervalReportStartDate = fromDate ?? DateTime.Today,
					IntervalReportStartNo = fromReport ?? 0,
					IntervalReportEndNo = toReport ?? 0,
					IntervalReportStartEndIsDate = fromDate != null && toDate != null
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Reads the sales journal state from the device through Command.ReadSalesJournalState.
		/// </summary>
		public async Task<PrintResponse> DoZurnalState(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.ReadSalesJournalState
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Sends Command.ResetAlarm to the device.
		/// </summary>
		public async Task<PrintResponse> DoConfirmAlaram(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.ResetAlarm
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Requests the X report from the fiscal device, with only the command type set.
		/// </summary>
		public async Task<PrintResponse> DoXReport(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.XReport
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Opening the drawer goes through the same command path as the reports, so it also needs a
		/// contactable device.
		/// </summary>
		public async Task<PrintResponse> OpenCashDrawer(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.CashDrawerOpen
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Sends Command.CopyOriginalDocumentation; it does not name which document is copied.
		/// </summary>
		private async Task<PrintResponse> DoPrintCopyBill(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.CopyOriginalDocumentation
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		public async Task<PrintResponse> DoCashIn(decimal cashTransfer, string reason, CallKindType kindType, PrinterDevice device)
		{
			// Maps kindType through GetCashInOutPaymentType to an enum value and sends the XmlTag
			// of its XmlTagAttribute as the transfer type. A fallback attribute ("hotovost", 9999)
			// is handed to GetAttribute, then the call is delegated to the string overload.
			return await DoCashIn(cashTransfer, reason, Tools.EnumService.GetAttribute<Sarah.XmlTagAttribute>(GetCashInOutPaymentType(kindType), new Sarah.XmlTagAttribute("hotovost", 9999)).XmlTag, device);
		}

		/// <summary>
		/// Builds a CashEntering command from the amount, reason and transfer type string and sends
		/// it.
		/// </summary>
		private async Task<PrintResponse> DoCashIn(decimal cashTransfer, string reason, string transferType, PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.CashEntering,
					CashTransferReason = reason,
					CashTransferType = transferType,
					CashTransfer = cashTransfer
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Mirror of the private DoCashIn, using Command.CashWithdraw instead of CashEntering.
		/// </summary>
		private async Task<PrintResponse> DoCashOut(decimal cashTransfer, string reason, string transferType, PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.CashWithdraw,
					CashTransferReason = reason,
					CashTransferType = transferType,
					CashTransfer = cashTransfer
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Same transfer-type lookup and fallback attribute as the public DoCashIn, delegating to
		/// the private DoCashOut.
		/// </summary>
		public async Task<PrintResponse> DoCashOut(decimal cashTransfer, string reason, CallKindType kindType, PrinterDevice device)
		{
			return await DoCashOut(cashTransfer, reason, Tools.EnumService.GetAttribute<Sarah.XmlTagAttribute>(GetCashInOutPaymentType(kindType), new Sarah.XmlTagAttribute("hotovost", 9999)).XmlTag, device);
		}


		/// <summary>
		/// Unlike the other command methods here, this passes true as the second argument to
		/// SendBillToDevice.
		/// </summary>
		public async Task<PrintResponse> CheckState(PrinterDevice device)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device))
			{
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.CheckDeviceState
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, true, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill, true).ConfigureAwait(false);
			}
			return result;
		}

		/// <summary>
		/// Needs both a contactable device and a non-null paper. The bill is built inside the
		/// language switcher scope, and the scope is disposed before sending. notSentFunc and
		/// overrideDevice are forwarded to the send call and to TransformFinPaper.
		/// </summary>
		public async Task<PrintResponse> SendFinPaperToDevice(ArtReceipt paper, PrinterDevice device, ArtUser sender, Action<string, TraceEventType, string> notSentFunc = null, bool overrideDevice = false, System.Threading.CancellationToken token = default)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null)
			{
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					bill = await TransformFinPaper(paper, device, sender, overrideDevice).ConfigureAwait(false);
				}
				CallSendBill callSendBill = new(bill, paper?.RecType, paper?.RecId, device);
				result = await SendBillToDevice(callSendBill, notSentFunc).ConfigureAwait(false);
			}

			return result;
		}

		/// <summary>
		/// Builds a copy of the receipt through a TransformFinPaper overload with extra true flags,
		/// and sends it without a not-sent callback.
		/// </summary>
		private async Task<PrintResponse> SendFinPaperCopyToDevice(ArtReceipt paper, PrinterDevice device, ArtUser sender)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null)
			{
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					bill = await TransformFinPaper(paper, device, true, sender, true, true).ConfigureAwait(false);
				}
				CallSendBill callSendBill = new(bill, paper?.RecType, paper?.RecId, device);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}

			return result;
		}

		/// <summary>
		/// Same flow as SendFinPaperToDevice, but the bill comes from TransformFinPaperPostpone and
		/// overrideDevice is not offered.
		/// </summary>
		private async Task<PrintResponse> SendFinPaperPostponeToDevice(ArtReceipt paper, PrinterDevice device, ArtUser sender, Action<string, TraceEventType, string> notSentFunc)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null)
			{
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					bill = await TransformFinPaperPostpone(paper, device, sender).ConfigureAwait(false);
				}
				CallSendBill callSendBill = new(bill, paper?.RecType, paper?.RecId, device);
				result = await SendBillToDevice(callSendBill, notSentFunc).ConfigureAwait(false);
			}

			return result;
		}
		/// <summary>
		/// Rather than re-rendering the receipt, this sends an EkasaCopy command that identifies
		/// the original by date and number. The date is SuppliedDate, falling back to CreateDate
		/// when that is null, and the number is SpecSym. TransformCommandB returns a Bill that is
		/// wrapped with the paper's RecType and RecId.
		/// </summary>
		public async Task<PrintResponse> SendFinPaperCopyMFToDevice(ArtReceipt paper, PrinterDevice device, System.Threading.CancellationToken token = default)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null)
			{
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					CreateCommandArgs createCommandArgs = new()
					{
						CommandType = Command.EkasaCopy,
						CopyPaperDate = paper.SuppliedDate ?? paper.CreateDate,
						CopyPaperNo = paper.SpecSym
					};
					bill = await TransformCommandB(createCommandArgs, device.Code, true).ConfigureAwait(false);
				}
				CallSendBill callSendBill = new(bill, paper?.RecType, paper?.RecId, device);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}

			return result;
		}

		/// <summary>
		/// Returns null without sending when records is null or empty, as well as when the device
		/// or paper check fails.
		/// </summary>
		public async Task<PrintResponse> SendMktPaperToDevice(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser senderP, Action<string, TraceEventType, string> notSentFunc, string groupOrder = null, string titleNote = null)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null && records != null && records.Count > 0)
			{
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					bill = await TransformMktPaper(paper, records, device, senderP, groupOrder, titleNote).ConfigureAwait(false);
				}
				CallSendBill callSendBill = new(bill, paper?.RecType, paper?.RecId, device);
				result = await SendBillToDevice(callSendBill, notSentFunc).ConfigureAwait(false);
			}

			return result;
		}

		public async Task<PrintResponse> SendOrderToDevice(ArtOrder paper, List<ArtOrderRecordItem> records, PrinterDevice device, ArtUser senderP, Action<string, TraceEventType, string> notSentFunc, IArtemisDataProvider dataContext = null)
		{
			// Chooses the delivery path when the paper is at a delivery table and the table path
			// otherwise. Both paths use paper.AllPaperPosVisibleRecords sorted by ItemNo, then
			// RecId, so paper must not be null here.
			PrintResponse result = await ((!paper.IsPaperAtDeliveryTable()) ? SendTableOrderToDevice(paper, paper.AllPaperPosVisibleRecords.OrderBy((ArtOrderRecordItem x) => x.ItemNo).ThenBy((ArtOrderRecordItem x) => x.RecId).ToList(), device, null) : SendDeliveryOrderToDevice(paper, paper.AllPaperPosVisibleRecords.OrderBy((ArtOrderRecordItem x) => x.ItemNo).ThenBy((ArtOrderRecordItem x) => x.RecId).ToList(), device, null, null, null)).ConfigureAwait(false);
			// The caller always gets a response object. An empty message is replaced with the
			// localized "sent" text formatted with the device name.
			if (result == null)
			{
				result = new PrintResponse();
			}
			if (result.MessageIsEmpty())
			{
				result.SetMessage(string.Format(GetResourceText("POSServicesOrderWasSentToDevice"), device.Name));
			}
			return result;
		}

		/// <summary>
		/// Unpacks the display arguments into SendTableOrderInfoToDevice, then applies the same
		/// null-to-empty response and default message rule as SendOrderToDevice.
		/// </summary>
		public async Task<PrintResponse> SendReceiptInfoToDevice(CustomerDisplayFromSaleArgs paperArgs, PrinterDevice device, ArtUser senderP = null)
		{
			PrintResponse result = await SendTableOrderInfoToDevice(paperArgs.Order, paperArgs.Records, device, paperArgs.DisplayOperation, senderP, paperArgs.Payments);
			if (result == null)
			{
				result = new PrintResponse();
			}
			if (result.MessageIsEmpty())
			{
				result.SetMessage(string.Format(GetResourceText("POSServicesOrderWasSentToDevice"), device.Name));
			}
			return result;
		}

		/// <summary>
		/// Builds the receipt as a bill using the ECR paper output settings, then embeds it as
		/// DisplayBill in a DisplayReceiptInformation command, so the device gets the bill inside a
		/// command rather than as a document.
		/// </summary>
		private async Task<PrintResponse> SendTableOrderInfoToDevice(IPaperHeader paper, List<IPaperItem> records, PrinterDevice device, DisplayReceiptOperation? displayOperation, ArtUser sender = null, List<IPaperPayment> paymentsInput = null)
		{
			PrintResponse result = null;
			if (IsDeviceContactable(device) && paper != null)
			{
				CallKindType outputKindType = CallKindType.OutputFiskalEcrPaper;
				OutputSettingsRes outputSettings = await GetDeviceOutputParameters(outputKindType, device).ConfigureAwait(false);
				// Two fallbacks: if the stored settings are null, defaults are built from the
				// localized ECR default text; if that also yields null, defaults are built from an
				// empty string, so parameters is never null past this point.
				StringParameterList parameters = outputSettings.Settings ?? GetDefaultOutputParameters(GetResourceText("POSCashEmbeddedEcrPaperDefault"));
				if (parameters == null)
				{
					parameters = GetDefaultOutputParameters(string.Empty);
				}
				POSOnlineDeviceSettings deviceSettings = GetDeviceSettings(parameters, outputKindType);
				// FillSettings runs before the short-name flag is set, so that flag only affects
				// the bill transformation below.
				string title = deviceSettings.FillSettings(sender, device, outputSettings.Title);
				deviceSettings.LoadPaperRecordsGoodsShortNames = true;
				// Display updates run with answer false. The same value is passed to
				// TransformToBill, stored on the command and given to TransformCommand, whereas
				// the other command methods pass true there.
				bool answer = false;
				Sarah.Bill bill;
				using (new DalretixDefaultLanguageSwitcher())
				{
					bill = await TransformToBill(paper, records, null, title, answer, deviceSettings, null, paymentsInput).ConfigureAwait(false);
				}
				CreateCommandArgs createCommandArgs = new()
				{
					CommandType = Command.DisplayReceiptInformation,
					Answer = answer,
					DisplayOperation = GetDisplayOperation(displayOperation),
					DisplayBill = bill
				};
				CallSendBill callSendBill = await TransformCommand(createCommandArgs, device.Code, answer, device).ConfigureAwait(false);
				result = await SendBillToDevice(callSendBill).ConfigureAwait(false);
			}
			return result;
		}
	}
}
