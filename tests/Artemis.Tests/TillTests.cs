using Artemis.App.Helpers;
using Artemis.App.Services.Services.Email;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MimeKit;
using Tools;

namespace Artemis.Tests;

/// <summary>
/// The till's jobs through the program's own services: a local shop created and signed in to
/// as SetupInitDbWizardPage does, set up with one register, a cash payment and goods, then
/// driven as the cash register screen (POSCashRegister) drives IOrderService.
/// </summary>
[Collection(AppStateCollection.Name)]
public class TillTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own temporary folder, which
    /// OpenShopAsync hands to ProgramServices.Start as the program's data folder.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("artemis-till-").FullName;

    /// <summary>
    /// xUnit calls this after each test. Only an IOException from the delete is swallowed, such as
    /// a file the program still holds open, so it cannot fail an otherwise passing test.
    /// </summary>
    public void Dispose()
    {
        try { Directory.Delete(_folder, true); } catch (IOException) { }
    }

    /// <summary>
    /// The shop's admin is created with these credentials and signed in with them in OpenShopAsync.
    /// </summary>
    private const string Login = "anna@shop.test";
    private const string Password = "anna-secret";
    /// <summary>
    /// The espresso's code, PLU and only AllPLU entry. Sales add goods by it, and the PLU report's
    /// CSV row is found by its leading "1001;".
    /// </summary>
    private const string EspressoPlu = "1001";

    /// <summary>
    /// Everything a test needs from one opened shop: the scope its services come from, its data
    /// provider, its order service, the saved register and the table that orders are made for.
    /// </summary>
    private sealed record Shop(IServiceScope Scope, IArtemisDataProvider Db, IOrderService Orders, FiskalDevice Register, SaleRoomTable Table)
    {
        /// <summary>
        /// Register builds exactly one cash desk with exactly one income payment, cash.
        /// AddCardAsync appends the card after it, so index 0 stays the cash payment.
        /// </summary>
        public FiskalCashDesk CashDesk => Register.CashDesks![0];
        public FiskalCashDeskPayment Cash => CashDesk.Income![0];
    }

    /// <summary>
    /// Each entity made here gets a new GUID string, so repeated calls never collide within one
    /// shop.
    /// </summary>
    internal static string Id() => Guid.NewGuid().ToString();

    /// <summary>
    /// A paper kind of the given type whose parent kind has its own new GUID and the same system
    /// type; its counter starts at 1.
    /// </summary>
    internal static PaperKind Kind(CallKindType type, string name) =>
        new() { Guid = Id(), SystemType = (int)type, ParentGuid = Id(), ParentSystemType = (int)type, Name = name, CounterSettings = new KindCounterSettings { StartCounter = 1 } };

    /// <summary>
    /// A register "pokl1" printing the receipt kind, with one cash desk in the currency taking cash.
    /// </summary>
    internal static FiskalDevice Register(PaperKind receiptKind, CurrencyItem currency, PaperKind cashKind) => new()
    {
        Guid = Id(), Code = "pokl1", Name = "Register", CounterSettings = new KindCounterSettings { StartCounter = 1 }, Bill = new FiskalKindInfo { Guid = receiptKind.Guid },
        CashDesks =
        [
            new FiskalCashDesk
            {
                // The cash desk and its cash payment share the AccountReceiptCash system type. The
                // payment's Guid is the cash kind's, which links the stored payment back to that
                // kind.
                Guid = Id(), Name = "Cash desk", SystemType = (int)CallKindType.AccountReceiptCash,
                Currency = new KindCurrencyInfo { Guid = currency.Guid, NationalSym = currency.NationalSym, Domestic = true },
                Income = [new FiskalCashDeskPayment { Guid = cashKind.Guid, Name = "Cash", SystemType = (int)CallKindType.AccountReceiptCash, IsIncome = true, IsPayment = true, CounterSettings = new KindCounterSettings { StartCounter = 1 } }],
            },
        ],
    };

    /// <summary>
    /// The program's services with a new local shop signed in to, holding what the shop's
    /// settings pages would store: the euro, a receipt kind, one register with a cash desk
    /// taking cash, and an espresso at 1.80 with 20 % VAT. The program is a new one over the
    /// test's folder, joined as ProgramServices joins it, unless one (a CloudAppHost's) is given.
    /// </summary>
    private async Task<Shop> OpenShopAsync(IServiceProvider? services = null)
    {
        // Without a given provider, a new program is started over this test's folder;
        // CompanyTestMail and the PLU report pass a CloudAppHost's services instead.
        services ??= ProgramServices.Start(_folder).Services;
        var scope = services.CreateScope();
        // SetActive makes the new tenant the active one, which the sign-in below is done against.
        var profile = await scope.ServiceProvider.GetRequiredService<ILocalTenantInitializer>().CreateLocalTenantAsync(new LocalTenantCreateOptions
        {
            DisplayName = "Shop", CompanyName = "Shop s.r.o.", Ico = "12345678", Dic = "2020123456", IcDph = "SK2020123456",
            IsVatPayer = true, AdminLogin = Login, AdminPassword = Password, SetActive = true,
        });
        // Sign-in takes the auth service from the scope but the person and tenant context from the
        // provider itself. The assert makes a failed sign-in stop the test here rather than at a
        // later, less clear step.
        Assert.True(await LocalTenantAuthHelper.SignInToLocalTenantAsync(scope.ServiceProvider.GetRequiredService<ILocalAuthService>(),
            services.GetRequiredService<IAuthPerson>(), services.GetRequiredService<ITenantContext>(), Login, Password, profile));

        // This one provider, taken from the same scope, stores all of the shop's data below and is
        // the Db of the returned Shop.
        var db = scope.ServiceProvider.GetRequiredService<IArtemisDataProvider>();
        var euro = new CurrencyItem { Guid = Id(), Code = "EUR", Name = "Euro", NationalSym = "€", UniversalSym = "EUR", Domestic = true };
        var orderKind = Kind(CallKindType.CustomerOrder, "Order");
        var receiptKind = Kind(CallKindType.CustomerReceipt, "Receipt");
        var cashKind = Kind(CallKindType.AccountReceiptCash, "Cash");
        // The order kind becomes the POS kind for new orders, the receipt kind is what the
        // register prints, and the cash kind's Guid is the cash payment's.
        await db.UpdateLocalKinds(new ApplicationKindsResult { Currencies = [euro], Kinds = [orderKind, receiptKind, cashKind] });
        // The closed bill state is set below as the POS BillState; the processed one is what the
        // fiscal test expects after the first send attempt.
        var closedBill = new PaperBillState { Guid = Id(), SystemType = (int)CallStateIntFinPaperType.Closed, Name = "Closed" };
        await db.UpdateLocalStates(new ApplicationStatesResult
        {
            BillStates = [closedBill, new PaperBillState { Guid = Id(), SystemType = (int)CallStateIntFinPaperType.Precessed, Name = "Processed" }],
            OrderStates = [new PaperOrderState { Guid = Id(), SystemType = (int)CallStateIntMktOrderType.CookedOut, Name = "Out" }],
            PayedStates = [new PaperPayedState { Guid = Id(), SystemType = (int)CallStateIntFinPaperPaymentType.PaidValidate, Name = "Paid" }],
            PaymentStates =
            [
                new PaperPaymentState { Guid = Id(), SystemType = (int)CallStateIntPaymentType.PaymentCreatedInPOS, Name = "Paid" },
                new PaperPaymentState { Guid = Id(), SystemType = (int)CallStateIntPaymentType.Closed, Name = "Closed" },
            ],
        });
        // The stored settings are read, changed and written back. POSSettings is replaced whole,
        // so later tests set their flags on this new object.
        var settings = await db.GetGlobalSettings();
        settings.RawSettings.DomesticCurrency = euro;
        settings.RawSettings.POSSettings = new GlobalSalePOSSettings
        {
            NewOrderKind = new FiskalKindInfo { Guid = orderKind.Guid }, BillState = new FiskalStateInfo { Guid = closedBill.Guid },
        };
        await db.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult { GlobalSettings = settings.RawSettings });

        // The register is built with the same receipt kind, currency and cash kind stored above; a
        // failed save fails the test here.
        var register = Register(receiptKind, euro, cashKind);
        Assert.True(await db.SaveFiskalDevice(register));
        // 1.50 net at 20 % VAT gives 1.80 gross, so two espressos come to 3.60 with 0.60 tax, the
        // figures most tests check.
        await db.SaveGoodsCard(new GoodsItem
        {
            Guid = Id(), Name = "Espresso", Code = EspressoPlu, PLU = EspressoPlu, AllPLU = [EspressoPlu], Unit = "ks",
            Price = new GoodsItemPrice { Price = 1.50m, PriceDph = 1.80m, Dph = 20m },
        });
        // The table is built here but not stored; only its object is passed to the order calls.
        return new Shop(scope, db, scope.ServiceProvider.GetRequiredService<IOrderService>(), register,
            new SaleRoomTable { Guid = Id(), Name = "Bar" });
    }

    /// <summary>
    /// As the cash register screen sells: an empty order for the table, goods added by their
    /// code, each record then changed as the screen's record operations do, then paid in cash
    /// at the register.
    /// </summary>
    private static async Task<ArtReceipt> SellAsync(Shop shop, decimal quantity,
        Func<PaperOperationArgs, ArtOrderRecordItem, Task<PaperItemResult>>? changeRecord = null)
    {
        // The settings are read once and passed into every operation's args, as the screen does
        // for one sale.
        var settings = await shop.Db.GetGlobalSettings();
        var appSettings = await shop.Db.GetApplicationSettings();
        var order = await shop.Orders.CreateEmptyOrder(new SaleBaseOperationArgs(settings, appSettings), shop.Table);
        var added = await shop.Orders.AddPluGoodsToOrder(new PaperOperationArgs(shop.Table, order, settings, appSettings),
            new PluGoodsToOrderArgs(EspressoPlu) { Quantity = quantity });
        // Each step returns a new state of the order, so the one from the added-goods result
        // replaces the empty one before the next step uses it.
        order = added.AddedGoodsResult.Order;
        if (changeRecord != null)
            order = (await changeRecord(new PaperOperationArgs(shop.Table, order, settings, appSettings), added.AddedGoodsResult.AddedRecord)).Order;
        // Paid in cash at the register's cash desk with PaperFinishMode.Receipt; the asserted
        // FinPaper is the receipt the tests then read back by Guid.
        var result = await shop.Orders.CreateReceipt(new PaperOperationArgs(shop.Table, order, settings, appSettings), shop.Register,
            new CreateReceiptPaperPayment { PaymentCashDesk = shop.CashDesk, Payment = shop.Cash }, PaperFinishMode.Receipt);
        Assert.NotNull(result.FinPaper);
        return result.FinPaper;
    }

    /// <summary>
    /// Polls every 100 ms. The deadline is checked only while done() is false, so a condition true
    /// on the first call never waits, and one still false after 30 s fails with "timed out".
    /// </summary>
    private static async Task WaitForAsync(Func<bool> done)
    {
        for (var until = DateTime.UtcNow.AddSeconds(30); !done(); await Task.Delay(100))
            Assert.True(DateTime.UtcNow < until, "timed out");
    }

    [Fact]
    public async Task SaleIsPaidInCashStoredAndPrinted()
    {
        var shop = await OpenShopAsync();
        // The job service as the app starts it after sign-in: its print job prints what the sale queues.
        var jobs = shop.Scope.ServiceProvider.GetRequiredService<IServiceState>();
        // The service is stopped in the finally below, so a failed assert does not leave it
        // running for the next test.
        jobs.SyncJobServiceAction(ServiceAction.Start);
        try
        {
            // The sale is made only once the print job is listed, so the receipt it queues has a
            // job to print it.
            await WaitForAsync(() => jobs.SyncJobServiceState() == ServiceStateEnum.Started && jobs.GetJobsDetailState().Any(j => j.Name == "FinPaperPrintJob"));
            var receipt = await SellAsync(shop, 2m);

            var stored = await shop.Db.GetReceiptByGuid(receipt.Guid);
            // Two espressos: 2 × 1.80 = 3.60 gross; tax is 3.60 − 2 × 1.50 = 0.60.
            Assert.Equal(3.60m, stored.Total.TotalDph);
            Assert.Equal(0.60m, stored.Total.Tax);
            Assert.Equal(3.60m, stored.Payed);
            // The single payment is the whole total, taken by the cash payment kind.
            var payment = Assert.Single(stored.PaperPayments);
            Assert.Equal(3.60m, payment.PaperPaymentValue);
            Assert.Equal(shop.Cash.Guid, payment.Payment.PaymentKind.Guid);
            Assert.Equal(2m, Assert.Single(stored.Records).TotalQuantity);

            // Print output lands under the app data folder in a folder named after the register's
            // code, "pokl1".
            var folder = Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "sarah", "devices", shop.Register.Code);
            // The wait is for a file with content, not just for the folder, because the print job
            // writes after the sale returns.
            await WaitForAsync(() => Directory.Exists(folder) && Directory.GetFiles(folder).Any(f => new FileInfo(f).Length > 0));
            var printed = Assert.Single(Directory.GetFiles(folder));
            // Lines are trimmed and runs of spaces collapsed to one, so the receipt's column
            // padding does not affect the matches.
            var lines = File.ReadAllLines(printed).Select(l => System.Text.RegularExpressions.Regex.Replace(l.Trim(), " +", " ")).ToList();
            Assert.Contains("Espresso", lines);
            Assert.Contains(lines, l => l.EndsWith(" 3.60 EUR") && l.StartsWith("Paid"));
        }
        finally
        {
            jobs.SyncJobServiceAction(ServiceAction.Stop);
        }
    }

    /// <summary>
    /// A Slovak shop whose eKasa has no device connected (0) and a shop of another country (3):
    /// the print queue's first attempt at the sale's receipt goes through the shop's legislative,
    /// which numbers it, registers it (BKP), marks it processed and prints it on the register.
    /// The stand-in register does not fiscalise, so its message is the receipt's print error.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(3)]
    public async Task ReceiptIsFiscalisedAndPrintedThroughTheShopsLegislative(int legislative)
    {
        var shop = await OpenShopAsync();
        var settings = await shop.Db.GetGlobalSettings();
        // The theory's value goes into the legislative setting unchanged; the doc comment gives
        // the meaning of 0 and 3.
        settings.RawSettings.Legislative = new ApplicationLegislative { Legislative = legislative };
        settings.RawSettings.VatSettings!.EkasaSettings = new EkasaSettings { ConnectionType = 0 };
        settings.RawSettings.POSSettings!.PrintPOSOnlineISPossibleWithCodeWithAnyDevice = true;
        // The company page's save makes the supplier's contact that receipts carry.
        settings.RawSettings.Supplier!.SyncSupplierContact();
        await shop.Db.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult { GlobalSettings = settings.RawSettings });
        // The register gets an MF office id and cash desk id, and is saved again so the send below
        // reads them.
        shop.Register.LegislativeInfo = new FiskalDeviceLegislativeInfo { MFInfo = new FiskalDeviceMFInfo { OfficeId = "11", CashDeskId = "1" } };
        Assert.True(await shop.Db.SaveFiskalDevice(shop.Register));

        var receipt = await SellAsync(shop, 2m);
        // The settings are read again so the send sees the legislative and eKasa values just
        // saved.
        await shop.Orders.SendFinPaperFirstAttempt(await shop.Db.GetGlobalSettings(), receipt, shop.Register, false);

        var stored = await shop.Db.GetReceiptByGuid(receipt.Guid);
        // The first attempt gives the receipt a VarSym and a BKP, which were empty before it was
        // sent.
        Assert.False(string.IsNullOrEmpty(stored.VarSym));
        Assert.False(string.IsNullOrEmpty(stored.FiskalData.MFData.BKP));
        // PaperState holds only the state's Guid, so the state is loaded to compare its system
        // type.
        Assert.Equal((int)CallStateIntFinPaperType.Precessed, (await shop.Db.GetBillState(stored.PaperState!.Guid)).SystemType);
        var printed = Assert.Single(Directory.GetFiles(Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "sarah", "devices", shop.Register.Code)));
        Assert.Contains("Espresso", File.ReadAllText(printed));
        // The print still happened, yet the state stays Pending and the device's message is kept
        // as the error.
        Assert.Equal(PaperPrintState.Pending, stored.PrintState);
        Assert.StartsWith($"Device {shop.Register.Code}: document printed to {printed}; not fiscalised", stored.PrintLastError);
    }

    /// <summary>
    /// A register with no MF office or cash desk set, printing receipts non-fiscally: the first
    /// attempt closes and prints the receipt without registering it (no BKP), so the postponed
    /// send tries to. That send's MF warning (no office) is its result and the receipt's print
    /// error, though the print itself succeeds.
    /// </summary>
    [Fact]
    public async Task PostponedSendKeepsTheMFWarningWhenThePrintSucceeds()
    {
        // Unlike the fiscal test, the register keeps no MF info, which is what leaves the office
        // id empty for the postponed send.
        var shop = await OpenShopAsync();
        var settings = await shop.Db.GetGlobalSettings();
        settings.RawSettings.Legislative = new ApplicationLegislative { Legislative = 3 };
        settings.RawSettings.POSSettings!.PrintPOSOnlineISPossibleWithCodeWithAnyDevice = true;
        settings.RawSettings.Supplier!.SyncSupplierContact();
        await shop.Db.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult { GlobalSettings = settings.RawSettings });
        // Print output settings for the OutputFiskalEcrPaper type, holding the one setting below.
        Assert.True(await shop.Db.SavePrintOutputSettings(new PrintOutputSettings
        {
            Guid = Id(), SystemType = (int)CallKindType.OutputFiskalEcrPaper, Name = "Receipt",
            OutputSettings = new KindSettings { Settings = new Dictionary<string, string> { ["Vystup.lNefiskal"] = "1" } },
        }));
        var receipt = await SellAsync(shop, 1m);
        await shop.Orders.SendFinPaperFirstAttempt(await shop.Db.GetGlobalSettings(), receipt, shop.Register, false);

        // The first attempt left no BKP, so this later send is the one that runs into the empty
        // office id.
        var result = await shop.Orders.SendPostopneEcrToFiskal(await shop.Db.GetGlobalSettings(), receipt, shop.Register);

        // The expected warning text is looked up through the same localizer the program uses, so
        // the test does not depend on the current language.
        var loc = shop.Scope.ServiceProvider.GetRequiredService<IStringLocalizer<Artemis.Localization.ArtemisLang>>();
        Assert.Equal(System.Diagnostics.TraceEventType.Warning, result.MessageType);
        var stored = await shop.Db.GetReceiptByGuid(receipt.Guid);
        Assert.Equal(PaperPrintState.Pending, stored.PrintState);
        Assert.Equal(loc["EETEmbeddedEmptyOfficeId"].Value, stored.PrintLastError);
        // Two files: one printed by the first attempt and one by the postponed send.
        Assert.Equal(2, Directory.GetFiles(Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "sarah", "devices", shop.Register.Code)).Length);
    }

    /// <summary>
    /// A plain printer the receipt is sent to (as the print queue redirects it) prints it
    /// straight away; its message, not its code, is the receipt's print error.
    /// </summary>
    [Fact]
    public async Task PlainPrinterLeavesItsMessageAsThePrintError()
    {
        var shop = await OpenShopAsync();
        var receipt = await SellAsync(shop, 1m);

        // The printer object is built here and not stored; its code "bar" names the message
        // checked below.
        await shop.Orders.SendPrintPaperToDevice(await shop.Db.GetGlobalSettings(), receipt, new PrinterDevice { Guid = Id(), Code = "bar", Name = "Bar" });

        // The receipt's print error starts with the device's message, not with a code.
        Assert.StartsWith("Device bar: document printed to ", (await shop.Db.GetReceiptByGuid(receipt.Guid)).PrintLastError);
    }

    [Fact]
    public async Task UserCashReportTotalsTheSale()
    {
        var shop = await OpenShopAsync();
        await SellAsync(shop, 2m);

        // The user report is made for the one register, with the other two arguments left null.
        var report = (await shop.Scope.ServiceProvider.GetRequiredService<ICashReportService>().CreateUserReport(
            new CreateUserReportArgs([shop.Register], null, shop.Register, null))).Report;

        var user = shop.Scope.ServiceProvider.GetRequiredService<IAuthPerson>().User;
        // The report header's user is the one signed in by OpenShopAsync.
        Assert.Equal(user.Guid, report.GetHeader().ForUser?.Guid);
        var stats = await shop.Db.GetReportsStats(shop.Register, null, report.PaperNo, report.Guid);
        // One day and one user in the stats; their values count one paper of 3.60 with 0.60 tax.
        var values = Assert.Single(Assert.Single(stats.DayReports).UserValues).Value;
        Assert.Equal(1, values.PapersCount);
        Assert.Equal(3.60m, values.TotalValue.Total.Total);
        Assert.Equal(0.60m, values.TotalValue.Total.Tax);
    }

    [Fact]
    public async Task MonthReportTotalsTheMonthsSales()
    {
        var shop = await OpenShopAsync();
        // Three espressos over two sales: 3 × 1.80 = 5.40, both counted in today's single day
        // report.
        await SellAsync(shop, 2m);
        await SellAsync(shop, 1m);

        var now = DateTime.Now;
        // The range is the current month in local time, from its first to its last day.
        var stats = await shop.Db.GetMonthsReportStats(now.FirstDayOfMonth(), now.LastDayOfMonth(), shop.Register, null);
        var report = Assert.Single(stats.DayReports);
        Assert.Equal(2, report.PapersCount);
        Assert.Equal(5.40m, report.TotalValue.Total.Total);
    }

    [Fact]
    public async Task DecreasedQuantityIsWhatTheReceiptCharges()
    {
        var shop = await OpenShopAsync();
        // Two espressos are added, then one is taken off the record before payment.
        var receipt = await SellAsync(shop, 2m, (args, record) => shop.Orders.DecreaseRecordQuantity(args, record));

        var stored = await shop.Db.GetReceiptByGuid(receipt.Guid);
        Assert.Equal(1m, Assert.Single(stored.Records).TotalQuantity);
        // One espresso: 1.80 gross and 1.80 − 1.50 = 0.30 tax, which is also the one payment.
        Assert.Equal(1.80m, stored.Total.TotalDph);
        Assert.Equal(0.30m, stored.Total.Tax);
        Assert.Equal(1.80m, Assert.Single(stored.PaperPayments).PaperPaymentValue);
    }

    [Fact]
    public async Task RefundOfTheReceiptPaysTheCashBack()
    {
        var shop = await OpenShopAsync();
        var receipt = await SellAsync(shop, 2m);
        var settings = await shop.Db.GetGlobalSettings();
        var appSettings = await shop.Db.GetApplicationSettings();

        // The refund order is made from the stored receipt, then closed and paid through the same
        // cash desk as a sale.
        var refundOrder = await shop.Orders.CreateRefundOrderFromReceipt(receipt, new CreateOrderFromReceiptArgs { Table = shop.Table });
        var result = await shop.Orders.CreateReceipt(new PaperOperationArgs(shop.Table, refundOrder, settings, appSettings), shop.Register,
            new CreateReceiptPaperPayment { PaymentCashDesk = shop.CashDesk, Payment = shop.Cash }, PaperFinishMode.Receipt);

        var refund = await shop.Db.GetReceiptByGuid(result.FinPaper.Guid);
        // Every figure is the sale's negated: −2 pieces, −3.60 total, −0.60 tax, with −3.60 paid
        // back.
        Assert.Equal(-2m, Assert.Single(refund.Records).TotalQuantity);
        Assert.Equal(-3.60m, refund.Total.TotalDph);
        Assert.Equal(-0.60m, refund.Total.Tax);
        Assert.Equal(-3.60m, Assert.Single(refund.PaperPayments).PaperPaymentValue);
    }

    [Fact]
    public async Task RecordDiscountIsWhatTheReceiptCharges()
    {
        var shop = await OpenShopAsync();
        // A discount of 10 is set on the record after it is added.
        var receipt = await SellAsync(shop, 2m, (args, record) => shop.Orders.ChangeRecordDiscount(args, record, 10m));

        var stored = await shop.Db.GetReceiptByGuid(receipt.Guid);
        // 3.60 less 10 % is 3.24; its tax is 3.24 − 3.24 / 1.2 = 3.24 − 2.70 = 0.54.
        Assert.Equal(3.24m, stored.Total.TotalDph);
        Assert.Equal(0.54m, stored.Total.Tax);
        Assert.Equal(3.24m, Assert.Single(stored.PaperPayments).PaperPaymentValue);
        Assert.Equal(10m, Assert.Single(stored.Records).Price.RawDiscount);
    }

    /// <summary>
    /// An open order at the table with espressos added by their code, as the cash register
    /// screen starts a sale.
    /// </summary>
    private static async Task<PaperOperationArgs> OrderAsync(Shop shop, decimal quantity)
    {
        // The same steps as the start of SellAsync, stopping before payment so the caller can pay,
        // storno or refund the open order.
        var settings = await shop.Db.GetGlobalSettings();
        var appSettings = await shop.Db.GetApplicationSettings();
        var order = await shop.Orders.CreateEmptyOrder(new SaleBaseOperationArgs(settings, appSettings), shop.Table);
        var added = await shop.Orders.AddPluGoodsToOrder(new PaperOperationArgs(shop.Table, order, settings, appSettings),
            new PluGoodsToOrderArgs(EspressoPlu) { Quantity = quantity });
        // The returned args carry the order with the goods added, not the empty one.
        return new PaperOperationArgs(shop.Table, added.AddedGoodsResult.Order, settings, appSettings);
    }

    /// <summary>
    /// A card payment added to the register's cash desk, charged on the shop's default terminal;
    /// the terminal's jobs land in its stand-in device folder.
    /// </summary>
    private static async Task<(FiskalCashDeskPayment Card, TerminalDevice Terminal, string Folder)> AddCardAsync(Shop shop)
    {
        // A card payment of the AccountReceiptKredit type; the terminal, not the cash drawer,
        // charges it.
        var card = new FiskalCashDeskPayment { Guid = Id(), Name = "Card", SystemType = (int)CallKindType.AccountReceiptKredit, IsIncome = true, IsPayment = true, CounterSettings = new KindCounterSettings { StartCounter = 1 } };
        // Appended after cash, so Shop.Cash still finds the cash payment at index 0.
        shop.CashDesk.Income!.Add(card);
        Assert.True(await shop.Db.SaveFiskalDevice(shop.Register));
        // The setup pages' database migration of the signed-in shop makes its default terminal.
        Assert.True(await shop.Db.MigrateDatabase());
        // The migration makes exactly one terminal, whose code names its job folder.
        var terminal = Assert.Single(await shop.Db.GetAllTerminalDevices());
        return (card, terminal, Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "sarah", "devices", terminal.Code));
    }

    /// <summary>
    /// The folder exists only once something has been sent to the terminal, so a missing folder
    /// counts as no jobs.
    /// </summary>
    private static int Jobs(string folder) => Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;

    [Fact]
    public async Task UnderpaidCardPartIsRefusedBeforeTheTerminalCharges()
    {
        var shop = await OpenShopAsync();
        var (card, terminal, folder) = await AddCardAsync(shop);
        var args = await OrderAsync(shop, 2m);
        var euro = await shop.Db.GetCurrency(shop.CashDesk.Currency!.Guid);

        // The order costs 3.60 but the card part is only 2, so the sale is refused with a
        // MessageException.
        await Assert.ThrowsAsync<Tools.MessageException>(() => shop.Orders.CreateReceiptFromSale(args, shop.Register,
            new CreateReceiptPaperPayment { PaymentCashDesk = shop.CashDesk, Payment = card, TerminalDevice = terminal, PaymentValue = new CreateReceiptPaymentValue { PaperValueToPay = 2m } },
            PaperFinishMode.Receipt, new CreateReceiptFromSaleArgs
            {
                Payments = [new PaperPartPaymentRecord { PaymentValue = 2m, CurrencyItem = euro, Payment = card, CashDesk = shop.CashDesk, TerminalDevice = terminal, FiskalDevice = shop.Register }],
            }));

        // No job file means the terminal was never asked to charge.
        Assert.Equal(0, Jobs(folder));
        // The refusal leaves no payment on the order, either in memory or stored; a null list
        // counts as empty.
        Assert.False(args.Order.HasPaperPayments);
        Assert.Empty((await shop.Db.GetOrderByGuid(args.Order.Guid)).PaperPayments ?? []);
    }

    [Fact]
    public async Task StornoOfACardPaymentLeavesTheOrderUnpaid()
    {
        var shop = await OpenShopAsync();
        var (card, terminal, folder) = await AddCardAsync(shop);
        var args = await OrderAsync(shop, 2m);
        var euro = await shop.Db.GetCurrency(shop.CashDesk.Currency!.Guid);
        var user = new ArtUser(shop.Scope.ServiceProvider.GetRequiredService<IAuthPerson>().User);

        // The card pays the full 3.60, so nothing is left to pay.
        await shop.Orders.CreateTerminalPayment(args, euro, shop.CashDesk, card, shop.Register, terminal, user, null, 3.60m);
        Assert.Equal(3.60m, args.Order.PayedValue);
        Assert.Equal(0m, args.Order.ValueToPay);

        // The storno is applied to the one card payment just made.
        var result = await shop.Orders.StornoPaperPayment(args, Assert.Single(args.Order.PaperPayments!), user);

        // Two terminal jobs: the charge and its storno.
        Assert.Equal(2, Jobs(folder));
        // PayedValue may be null after the storno, which counts as 0 here.
        Assert.Equal(0m, result.Order.PayedValue ?? 0);
        Assert.Equal(3.60m, result.Order.ValueToPay);
        var stored = await shop.Db.GetOrderByGuid(args.Order.Guid);
        // The storno is kept as a second payment rather than removing the first; the two stored
        // payments sum to 0.
        Assert.Equal(2, stored.PaperPayments.Count);
        Assert.Equal(0m, stored.PaperPayments.Sum(p => p.PaperPaymentValue));
    }

    [Fact]
    public async Task RefundNeedsTheRefundPermission()
    {
        var shop = await OpenShopAsync();
        var receipt = await SellAsync(shop, 2m);
        var open = await OrderAsync(shop, 1m);
        // The signed-in user becomes a cashier who may close sales but not refund them.
        var user = shop.Scope.ServiceProvider.GetRequiredService<IAuthPerson>().User;
        // The permissions are replaced with a User person type holding only
        // PermissionMktToFinEcrPaper.
        user.Permissions = new UserPermissions
        {
            OwnPermissions = new UserOwnPermissions { PersonTypeInt = (int)Artemis.Shared.PersonSettings.PersonType.User, Permissions = new UserPermissionsData { ["PermissionMktToFinEcrPaper"] = "1" } },
        };
        // Called after each permission change here, before the next service call checks the
        // permissions.
        user.InvalidateSettings();

        // Without PermissionPaperRefund, both ways into a refund throw: from a receipt and from an
        // open order.
        await Assert.ThrowsAsync<Tools.MessageException>(() => shop.Orders.CreateRefundOrderFromReceipt(receipt, new CreateOrderFromReceiptArgs { Table = shop.Table }));
        await Assert.ThrowsAsync<Tools.MessageException>(() => shop.Orders.RefundPaper(open));

        user.Permissions.OwnPermissions.Permissions["PermissionPaperRefund"] = "1";
        user.InvalidateSettings();
        // Once the permission is granted, the refund order is made, negating the 3.60 sale.
        var refundOrder = await shop.Orders.CreateRefundOrderFromReceipt(receipt, new CreateOrderFromReceiptArgs { Table = shop.Table });
        Assert.Equal(-3.60m, refundOrder.TotalNotOut.TotalDph);
    }

    /// <summary>
    /// The shop's mail account as the company screen (StoreCompany) saves it: the account in the
    /// shop's settings and its password in the password store; it signs in to the cloud
    /// stand-in's SMTP sink.
    /// </summary>
    private static async Task SetMailAccountAsync(Shop shop, CloudAppHost cloud, AutoReportSettings? autoReports = null)
    {
        var settings = await shop.Db.GetGlobalSettings();
        // The SMTP account points at the sink on the loopback address, with no security and the
        // same user as sender.
        settings.RawSettings.EmailSmtp = new EmailSmtpSettings
        {
            Host = "127.0.0.1", Port = cloud.SmtpPort, Security = EmailSecurity.None, UserName = CloudAppHost.SmtpUser, From = CloudAppHost.SmtpUser,
        };
        // AutoReports is always overwritten, so it becomes null when none is given.
        settings.RawSettings.AutoReports = autoReports;
        await shop.Db.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult { GlobalSettings = settings.RawSettings });
        // The password is kept in the password store, apart from the settings.
        await shop.Scope.ServiceProvider.GetRequiredService<IEmailPasswordStore>().SetPasswordAsync(CloudAppHost.SmtpPassword);
    }

    [Fact]
    public async Task CompanyTestMailLandsInTheMailbox()
    {
        await using var cloud = await CloudAppHost.StartAsync();
        var shop = await OpenShopAsync(cloud.Services);
        await SetMailAccountAsync(shop, cloud);
        var loc = shop.Scope.ServiceProvider.GetRequiredService<IStringLocalizer<Artemis.Localization.ArtemisLang>>();

        // As the company screen's test button sends.
        var result = await shop.Scope.ServiceProvider.GetRequiredService<IEmailSendService>().SendAsync(new EmailSendMessage
        {
            To = ["owner@shop.test"], Subject = loc["CompanyEmailTestSubject"], Body = string.Format(loc["CompanyEmailTestBody"], "Shop s.r.o."),
        });

        // On failure the service's error message becomes the assert's message.
        Assert.True(result.Success, result.ErrorMessage);
        // The sink writes each mail as an .eml file, so exactly one file means exactly one mail
        // was sent.
        var mail = await MimeMessage.LoadAsync(Assert.Single(Directory.GetFiles(cloud.MailFolder, "*.eml")));
        Assert.Equal("owner@shop.test", Assert.Single(mail.To.Mailboxes).Address);
        Assert.Equal(loc["CompanyEmailTestSubject"].Value, mail.Subject);
    }

    [Fact]
    public async Task PluReportOfTodaysSaleIsMailedAsCsvAndXml()
    {
        await using var cloud = await CloudAppHost.StartAsync();
        var shop = await OpenShopAsync(cloud.Services);
        // Format Both asks for CSV and XML attachments, which the test checks below.
        await SetMailAccountAsync(shop, cloud, new AutoReportSettings { RecipientEmails = ["owner@shop.test"], EmailFormat = (int)AutoReportFormat.Both });
        await SellAsync(shop, 2m);

        var report = await shop.Scope.ServiceProvider.GetRequiredService<IPluReportService>().CreatePluReport();
        // Today's one sale: one paper totalling 3.60.
        Assert.Equal(1, report.PapersCount);
        Assert.Equal(3.60m, report.Total);
        // Sent with force set; the dispatcher's result must be true.
        Assert.True(await shop.Scope.ServiceProvider.GetRequiredService<IReportEmailDispatcher>().SendPluReportAsync(report, force: true));

        var mail = await MimeMessage.LoadAsync(Assert.Single(Directory.GetFiles(cloud.MailFolder, "*.eml")));
        // Each attachment is decoded from its transfer encoding to raw bytes and keyed by its file
        // name.
        var files = mail.Attachments.OfType<MimePart>().ToDictionary(a => a.FileName, a =>
        {
            using var content = new MemoryStream();
            a.Content.DecodeTo(content);
            return content.ToArray();
        });
        // The file name is built from the report's first and last paper dates, each as yyMMdd.
        var name = $"plu-report__{report.PapersFrom:yyMMdd}_{report.PapersTo:yyMMdd}";
        // The names are sorted, so the check does not depend on the attachments' order.
        Assert.Equal([name + ".csv", name + ".xml"], files.Keys.Order());
        // Code, name, then quantity, total with and without VAT, written in the current culture.
        var csv = System.Text.Encoding.GetEncoding(1250).GetString(files[name + ".csv"]).Split('\n').Single(l => l.StartsWith("1001;")).Split(';');
        Assert.Equal("Espresso", csv[1]);
        // Quantity 2, 3.60 with VAT and 2 × 1.50 = 3.00 without, parsed in the culture they were
        // written in.
        Assert.Equal([2m, 3.60m, 3.00m], csv[2..5].Select(v => decimal.Parse(v, System.Globalization.CultureInfo.CurrentCulture)));
        // The first Zaznam element of the XML is the espresso's record; its child elements are
        // named as the program writes them.
        var xml = System.Xml.Linq.XElement.Parse(System.Text.Encoding.UTF8.GetString(files[name + ".xml"])).Element("Zaznam")!;
        Assert.Equal(["1001", "Espresso"], new[] { "Kod", "Nazov" }.Select(e => xml.Element(e)!.Value));
        Assert.Equal([2m, 3.60m, 3.00m], new[] { "Mn", "SumaDph", "Suma" }.Select(e => decimal.Parse(xml.Element(e)!.Value, System.Globalization.CultureInfo.CurrentCulture)));
    }
}
