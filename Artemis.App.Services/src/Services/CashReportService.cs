/*
 * Creates and loads cash desk records for a point of sale: shift summary report headers, cash in
 * and out payments, invoice payments, and per-report summaries built from stored statistics. Each
 * create method builds a domain object, takes a paper number from the paper number generator,
 * optionally sends the payment to a fiscal device through a POSCashEmbedded built for that call,
 * and saves through the data provider. It then fires a sync notification without waiting for it.
 * Report loading picks a statistics source by report type, then BuildReportResult groups the rows
 * and resolves accounts, payment kinds and users concurrently. LoadReportsRowSummary reuses
 * BuildReportResult once per report guid to total each report.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Legislatives;
using Artemis.Legislatives.SK;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using AsyncAwaitBestPractices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Sarah;
using Sarah.Comm.Http;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Tools;

namespace Artemis.App.Services.Services;

class CashReportService : ICashReportService
{
    /// <summary>
    /// Data provider used for every read and write here; it is also handed to each POSCashEmbedded
    /// built by GetCashEmbedded.
    /// </summary>
    readonly IArtemisDataProvider _dbFactory;
    readonly IPersonService _personService;
    /// <summary>
    /// Kept to resolve the localizer and the analytics service, and passed into each
    /// POSCashEmbedded.
    /// </summary>
    readonly IServiceProvider _serviceProvider;
    readonly ShowMessageService _messageService;
    readonly INotifyService _notifyService;
    /// <summary>
    /// Not injected directly; it is resolved from the service provider in the constructor.
    /// </summary>
    IStringLocalizer<ArtemisLang> _localizer;
    /// <summary>
    /// Supplies both PaperNo and PaperNoInt for report headers and payments; it is called after
    /// device checks pass, so a payment rejected by a device takes no number.
    /// </summary>
    IPaperNoServiceGenerator _paperNoGenerator;
    /// <summary>
    /// Receives audit entries for new report headers and cash in or out payments; invoice payments
    /// are not audited here.
    /// </summary>
    readonly IAuditService _audit;

    public CashReportService(
        IServiceProvider serviceProvider,
        IArtemisDataProvider dbFactory,
        IPersonService personService,
        INotifyService notifyService,
        ShowMessageService messageService,
        IPaperNoServiceGenerator paperNoGenerator,
        IAuditService audit)
    {
        _audit = audit;
        _dbFactory = dbFactory;
        _serviceProvider = serviceProvider;
        _personService = personService;
        _messageService = messageService;
        _notifyService = notifyService;
        _paperNoGenerator = paperNoGenerator;
        // GetRequiredService throws when no localizer is registered, so a missing registration
        // fails construction instead of the first text lookup.
        _localizer = serviceProvider.GetRequiredService<IStringLocalizer<ArtemisLang>>();
    }

    /// <summary>
    /// Opens a shift summary report header for one user or for all users, numbers it, saves it,
    /// audits it and notifies sync.
    /// </summary>
    public async Task<UserReportResult> CreateUserReport(
        CreateUserReportArgs args,
        CancellationToken token = default)
    {
        var now = DateTime.Now;
        // An explicit user always puts the report in ForUser mode; the device statistics below are
        // read only when no user was given.
        var forUser = args.User != null ? new PaperAdminInformation(args.User) : null;
        if (forUser == null)
        {
            // Without a user, the current statistics of the selected device decide: when exactly
            // one distinct user guid appears in the day's user values, the report is assigned to
            // that user. Guids compare case-insensitively, so rows for "A", "a" and "B" form two
            // groups and the report stays in All mode.
            var reportDevice = args.SelectedDevice;
            var loadedReport = await _dbFactory.GetCurrentReportsStats(reportDevice, null, token)
                .ConfigureAwait(false);
            // A null statistics result becomes an empty list, which leaves no users and keeps the
            // report in All mode.
            var currentDayReport = loadedReport?.DayReports ?? [];
            var usedUsers = currentDayReport
                .SelectMany(r => r.UserValues.Values)
                .Where(u => u?.User != null && !string.IsNullOrWhiteSpace(u.User.Guid))
                .GroupBy(u => u.User.Guid, StringComparer.OrdinalIgnoreCase)
                .ToList();
            // Any group in usedUsers holds only rows with a non-null user, so First().User is
            // never null here.
            if (usedUsers.Count == 1)
                forUser = usedUsers[0].First().User;
        }
        // The same timestamp is used for create, update and PapersTo; PaperNo starts empty and is
        // filled once the generator returns.
        var report = new CashReportHeader
        {
            Admin = new PaperAdminInformation(args.Creator),
            ForUser = forUser,
            ForUserMode = forUser != null ? ArtCashReportUserReportType.ForUser : ArtCashReportUserReportType.All,
            CreateDate = now,
            UpdateDate = now,
            Guid = GuidService.NewGuidToString(),
            State = ArtCashReportHeaderState.Opened,
            SystemType = ArtCashReportHeaderSystemType.AfterWorkingDayEnd,
            Text = GetResourceText("POSCashRegisterActionsShowedWorkShiftReportSummaryTitle"),
            PapersTo = now,
            PaperNo = string.Empty,
        };
        // A fixed paper kind whose counter settings use the Day period type; its number comes from
        // the same generator that numbers payments.
        var kind = new PaperKind
        {
            Guid = "e262aeb4-605e-40db-afd5-e129b9bfff95",
            Mask = "P1-<c>",
            CounterSettings = new KindCounterSettings
            {
                PeriodType = (int)CallKindCounterPeriodType.Day,
            },
        };
        // The number is requested for the report's CreateDate, so it falls in the counter period
        // of that moment.
        var paperNoResult = await _paperNoGenerator.GetPaperNo(kind, report.CreateDate,
            true, token).ConfigureAwait(false);
        // Both the text and the integer form of the number are copied, because other code reads
        // PaperNoInt separately.
        report.PaperNo = paperNoResult.PaperNo;
        report.PaperNoInt = paperNoResult.PaperNoInt;
        // The ArtCashReportHeader built from the header is the object that is saved, audited,
        // notified and returned.
        var artReport = new ArtCashReportHeader(report);
        await _dbFactory.SaveCashReport(
            args,
            artReport,
            token)
            .ConfigureAwait(false);
        // The audit entry uses the header guid and number, with the localized summary title as its
        // text.
        await _audit.Write("cash.report", RecordType.CashReport, artReport.Guid,
                artReport.PaperNo, null, report.Text).ConfigureAwait(false);

        // NotifyToSync returns a completed task at once, so this await does not wait for delivery.
        await NotifyToSync(artReport, MessageTypeEnum.Save)
            .ConfigureAwait(false);
        return new UserReportResult(artReport, true);
    }

    /// <summary>
    /// Records money put into or taken out of the cash desk, optionally sending it to a fiscal
    /// device first; any device failure throws before numbering and saving.
    /// </summary>
    public async Task<CashInOutResult> CreateCashInOut(CashInOutCreatArgs args,
        CancellationToken token = default)
    {
        // Every payment is created in the PaymentCreatedInPOS state; when that state cannot be
        // loaded, the method throws a localized MessageException before building anything.
        var state = await _dbFactory.GetPaymentStateType(CallStateIntPaymentType.PaymentCreatedInPOS, token)
            .ConfigureAwait(false);
        if (state == null)
            throw new MessageException(
                GetResourceText("POSServiceNoPayedPaymentState"),
                new Exception("Payed paymet state is not set or does not exist."));

        // One timestamp serves CreateDate, RequestDate and UpdateDate; RequestDate may later be
        // replaced by the device's bill time.
        var tmpDate = DateTime.Now;
        var payment = new Payment
        {
            CloseDate = null,
            CreateDate = tmpDate,
            RequestDate = tmpDate,
            UpdateDate = tmpDate,
            AccountKind = new OrderKindInfo(args.CashDesk),
            PaymentKind = new OrderKindInfo(args.Payment, args.CashDesk),
            PaperCurrency = new OrderCurrencyInfo(args.Currency),
            FiskalInfo = new PaperDeviceReference(args.Device),
            Guid = GuidService.NewGuidToString(),
            RefundPayment = args.RefundPayment,
            PaymentState = new OrderStateInfo(state),
        };
        // Tracks whether the text was generated; a reason typed by the user is kept as entered and
        // never gets the income or expense prefix.
        bool usePayedText = true;
        if (!string.IsNullOrWhiteSpace(args.Reason))
        {
            payment.Text = args.Reason;
            usePayedText = false;
        }
        else
        {
            // Without a reason, the payment kind's AutoText is used with every "@" removed, else
            // the kind's Name; for example an AutoText of "@Deposit" gives "Deposit".
            payment.Text = !string.IsNullOrWhiteSpace(args.Payment.AutoText) ?
                args.Payment.AutoText.Replace("@", "") :
                args.Payment.Name;
        }
        payment.PayedValue = args.Price;
        // The admin is the user passed in, else the current person, else it stays unset.
        if (args.User != null)
        {
            payment.Admin = new PaperAdminInformation(args.User);
        }
        else if (_personService.Person != null)
        {
            payment.Admin = new PaperAdminInformation(_personService.Person);
        }
        decimal? tmpPriceCourse;
        decimal? tmpCourse;
        decimal? tmpQuantity;
        tmpPriceCourse = null;
        tmpCourse = null;
        tmpQuantity = null;
        // For a foreign currency the quantity comes from the currency; tmpPriceCourse and
        // tmpCourse stay null here, so the device amount below falls back to PayedValue.
        if (!args.Currency.Domestic)
        {
            tmpQuantity = args.Currency.Quantity;
            payment.PriceCourse = tmpPriceCourse;
            payment.Quantity = tmpQuantity;
            payment.PaperCurrency.Course = tmpCourse;
        }
        // Item type is assigned only when the payment kind's own system type is neither 36 nor 37:
        // income gets 36 and expense gets 37. Generated text then gets the matching localized
        // label, for example "<income label>: Deposit".
        if (payment.PaymentKind.SystemType != 36 &&
            payment.PaymentKind.SystemType != 37)
        {
            payment.ItemType = args.IsIncome ?
                36 :
                37;
            if (usePayedText)
                switch (payment.ItemType)
                {
                    case 36:
                        payment.Text = $"{GetResourceText("CashDeskReceipientPayments")}: {payment.Text}";
                        break;
                    case 37:
                        payment.Text = $"{GetResourceText("CashDeskExpensePayments")}: {payment.Text}";
                        break;
                }
        }
        // Sending to the device needs the Slovak legislative, an active eKasa,
        // CashInOutSendToPortal switched on, and a device that is not MF-disabled;
        // SkipSendToDevice cancels sending regardless of these.
        bool hasLegData = false;
        if (args.GlobalSettings.IsSlovakLegislative())
        {
            hasLegData = (args.GlobalSettings.VatSettings?.EkasaSettings?.IsEKasaActive == true &&
                args.GlobalSettings.VatSettings?.EkasaSettings?.CashInOutSendToPortal == true &&
                !args.Device.IsMFDisable());
        }
        if (args.SkipSendToDevice)
        {
            hasLegData = false;
        }
        if (hasLegData)
        {
            // The device text is the reason when one is given. Otherwise it is the payment text,
            // prefixed with the income or expense label unless it already starts with "<label>:",
            // so a text already prefixed above is not doubled.
            var tmp = args.Reason;
            if (string.IsNullOrWhiteSpace(tmp) &&
                !string.IsNullOrWhiteSpace(payment.Text))
            {
                if (!payment.Text.StartsWith(
                    $"{(args.IsIncome ? GetResourceText("CashDeskReceipientPayments") : GetResourceText("CashDeskExpensePayments"))}:"))
                    tmp = $"{(args.IsIncome ? GetResourceText("CashDeskReceipientPayments") : GetResourceText("CashDeskExpensePayments"))}: {payment.Text}";
                else
                    tmp = payment.Text;
            }
            // A new POSCashEmbedded is built for each call, carrying the settings passed with this
            // request.
            var cashEmbedded = this.GetCashEmbedded(args.GlobalSettings, args.ApplicationSettings);
            POSCashEmbedded.PrintResponse? bill;
            // Expense goes through DoCashOut and income through DoCashIn, with the same amount,
            // text, kind system type and device.
            if (!args.IsIncome)
                bill = await cashEmbedded.DoCashOut(tmpPriceCourse ?? payment.PayedValue.GetValueOrDefault(),
                    tmp,
                    (CallKindType)args.Payment.SystemType,
                    args.Device)
                    .ConfigureAwait(false);
            else
                bill = await cashEmbedded.DoCashIn(tmpPriceCourse ?? payment.PayedValue.GetValueOrDefault(),
                    tmp,
                    (CallKindType)args.Payment.SystemType,
                    args.Device)
                    .ConfigureAwait(false);
            EKasaData? ekasaData;
            if (bill != null)
            {
                var msgType = bill.MessageType;
                string? msg = bill.Message;
                ekasaData = null;
                Action<Payment>? onUpdateLegData = null;
                // When eKasa is active, its error can override the bill's result. TraceEventType
                // values grow as severity falls (Critical 1, Error 2, Warning 4, Information 8,
                // Verbose 16), and a missing ErrorType counts as Verbose. Example: a bill at
                // Information (8) with an eKasa ErrorType of 2 ends at Error, with the eKasa
                // message.
                if (args.GlobalSettings.IsSlovakLegislative() &&
                    args.GlobalSettings.VatSettings?.EkasaSettings?.IsEKasaActive == true)
                {
                    ekasaData = bill.EKasaData;
                    if (!(string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage)))
                        if (string.IsNullOrWhiteSpace(msg) ||
                            (int)msgType > (ekasaData.ErrorType ?? (int)TraceEventType.Verbose))
                        {
                            if (!string.IsNullOrWhiteSpace(ekasaData.ErrorMessage))
                            {
                                msg = ekasaData.ErrorMessage;
                            }
                            if ((int)msgType > (ekasaData.ErrorType ?? (int)TraceEventType.Verbose))
                            {
                                msgType = (TraceEventType)(ekasaData.ErrorType ?? (int)TraceEventType.Verbose);
                            }
                        }
                    if (ekasaData != null && ekasaData == null &&
                        (int)msgType >= (int)TraceEventType.Information)
                    {
                        throw new MessageException(
                            GetResourceText("POSServiceEKasaResponseIsNull"),
                            TraceEventType.Error, false, bill.GetAnswerToLog());
                    }
                    // Copying UID, OKP, paragon number and paragon date into the payment is
                    // deferred, so it runs only after the severity checks below have passed;
                    // missing legislative containers are created first.
                    onUpdateLegData = new Action<Payment>((payment) =>
                    {
                        if (ekasaData != null)
                        {
                            if (ekasaData == null)
                            {
                                throw new MessageException(
                                    GetResourceText("POSServiceEKasaResponseIsNull"),
                                    TraceEventType.Error, false, bill.GetAnswerToLog());
                            }
                            if (payment.LegislativeData == null)
                                payment.LegislativeData = new PaymentLegislativeData();
                            if (payment.LegislativeData.EkasaData == null)
                                payment.LegislativeData.EkasaData = new PaymentEkasaData();
                            payment.LegislativeData.EkasaData.UID = ekasaData.UID;
                            payment.LegislativeData.EkasaData.OKP = ekasaData.OKP;
                            payment.LegislativeData.EkasaData.ParagonNo = ekasaData.cisloParagon;
                            payment.LegislativeData.EkasaData.ParagonDate = ekasaData.datumParagon;
                        }
                    });
                }
                // Error or Critical from the device throws here, before a paper number is taken or
                // anything is saved; the exception is logged internally as a warning.
                if ((int)msgType < (int)TraceEventType.Warning)
                    throw new MessageException(
                        msg,
                        msgType,
                        false,
                        bill.GetAnswerToLog())
                    {
                        InternalLogEventType = TraceEventType.Warning
                    };
                // A warning is also treated as failure when it has a message and the device is not
                // ready, returned no bill number and no eKasa data, meaning nothing was recorded
                // on the device.
                if (msgType == TraceEventType.Warning &&
                    !string.IsNullOrWhiteSpace(msg) &&
                    !bill.DeviceIsReady &&
                    !bill.BillNo.HasValue &&
                    bill.EKasaData == null)
                    throw new MessageException(
                        msg,
                        TraceEventType.Warning,
                        false,
                        bill.GetAnswerToLog())
                    {
                        InternalLogEventType = TraceEventType.Warning
                    };
                // Any other warning with a message is shown to the user without stopping the
                // payment.
                if (msgType == TraceEventType.Warning &&
                    !string.IsNullOrWhiteSpace(msg))
                    _messageService.ShowMessage(msg, TraceEventType.Warning, true);
                // The device's bill time replaces RequestDate when present, and the bill number
                // becomes SpecSym.
                payment.RequestDate = bill.Time ?? payment.RequestDate;
                payment.SpecSym = Tools.ObjectExtensions.ToStringOrEmpty(bill.BillNo);
                if (onUpdateLegData != null)
                    onUpdateLegData(payment);
            }
        }

        // Numbered by the payment kind itself, for the payment's CreateDate.
        var result = await _paperNoGenerator.GetPaperNo(args.Payment, payment.CreateDate,
            true, token)
            .ConfigureAwait(false);
        payment.PaperNo = result.PaperNo;
        payment.PaperNoInt = result.PaperNoInt;

        // For a payment sent to the device, SpecSym falls back to PaperNoInt when the bill number
        // is blank or not an integer.
        if (hasLegData)
        {
            if (string.IsNullOrWhiteSpace(payment.SpecSym) ||
                payment.SpecSym.ToInt() == null)
            {
                payment.SpecSym = payment.PaperNoInt.ToStringOrEmpty();
            }
        }

        // Save, audit and notification all use the same ArtPayment built from the completed
        // payment.
        var artPayment = new ArtPayment(payment);
        await _dbFactory.SaveIncomeOutcomePayment(artPayment, true, token)
            .ConfigureAwait(false);
        // The audit records the amount as a number, plus the direction, text, paper number and
        // amount as data.
        await _audit.Write("cash.inout", RecordType.CashPayment, payment.Guid,
            payment.PaperNo, null,
            AuditValues.Number(payment.PayedValue),
            AuditValues.Data(("isIncome", args.IsIncome), ("paymentKind", payment.Text),
                ("paymentNo", payment.PaperNo), ("amount", payment.PayedValue)))
            .ConfigureAwait(false);

        await NotifyToSync(artPayment, MessageTypeEnum.Save)
            .ConfigureAwait(false);
        // The second result argument is true exactly when nothing was sent to a device.
        return new CashInOutResult(artPayment, !hasLegData);
    }

    /// <summary>
    /// Records a payment against an invoice number. It may charge a card terminal first, then send
    /// the payment to the fiscal device; a device failure after a successful card charge is saved
    /// before it is thrown.
    /// </summary>
    public async Task<CashInOutResult> CreateInvoicePayment(InvoicePaymentCreateArgs args,
        CancellationToken token = default)
    {
        // The invoice number must be non-blank and the price non-zero; both checks run before any
        // data access.
        if (string.IsNullOrWhiteSpace(args.InvoiceNo))
            throw new MessageException(GetResourceText("InvoicePaymentCreateInvoiceNoRequiredError"));
        if (args.Price == default)
            throw new MessageException(GetResourceText("InvoicePaymentCreatePriceRequiredError"));
        var state = await _dbFactory.GetPaymentStateType(CallStateIntPaymentType.PaymentCreatedInPOS, token)
            .ConfigureAwait(false);
        if (state == null)
            throw new MessageException(
                GetResourceText("POSServiceNoPayedPaymentState"),
                new Exception("Payed paymet state is not set or does not exist."));

        var tmpDate = DateTime.Now;
        // ItemSysType starts at 2 and becomes 3 only after a successful device send;
        // BuildReportResult puts the invoice label on item types 2, 3 and 4. The trimmed invoice
        // number is the payment text.
        var payment = new Payment
        {
            CloseDate = null,
            CreateDate = tmpDate,
            RequestDate = tmpDate,
            UpdateDate = tmpDate,
            AccountKind = new OrderKindInfo(args.CashDesk),
            PaymentKind = new OrderKindInfo(args.Payment, args.CashDesk),
            PaperCurrency = new OrderCurrencyInfo(args.Currency),
            FiskalInfo = new PaperDeviceReference(args.Device),
            Guid = GuidService.NewGuidToString(),
            PaymentState = new OrderStateInfo(state),
            Dph = 0,
            Tax = 0,
            ItemSysType = 2,
            Text = args.InvoiceNo.Trim(),
            PayedValue = args.Price,
        };
        // The admin is the user passed in, else the current person, else it stays unset.
        if (args.User != null)
        {
            payment.Admin = new PaperAdminInformation(args.User);
        }
        else if (_personService.Person != null)
        {
            payment.Admin = new PaperAdminInformation(_personService.Person);
        }
        // Paragon data is used only when SendAsParagon is set and both the number and the date are
        // given. The number must pass EkasaParagonNumber.IsValid and the date must not be in the
        // future.
        if (args.SendAsParagon &&
            !string.IsNullOrWhiteSpace(args.ParagonNo) &&
            args.ParagonDate != null)
        {
            if (!EkasaParagonNumber.IsValid(args.ParagonNo))
                throw new MessageException(GetResourceText("EkasaParagonNoMustBeNumber"));
            if (args.ParagonDate > DateTime.Now)
                throw new MessageException(GetResourceText("POSCreateFinPaperParagonDateIsFuture"));
            // With paragon number checking switched on, a number already used on the same calendar
            // day makes NotExistParagonNo return false, and that rejects the payment.
            if (args.GlobalSettings.VatSettings?.EkasaSettings?.EnableCheckParagonNumber == true &&
                await _dbFactory.NotExistParagonNo(args.ParagonDate.Value.Date, args.ParagonNo.Trim(), token)
                    .ConfigureAwait(false) == false)
                throw new MessageException(GetResourceText("POSCreateFinPaperEkasaParagonExistInDay"));
            if (payment.LegislativeData == null)
                payment.LegislativeData = new PaymentLegislativeData();
            if (payment.LegislativeData.EkasaData == null)
                payment.LegislativeData.EkasaData = new PaymentEkasaData();
            payment.LegislativeData.EkasaData.ParagonNo = args.ParagonNo.Trim();
            payment.LegislativeData.EkasaData.ParagonDate = args.ParagonDate;
        }

        // Built before the terminal branch because both the terminal payment and the device send
        // use it.
        Artemis.Services.POSCashEmbedded cashEmbedded = this.GetCashEmbedded(args.GlobalSettings, args.ApplicationSettings);
        // The terminal path runs only when a terminal device is given and the payment kind is a
        // terminal payment; otherwise the payment goes straight to numbering.
        if (args.TerminalDevice != null && args.Payment.IsTerminalPayment())
        // termialDevice paying..                
        {
            var terminalDevice = args.TerminalDevice;
            PayData? tryTerminalResult;
            POSCashEmbedded.PrintResponse? bill;
            // The wait window's cancel action cancels the active job on the terminal. The finally
            // block disposes the window even when the terminal call throws.
            var waitTerminalWindow = await TerminalWaitMessage.ShowAsync(_messageService,
                terminalDevice, GetResourceText, () => cashEmbedded.CancelActiveJobOnDevice(terminalDevice), _serviceProvider.GetService<IAnalyticsService>()).ConfigureAwait(false);
            try
            {
                // Task.Run moves the terminal call off the caller's thread; each attempt gets a
                // fresh guid, and the invoice number and currency symbol are passed with the
                // price.
                bill = await Task.Run(() => cashEmbedded.DoPayOnTerminal(terminalDevice,
                args.Price, null, args.InvoiceNo, args.Currency.UniversalSym,
                GuidService.NewGuidToString(),
                null,
                token))
                    .ConfigureAwait(false);
            }
            finally
            {
                if (waitTerminalWindow != null)
                    await waitTerminalWindow.DisposeAsync();
            }
            // Severity starts from the bill's MessageType, or Information when there is no bill,
            // and the PayData ErrorType replaces it when it is more severe (numerically lower).
            tryTerminalResult = bill?.PayData;
            var msgType = bill?.MessageType ?? TraceEventType.Information;
            if (tryTerminalResult != null && tryTerminalResult.ErrorType < msgType)
                msgType = tryTerminalResult.ErrorType;
            // Fails when the terminal returned no PayData, or returned PairedPayment at Error or
            // Critical severity. The message falls back to the check-device text when neither an
            // error message nor a bill message exists.
            if (tryTerminalResult == null || ((int)msgType < (int)TraceEventType.Warning && tryTerminalResult.odpoved.InList(PayResult.PairedPayment)))
            {
                throw new MessageException(GetResourceText("OrderPayPaymetTerminalError") + " \r\n " +
                    (string.IsNullOrWhiteSpace(tryTerminalResult?.ErrorMessage ?? bill?.Message) ?
                     GetResourceText("OrderPayPaymetTerminalErrorCheckDevice") :
                     tryTerminalResult?.ErrorMessage ?? bill?.Message),
                    TraceEventType.Error,
                    true,
                    bill?.GetAnswerToLog(),
                    tryTerminalResult != null ? PayData.Get(tryTerminalResult).ToString() : "PayData: null")
                {
                    InternalLogEventType = TraceEventType.Warning
                };
            }
            else if (tryTerminalResult.odpoved != PayResult.PairedPayment)
            {
                // Any terminal answer other than PairedPayment is a denial: CardDenied adds the
                // error title and any other answer adds the check-device hint. The detail is the
                // first of ErrorMessage, the bill message or the terminal text that is present.
                var msg = tryTerminalResult!.odpoved switch
                {
                    PayResult.CardDenied =>
                        $"{GetResourceText("OrderPayPaymetTerminalError")} \r\n {GetResourceText("OrderPayPaymetTerminalErrorTitle")} {tryTerminalResult?.ErrorMessage ?? bill?.Message ?? tryTerminalResult?.text}",
                    _ => $"{GetResourceText("OrderPayPaymetTerminalError")} \r\n {GetResourceText("OrderPayPaymetTerminalErrorCheckDevice")} {tryTerminalResult?.ErrorMessage ?? bill?.Message ?? tryTerminalResult?.text}"
                };
                throw new OrderService.PaymentDeniedException(msg, TraceEventType.Error,
                        true,
                        bill?.GetAnswerToLog(),
                        tryTerminalResult != null ? PayData.Get(tryTerminalResult).ToString() : "PayData: null")
                {
                    InternalLogEventType = TraceEventType.Warning
                };
            }

            // Reached only for PairedPayment at Warning severity or milder; the terminal reference
            // and card data are stored on the payment.
            payment.TerminalInfo = new TerminalDeviceInfo(args.TerminalDevice);

            payment.TerminalData = new TerminalPaymentData()
            {
                AuthCode = tryTerminalResult.autorizacny_kod,
                CardExpiration = tryTerminalResult.karta_exp,
                CardNumber = tryTerminalResult.karta_cislo,
                CardSign = tryTerminalResult.karta_znacka,
                Date = tryTerminalResult?.dat_vykonane,
                Reference = tryTerminalResult.referencia,
                SeqCode = tryTerminalResult.sekvencny_kod,
                TaskId = tryTerminalResult.taskid,
                Terminal = tryTerminalResult.terminal,
                UID = tryTerminalResult.uid
            };
            // The after-text is built from the terminal result, using the total price mask from
            // the global settings when one exists.
            payment.AfterText = TerminalPaymentAfterText.Create(tryTerminalResult, GetResourceText,
                args.GlobalSettings?.ValueMask?.GetTotalPriceDphMask());
        }
        // Numbering happens only after a terminal charge succeeded, so a failed or denied card
        // payment takes no paper number.
        var result = await _paperNoGenerator.GetPaperNo(args.Payment, payment.CreateDate,
            true, token)
            .ConfigureAwait(false);
        payment.PaperNo = result.PaperNo;
        payment.PaperNoInt = result.PaperNoInt;

        var artPayment = new ArtPayment(payment);
        // A device failure is held in sendWarning rather than thrown at once, so that a payment
        // already charged on the terminal can still be saved first.
        MessageException? sendWarning = null;
        var wasWarning = false;
        var hasLegData = false;
        // Unlike cash in or out, this needs only the Slovak legislative, an active eKasa and a
        // device that is not MF-disabled; SkipSendToDevice still cancels sending.
        if (args.GlobalSettings.IsSlovakLegislative())
        {
            hasLegData = args.GlobalSettings.VatSettings?.EkasaSettings?.IsEKasaActive == true && !args.Device.IsMFDisable();
        }
        if (args.SkipSendToDevice)
        {
            hasLegData = false;
        }
        if (hasLegData)
        {
            // The already built ArtPayment is sent, with the current person.
            var bill = await cashEmbedded.SendPayInvoiceToDevice(artPayment, null,
                    args.Device, _personService.Person, true)
                .ConfigureAwait(false);
            if (bill != null)
            {
                var msgType = bill.MessageType;
                string? msg = bill.Message;
                var ekasaData = bill.EKasaData;
                // Merges an eKasa error into the bill result the same way as for cash in or out:
                // the eKasa message wins when the bill has none, and the more severe type is kept.
                if (!string.IsNullOrWhiteSpace(ekasaData?.ErrorMessage))
                    if (string.IsNullOrWhiteSpace(msg) ||
                        (int)msgType > (ekasaData.ErrorType ?? (int)TraceEventType.Verbose))
                    {
                        if (!string.IsNullOrWhiteSpace(ekasaData.ErrorMessage))
                        {
                            msg = ekasaData.ErrorMessage;
                        }
                        if ((int)msgType > (ekasaData.ErrorType ?? (int)TraceEventType.Verbose))
                        {
                            msgType = (TraceEventType)(ekasaData.ErrorType ?? (int)TraceEventType.Verbose);
                        }
                    }
                // Error or Critical, or a warning where the device is not ready and returned no
                // bill number and no eKasa data, becomes sendWarning instead of an immediate
                // throw.
                if ((int)msgType < (int)TraceEventType.Warning)
                {
                    sendWarning = new MessageException(msg,
                        msgType,
                        false,
                        bill.GetAnswerToLog())
                    {
                        InternalLogEventType = TraceEventType.Warning,
                    };
                }
                else if (msgType == TraceEventType.Warning &&
                    !string.IsNullOrWhiteSpace(msg) &&
                    !bill.DeviceIsReady &&
                    !bill.BillNo.HasValue &&
                    bill.EKasaData == null)
                {
                    sendWarning = new MessageException(msg,
                        TraceEventType.Warning,
                        false,
                        bill.GetAnswerToLog())
                    {
                        InternalLogEventType = TraceEventType.Warning
                    };
                }
                // On success any warning is shown and reported through wasWarning. The bill time,
                // bill number and eKasa data are stored, and ItemSysType moves to 3 to mark a
                // payment sent to the device.
                if (sendWarning == null)
                {
                    if (msgType == TraceEventType.Warning &&
                        !string.IsNullOrWhiteSpace(msg))
                    {
                        _messageService.ShowMessage(msg, TraceEventType.Warning, true);
                        wasWarning = true;
                    }
                    payment.RequestDate = bill.Time ?? payment.RequestDate;
                    payment.SpecSym = Tools.ObjectExtensions.ToStringOrEmpty(bill.BillNo);
                    payment.ItemSysType = 3;
                    if (ekasaData != null)
                    {
                        if (payment.LegislativeData == null)
                            payment.LegislativeData = new PaymentLegislativeData();
                        if (payment.LegislativeData.EkasaData == null)
                            payment.LegislativeData.EkasaData = new PaymentEkasaData();
                        payment.LegislativeData.EkasaData.UID = ekasaData.UID;
                        payment.LegislativeData.EkasaData.OKP = ekasaData.OKP;
                        payment.LegislativeData.EkasaData.ParagonNo = ekasaData.cisloParagon;
                        payment.LegislativeData.EkasaData.ParagonDate = ekasaData.datumParagon;
                    }
                }
            }
        }
        // Without terminal data nothing has been charged, so a device failure throws here before
        // saving, although the paper number has already been taken.
        if (sendWarning != null && payment.TerminalData == null)
            throw sendWarning;
        // The PaperNoInt fallback for SpecSym applies only when a device send was attempted and
        // did not fail.
        if (hasLegData && sendWarning == null)
        {
            if (string.IsNullOrWhiteSpace(payment.SpecSym) ||
                payment.SpecSym.ToInt() == null)
            {
                payment.SpecSym = payment.PaperNoInt.ToStringOrEmpty();
            }
        }
        // Saving and notifying happen before the deferred failure is thrown, so a charged terminal
        // payment is kept even when the device rejects it.
        await _dbFactory.SaveIncomeOutcomePayment(artPayment, true, token)
            .ConfigureAwait(false);

        await NotifyToSync(artPayment, MessageTypeEnum.Save)
            .ConfigureAwait(false);
        // Throwing after the save means the caller still sees the device failure for a payment
        // that was charged on the terminal.
        if (sendWarning != null)
            throw sendWarning;
        // The result carries whether nothing was sent to a device, and whether a device warning
        // was shown.
        return new CashInOutResult(artPayment, !hasLegData, wasWarning);
    }

    /// <summary>
    /// Builds a fresh POSCashEmbedded from the shared service provider, localizer and data provider
    /// plus this call's global and application settings.
    /// </summary>
    private Artemis.Services.POSCashEmbedded GetCashEmbedded(ArtSaleGlobalSettings globalSettings, ApplicationSettingsWrapper applicationSettings)
    {
        return new Artemis.Services.POSCashEmbedded(_serviceProvider,
            _localizer,
            _dbFactory,
            globalSettings,
            applicationSettings);
    }

    /// <summary>
    /// Loads one of three statistics sources by report type and shown report, adds cash in and out
    /// payments for period reports, and hands everything to BuildReportResult.
    /// </summary>
    public async Task<CashReportsResult> LoadReportInfo(LoadCashReportArgs args,
        CancellationToken token = default)
    {
        // A report counts as the current day when no report number is shown and it is not a month
        // report.
        var isCurrentDayReport = string.IsNullOrWhiteSpace(args.ShowedReportNo?.PaperNo) &&
            args.ReportType != ArtCashReportShowType.MonthReport;
        LoadCurrentReportStats? loadedReports;
        if (isCurrentDayReport)
        {
            loadedReports = await _dbFactory.GetCurrentReportsStats(args.ReportDevice,
                null, token)
                .ConfigureAwait(false);
        }
        else
        {
            // Month reports default to the first and last day of the current month when a bound is
            // missing.
            if (args.ReportType == ArtCashReportShowType.MonthReport)
            {
                var now = DateTime.Now;
                loadedReports = await _dbFactory.GetMonthsReportStats(
                    args.ReportFrom ?? now.FirstDayOfMonth(),
                    args.ReportTo ?? now.LastDayOfMonth(), args.ReportDevice,
                    null, null, token)
                .ConfigureAwait(false);
            }
            else
            {
                // A shown report number loads that stored report by number and guid; without one,
                // the statistics are an empty list with no header, which yields an empty result.
                if (args.ShowedReportNo != null &&
                    !string.IsNullOrWhiteSpace(args.ShowedReportNo?.PaperNo))
                    loadedReports = await _dbFactory.GetReportsStats(
                        args.ReportDevice, null, args.ShowedReportNo.PaperNo ?? string.Empty,
                        args.ShowedReportNo.ReportGuid, token)
                    .ConfigureAwait(false);
                else
                    loadedReports = new LoadCurrentReportStats(
                        new List<CashRegisterReport>(), null);
            }
        }

        List<Payment>? inOutPayments = null;

        // Cash in and out payments are loaded only for ByPeriod reports with day rows. The current
        // day passes a null report guid; otherwise the loaded header's guid, or else the shown
        // report guid, selects the payments.
        if (loadedReports.DayReports.HasAny() && args.ReportType == ArtCashReportShowType.ByPeriod)
        {
            inOutPayments = await _dbFactory.GetReportCashInOutPayments(args.ReportDevice,
                isCurrentDayReport ?
                null :
                loadedReports.ReportHeader?.Guid ?? args.ShowedReportNo?.ReportGuid,
                token).ConfigureAwait(false);
        }
        return await BuildReportResult(args, loadedReports, inOutPayments, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Turns day statistics, plus in and out payments for period reports, into report items per
    /// account. Rows are grouped, kinds and accounts are looked up concurrently, and users are
    /// looked up when grouping by person.
    /// </summary>
    async Task<CashReportsResult> BuildReportResult(LoadCashReportArgs args, LoadCurrentReportStats? loadedReports, List<Payment>? inOutPayments, CancellationToken token)
    {
        var reports = new List<ArtCashRegisterAccountKindReportItem>();
        Dictionary<string, ArtUser>? reportUsersDic = null;

        // With no day rows the result has no items, no user dictionary and a null PapersFrom.
        if (loadedReports.DayReports.HasAny())
        {
            // A single lambda gives all row sources the same anonymous shape, so they can share
            // one list; Disc is set only for individual payments.
            var newRow = (int reportGroup, string? userId, CashRegisterReportKindItem value,
                string kindId, string? accountId, string? disc) => new
                {
                    ReportGroup = reportGroup,
                    UserId = userId,
                    Value = value,
                    KindId = kindId,
                    AccountId = accountId,
                    Disc = disc,
                };
            // Grouping by persons reads each user's values with the user guid; otherwise it reads
            // the aggregated values with a null user. The account id is always the paper kind's
            // ParentGuid.
            var groupedPayments = (args.GroupToPersons ?
                loadedReports.DayReports
                    .SelectMany(v => v.UserValues
                        .SelectMany(u => u.Value.Values
                            .Select(vv => newRow(v.ReportGroup, u.Value.User.Guid, vv.Value, vv.Key, vv.Value.PaperKind.ParentGuid, null))
                            .ToList())) :
                loadedReports.DayReports
                    .SelectMany(v => v.Values
                        .Select(vv => newRow(v.ReportGroup, null, vv.Value, vv.Key, vv.Value.PaperKind.ParentGuid, null))
                        .ToList()))
                .ToList();
            // Period reports add each in or out payment as its own row in the CashDeskCashInsert
            // group, with a count of 1 and the payment guid as Disc. Payments without a payment
            // kind are skipped. Item types 2, 3 and 4 get the localized invoice label before their
            // text.
            if (args.ReportType == ArtCashReportShowType.ByPeriod)
            {
                var invoiceLabel = GetResourceText("POSCashRegisterActionsPayInvoiceByDevice");
                groupedPayments.AddRange(
                    (inOutPayments ?? [])
                        .Where(p => p.PaymentKind != null)
                        .Select(p => newRow((int)ArtCashReportGroupType.CashDeskCashInsert, args.GroupToPersons ? p.Admin?.Guid : null,
                        new CashRegisterReportKindItem {
                            PaperKind = p.PaymentKind,
                            KindCurrency = p.PaperCurrency,
                            Value = p.PayedValue.GetValueOrDefault(),
                            ValueC = p.PriceCourse,
                            Count = 1,
                            PaymentSubType = p.ItemType.GetValueOrDefault(),
                            Text = (p.ItemSysType == 2 ||
                                p.ItemSysType == 3 ||
                                p.ItemSysType == 4)
                                ? $"{invoiceLabel}: {p.Text}" : p.Text,
                            Time = p.CreateDate
                        }, p.PaymentKind!.Guid, p.PaymentKind!.ParentGuid, p.Guid))
                        .ToList());
            }
            else
            {
                // Other report types take the aggregated IncomeOutcome values from the statistics
                // instead of loading single payments.
                groupedPayments.AddRange(args.GroupToPersons ?
                    loadedReports.DayReports
                        .SelectMany(v => v.UserValues
                            .SelectMany(u => u.Value.IncomeOutcome
                                .Select(vv => newRow(v.ReportGroup, u.Value.User.Guid, vv.Value, vv.Key, vv.Value.PaperKind.ParentGuid, null))
                                .ToList())) :
                    loadedReports.DayReports
                        .SelectMany(v => v.IncomeOutcome
                            .Select(vv => newRow(v.ReportGroup, null, vv.Value, vv.Key, vv.Value.PaperKind.ParentGuid, null))
                            .ToList()));
            }
            // A filtered person keeps only rows whose user guid matches, ignoring case; it has no
            // effect unless grouping by persons.
            if (args.GroupToPersons && (args.FilteredPerson != null))
            {
                groupedPayments = [.. groupedPayments
                    .Where(i => string.Equals(i.UserId, args.FilteredPerson.Guid,
                        StringComparison.InvariantCultureIgnoreCase))];
            }
            // Rows merge when user, VAT group, account, kind, subtype and Disc all match. Without
            // GroupToStates every row gets DPHV2, so report groups merge; a payment row keeps its
            // own key through its Disc.
            var accountTasks = groupedPayments
                .GroupBy(g => new
                {
                    g.UserId,
                    VatGroup = args.GroupToStates ?
                        (int)ForMobileGroupType((ArtCashReportGroupType)g.ReportGroup) :
                        (int)CallFinPaperVatGroup.DPHV2,
                    g.AccountId,
                    g.KindId,
                    g.Value.PaymentSubType,
                    g.Disc
                })
                .Select(g =>
                {
                    // Currency, kind, text and time come from the first row of each group, while
                    // values and counts are summed. Example: values 10 and 5 with ValueC null and
                    // 4 give Value 15, ValueC 14 (10 + 4).
                    var tmp = g.First();
                    return new
                    {
                        g.Key.AccountId,
                        g.Key.KindId,
                        g.Key.VatGroup,
                        g.Key.UserId,
                        PaymentItem = new CashRegisterReportKindItem
                        {
                            PaperKind = tmp.Value.PaperKind,
                            KindCurrency = tmp.Value.KindCurrency,
                            Value = g.Sum(gg => gg.Value.Value),
                            ValueC = g.Sum(gg => gg.Value.ValueC ?? gg.Value.Value),
                            Count = g.Sum(gg => gg.Value.Count),
                            PaymentSubType = g.Key.PaymentSubType,
                            Text = tmp.Value.Text,
                            Time = tmp.Value.Time,
                            RowKey = g.Key.Disc
                        },
                    };
                })
                .GroupBy(g => g.AccountId)
                .Select(async g =>
                {
                    // A null account id is looked up as an empty string.
                    var account = await _dbFactory.GetCashDeskKind(g.Key ?? string.Empty, token).ConfigureAwait(false);
                    // Payment kinds are fetched concurrently and collected by Task.WhenEach in
                    // completion order, so the order of payments inside an account can differ from
                    // the input order.
                    var paymentTasks = g.Select(async gg =>
                    {
                        var payment = await _dbFactory.GetPaymentKind(gg.KindId, token).ConfigureAwait(false);
                        return new PaymentsSummaryReult(gg.PaymentItem, payment!, gg.UserId, gg.VatGroup)
                        {
                            PaymentSubType = gg.PaymentItem.PaymentSubType
                        };
                    }).ToList();
                    List<PaymentsSummaryReult> payments = [];
                    List<string?> adminPayments = [];
                    await foreach (var paymentTask in Task.WhenEach(paymentTasks).WithCancellation(token).ConfigureAwait(false))
                    {
                        payments.Add(await paymentTask.ConfigureAwait(false));
                    }
                    // When grouping by persons, the admin list holds each distinct user guid among
                    // the payments; otherwise it is a single null entry.
                    if (args.GroupToPersons)
                    {
                        adminPayments.AddRange(payments.GroupBy(p => p.AdminPersonId).Select(p => p.Key));
                    }
                    else
                    {
                        adminPayments.Add(null);
                    }
                    return new ArtCashRegisterAccountKindReportItem(account!, payments, adminPayments!)
                    {
                        GroupToPersons = args.GroupToPersons,
                        GroupToStates = args.GroupToStates,
                    };
                })
                .ToList();
            // Accounts are also collected in completion order, so the order of report items is not
            // fixed.
            await foreach (var accountTask in Task.WhenEach(accountTasks).WithCancellation(token).ConfigureAwait(false))
            {
                reports.Add(await accountTask.ConfigureAwait(false));
            }
            if (args.GroupToPersons)
            {
                // A null user guid is mapped to an empty string for the lookup. Users that are not
                // found are skipped, and the dictionary is keyed by the guid of the returned user.
                Dictionary<string, bool> usersIds = groupedPayments.GroupBy(g => g.UserId)
                    .ToDictionary(
                        g => g.Key ?? string.Empty,
                        k => true
                    );

                reportUsersDic = new();
                var userTasks = usersIds.Keys.Select(k => _dbFactory.GetUser(k, token)).ToList();
                await foreach (var userTask in Task.WhenEach(userTasks).WithCancellation(token).ConfigureAwait(false))
                {
                    var u = await userTask.ConfigureAwait(false);
                    if (u != null)
                        reportUsersDic[u.Guid] = new ArtUser(u);
                }
            }
        }
        // PapersFrom is the earliest start among the day reports.
        return new CashReportsResult(args, reports, loadedReports.ReportHeader, reportUsersDic)
        {
            PapersFrom = loadedReports.DayReports.HasAny() ?
                    loadedReports.DayReports.Min(r => r.PapersFrom) :
                    null
        };
    }

    /// <summary>
    /// Passes the search to the data provider and repackages the page with the original arguments
    /// attached.
    /// </summary>
    public async Task<ArtSearchResult<CashReportHeader>> LoadCashReports(LoadCashReportsArgs args,
                    CancellationToken token = default)
    {
        var res = await _dbFactory.SearchCashReports(args,
            token: token).ConfigureAwait(false);
        return new ArtSearchResult<CashReportHeader>(
            res.Items,
            res.CurrentPage,
            res.NumberOfPages,
            res.PageSize,
            args);
    }

    /// <summary>
    /// Users are loaded one at a time; guids without a stored user are skipped, and the list is
    /// sorted by display name.
    /// </summary>
    public async Task<List<ArtUser>> LoadCashReportForUsers(
                    CancellationToken token = default)
    {
        var personGuids = await _dbFactory.GetCashReportForUserGuids(token)
            .ConfigureAwait(false);
        var users = new List<ArtUser>();
        foreach (var p in personGuids)
        {
            var tmp = await _dbFactory.GetUser(p, token).ConfigureAwait(false);
            if (tmp != null)
            {
                users.Add(new ArtUser(tmp));
            }
        }
        return [.. users.OrderBy(u => u.FullNameOrEmailOrCompanyName)];
    }

    /// <summary>
    /// Returns a total and a paper count for each distinct non-blank report guid, looked up without
    /// regard to case.
    /// </summary>
    public async Task<Dictionary<string, CashReportRowSummary>> LoadReportsRowSummary(IReadOnlyList<string> reportGuids,
        FiskalDevice? device = null, CancellationToken token = default)
    {
        var ret = new Dictionary<string, CashReportRowSummary>(StringComparer.OrdinalIgnoreCase);
        // Blank guids are removed and duplicates that differ only in case collapse to one, so each
        // report is totalled once.
        List<string>? guids = reportGuids?
            .Where(g => !string.IsNullOrWhiteSpace(g))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();
        // Null or empty input returns an empty dictionary before any data access.
        if (!guids.HasAny())
            return ret;

        // Statistics, in and out payments and paper counts are each loaded once for all guids,
        // then split per report below.
        var stats = await _dbFactory.GetReportsStatsByReports(guids!, device, null, token).ConfigureAwait(false);
        var payments = await _dbFactory.GetReportCashInOutPaymentsByReports(guids, device, token).ConfigureAwait(false);
        var papersCounts = await _dbFactory.GetReportPapersCounts(guids, token).ConfigureAwait(false);

        var statsByReport = (stats ?? [])
            .Where(s => !string.IsNullOrWhiteSpace(s.ReportGuid))
            .GroupBy(s => s.ReportGuid!, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);
        var paymentsByReport = (payments ?? [])
            .Where(p => !string.IsNullOrWhiteSpace(p.ReportGuid))
            .GroupBy(p => p.ReportGuid!, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);

        foreach (var guid in guids)
        {
            statsByReport.TryGetValue(guid, out var reportStats);
            // A report without statistics gets a zero total and whatever paper count exists, which
            // is the default when none is stored.
            if (!reportStats.HasAny())
            {
                papersCounts.TryGetValue(guid, out var onlyPapersCount);
                ret[guid] = new CashReportRowSummary(0m, onlyPapersCount);
                continue;
            }

            paymentsByReport.TryGetValue(guid, out var reportPaymentsForGroup);
            papersCounts.TryGetValue(guid, out var papersCount);

            // Each total uses a period report without person or state grouping, so payment rows
            // stay separate and nothing is filtered by user. Both header arguments are the report
            // guid.
            var args = new LoadCashReportArgs
            {
                ReportType = ArtCashReportShowType.ByPeriod,
                ReportDevice = device,
                GroupToPersons = false,
                GroupToStates = false,
                ShowedReportNo = new LoadLoadCashReportHeader(guid, guid),
            };
            // The statistics are wrapped with no header and reuse the same grouping as the full
            // report.
            var report = await BuildReportResult(args,
                new LoadCurrentReportStats(reportStats, null),
                reportPaymentsForGroup, token)
                .ConfigureAwait(false);

            ret[guid] = new CashReportRowSummary(report.TotalPricevalue, papersCount);
        }

        return ret;
    }

    /// <summary>
    /// Sets the cash report group of the receipt from its kind and VAT group: supplier papers and
    /// bills from an external source have their own groups, a VAT invoice (a kind that is not
    /// fiscal) counts as billing, and otherwise the VAT group picks the group of the same name.
    /// </summary>
    public void LoadCashReportGroupType(ArtReceipt paper, PaperKind paperKind)
    {
        // Supplier papers are checked first and external sources second; only then does the VAT
        // group decide. When the kind type has no extended settings attribute, a Vat paper maps to
        // Vat, because IsFiskal is then not false. Unlisted VAT groups give None.
        var kindSettings = ((CallKindType)paperKind.SystemType).GetAttribute<CallKindFinExtendSettingsAttribute>();
        var groupType = kindSettings?.IsSupplierPaper == true ? ArtCashReportGroupType.SupplierVat
            : paper.HasBillFromExternalSource || paperKind.KindSettings?.IsExternalEcrKind == true ||
                paper.VatGroupType == CallFinPaperVatGroup.ExternalBill ? ArtCashReportGroupType.ExternalSystemVat
            : paper.VatGroupType switch
            {
                CallFinPaperVatGroup.DeviceRequested => ArtCashReportGroupType.DeviceRequested,
                CallFinPaperVatGroup.Vat => kindSettings?.IsFiskal == false ?
                    ArtCashReportGroupType.InvoiceVat :
                    ArtCashReportGroupType.Vat,
                CallFinPaperVatGroup.DeviceVat => ArtCashReportGroupType.DeviceVat,
                CallFinPaperVatGroup.SupplierVat => ArtCashReportGroupType.SupplierVat,
                CallFinPaperVatGroup.TerminalMixed => ArtCashReportGroupType.TerminalMixed,
                CallFinPaperVatGroup.Terminal => ArtCashReportGroupType.Terminal,
                CallFinPaperVatGroup.InvoiceVat => ArtCashReportGroupType.InvoiceVat,
                CallFinPaperVatGroup.TerminalMixedVat => ArtCashReportGroupType.TerminalMixedVat,
                CallFinPaperVatGroup.TerminalVat => ArtCashReportGroupType.TerminalVat,
                CallFinPaperVatGroup.TerminalMixedDeviceRequestedVat => ArtCashReportGroupType.TerminalMixedDeviceRequested,
                CallFinPaperVatGroup.TerminalDeviceRequestedVat => ArtCashReportGroupType.TerminalDeviceRequested,
                _ => ArtCashReportGroupType.None
            };
        // Fields are written only when the group actually changes.
        if (paper.CashReportGroup != groupType)
        {
            // The group the receipt was counted in is kept, so saving the receipt moves its values
            // from that group to the new one (UpdateReceipt recounts by OldCashReportGroup).
            paper.OldCashReportGroup = paper.OldCashReportGroup;
            paper.CashReportGroup = groupType;
        }
    }

    /// <summary>
    /// Sends an entity change message without awaiting it and with no per-call error handler, then
    /// returns a completed true. Callers that await it therefore never wait for delivery or see its
    /// failure.
    /// </summary>
    private Task<bool> NotifyToSync(
        IDataObject entity,
        MessageTypeEnum messageTypeEnum)
    {
        var tsk = _notifyService.Send(new EntityChangeMessage(entity, messageTypeEnum));
        Action<Exception>? _onError = null;
        bool _continueOnCapturedContext = false;
        tsk.SafeFireAndForget(ref _onError, ref _continueOnCapturedContext);
        return Task.FromResult(true);
    }

    /// <summary>
    /// Looks up the localized text for a resource key through the localizer resolved in the
    /// constructor.
    /// </summary>
    private string GetResourceText(string resourceKey)
    {
        return _localizer[resourceKey];
    }

    /// <summary>
    /// Maps a report group to the VAT group used as a grouping key when GroupToStates is set.
    /// Several groups share one VAT group and therefore merge, for example CashDeskCashInsert and
    /// its Valid and Canceled variants all give DPHV2. Any group not listed gives DPHBase.
    /// </summary>
    internal static CallFinPaperVatGroup ForMobileGroupType(ArtCashReportGroupType reportType)
    {
        return reportType switch
        {
            ArtCashReportGroupType.CashBack => CallFinPaperVatGroup.DPHBase,
            ArtCashReportGroupType.CashBackValid => CallFinPaperVatGroup.DPHBase,
            ArtCashReportGroupType.CashBackCanceled => CallFinPaperVatGroup.DPHV1,
            ArtCashReportGroupType.CashBackValid1 => CallFinPaperVatGroup.DPHV1,
            ArtCashReportGroupType.CashBackCanceled1 => CallFinPaperVatGroup.DPHV1,
            ArtCashReportGroupType.CashDeskCashInsert => CallFinPaperVatGroup.DPHV2,
            ArtCashReportGroupType.CashDeskCashInsertValid => CallFinPaperVatGroup.DPHV2,
            ArtCashReportGroupType.CashDeskCashInsertCanceled => CallFinPaperVatGroup.DPHV2,
            ArtCashReportGroupType.Expense => CallFinPaperVatGroup.DPHVBenef,
            ArtCashReportGroupType.ExpenseValid => CallFinPaperVatGroup.DPHVBenef,
            ArtCashReportGroupType.ExpenseCanceled => CallFinPaperVatGroup.DPHVBenef,
            ArtCashReportGroupType.Income => CallFinPaperVatGroup.DPHVPREN,
            ArtCashReportGroupType.Purchase => CallFinPaperVatGroup.DPHVUCT,
            ArtCashReportGroupType.PurchaseCanceled => CallFinPaperVatGroup.DPHV3,
            _ => CallFinPaperVatGroup.DPHBase
        };
    }
}
