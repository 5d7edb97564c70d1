using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using static Artemis.Tests.TillTests;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class CashRegisterTests
{
    /// <summary>
    /// Clicks the element once it is there and the page is ready for it.
    /// </summary>
    private static string Click(string element, string ready = "true") =>
        $"(() => {{ const e = {element}; if (!e || !({ready})) return false; e.click(); return true; }})()";

    private const string Typed = "document.querySelector('.keyboard-txt')?.value";

    /// <summary>
    /// The code typed on the sale keypad key by key, each once the box shows the keys before it,
    /// then the action key.
    /// </summary>
    private static IEnumerable<string> Keypad(string code, string action, string ready = "true") =>
        code.Select((key, i) => Click($"document.querySelector('a.kbtn[data-value=\"{key}\"]')", $"{ready} && {Typed} === '{code[..i]}'"))
            .Append(Click($"document.querySelector('a.{action}')", $"{Typed} === '{code}'"));

    private static string RecordsShow(string text) => $"document.querySelector('.cashreg-records')?.innerText.includes('{text}')";

    /// <summary>
    /// A cloud shop with a table, two goods and a register taking cash, signed in to as the
    /// program starts; on its till screen in headless chromium the table gets a new order, the
    /// keypad adds both goods by their code (the second twice), and Cash closes the order to a
    /// stored receipt that the register prints.
    /// </summary>
    [BlazorViewTests.ChromiumFact]
    public async Task SaleOnTheTillScreenIsPaidInCashStoredAndPrinted()
    {
        await using var host = await CloudAppHost.StartAsync();
        // The cloud's admin side sets the shop up: euro, order and receipt kinds, a cash payment
        // at a register, a closed bill state and the order's out state, a table, two goods.
        var euro = new CurrencyItem { Guid = Id(), Code = "EUR", Name = "Euro", NationalSym = "€", UniversalSym = "EUR", Domestic = true };
        var orderKind = Kind(CallKindType.CustomerOrder, "Order");
        var receiptKind = Kind(CallKindType.CustomerReceipt, "Receipt");
        var cashKind = Kind(CallKindType.AccountReceiptCash, "Cash");
        var closedBill = new PaperBillState { Guid = Id(), SystemType = (int)CallStateIntFinPaperType.Closed, Name = "Closed" };
        var register = Register(receiptKind, euro, cashKind);
        var room = Id();
        var table = new SaleRoomTable { Guid = Id(), ParentGuid = room, Name = "Bar" };
        using (var admin = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("ARTEMIS_BackendUrl")!) })
        {
            async Task PutAsync(string path, object value) => (await admin.PutAsJsonAsync(path, value, ApiJsonExtensions.JsonOptions)).EnsureSuccessStatusCode();
            await PutAsync("/stub/sync/kinds", new ApplicationKindsResult { Currencies = [euro], Kinds = [orderKind, receiptKind, cashKind] });
            await PutAsync("/stub/sync/states", new ApplicationStatesResult
            {
                BillStates = [closedBill],
                PaymentStates = [new PaperPaymentState { Guid = Id(), SystemType = (int)CallStateIntPaymentType.PaymentCreatedInPOS, Name = "Paid" }],
                OrderStates = [new PaperOrderState { Guid = Id(), SystemType = (int)CallStateIntMktOrderType.CookedOut, Name = "Out" }],
            });
            await PutAsync("/stub/sync/devices", new ApplicationDevciesResult { Fiskals = [register] });
            await PutAsync("/stub/sync/globalSettings", new ApplicationGlobalSettingsResult
            {
                GlobalSettings = new SaleGlobalSettings
                {
                    DomesticCurrency = euro,
                    POSSettings = new GlobalSalePOSSettings { NewOrderKind = new FiskalKindInfo { Guid = orderKind.Guid }, BillState = new FiskalStateInfo { Guid = closedBill.Guid } },
                },
            });
            await PutAsync("/stub/sync/rooms", new SaleRoomsSettings { Rooms = [new SaleRoom { Guid = room, Name = "Hall", Tables = [table] }] });
            await PutAsync("/stub/goods", new[]
            {
                new GoodsItem { Guid = Id(), Name = "Espresso", Code = "1001", PLU = "1001", AllPLU = ["1001"], Unit = "ks", Price = new GoodsItemPrice { Price = 1.50m, PriceDph = 1.80m, Dph = 20m } },
                new GoodsItem { Guid = Id(), Name = "Croissant", Code = "1002", PLU = "1002", AllPLU = ["1002"], Unit = "ks", Price = new GoodsItemPrice { Price = 2.00m, PriceDph = 2.40m, Dph = 20m } },
            });
        }
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        // The first start migrates the shop's database (SetupHomePage), then its data page pulls the shop down.
        await host.WaitForSignInSyncAsync();
        var db = host.Services.GetRequiredService<IArtemisDataProvider>();
        Assert.True(await db.MigrateDatabase());
        await new SetupInitDataPageViewModel().SyncAndCloseCommand.ExecuteAsync(null);

        var port = BlazorViewTests.FreePort();
        Environment.SetEnvironmentVariable("ARTEMIS_BLAZOR_PORT", port.ToString());
        try
        {
            IPlatformApplication.Current = null;
            Microsoft.Maui.Controls.Application.Current = null;
            var view = Assert.IsType<BlazorWebView>(host.Services.GetRequiredService<BlazorViewPage>().Content);
            string[] steps =
            [
                Click("document.querySelector('.rooms-table-btn')"),
                Click("document.querySelector('.rooms-order-btn.dialog-btn-confirm')"),
                .. Keypad("1001", "plu"),
                .. Keypad("2", "quantity", RecordsShow("Espresso")),
                .. Keypad("1002", "plu"),
                Click("[...document.querySelectorAll('.cashreg-pay-btn')].find(b => b.innerText == 'Cash')", RecordsShow("Croissant")),
            ];
            // Cash closes the order and the screen goes back to the rooms.
            var html = await BlazorViewTests.ReadDomAsync($"http://127.0.0.1:{port}{view.StartPath}", dom => dom.Contains("pos-layout rooms"), steps);
            Assert.Contains("pos-layout rooms", html);
        }
        finally
        {
            Environment.SetEnvironmentVariable("ARTEMIS_BLAZOR_PORT", null);
        }

        var receipt = Assert.Single((await db.SearchReceipts(new LoadFinPapersArgs())).Items);
        Assert.Equal([("Espresso", 1m), ("Croissant", 2m)], receipt.Records.Select(r => (r.Text, r.TotalQuantity)));
        Assert.Equal(6.60m, receipt.Total.TotalDph);
        var payment = Assert.Single(receipt.PaperPayments);
        Assert.Equal(6.60m, payment.PaperPaymentValue);
        Assert.Equal(cashKind.Guid, payment.Payment.PaymentKind.Guid);
        // The paid order is closed: the table has no open order left.
        Assert.Empty(await host.Services.GetRequiredService<IOrderService>().GetOrdersFromRoom(table));

        var folder = Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "sarah", "devices", register.Code);
        for (var until = DateTime.UtcNow.AddSeconds(30); !Directory.Exists(folder) || !Directory.GetFiles(folder).Any(f => new FileInfo(f).Length > 0); await Task.Delay(100))
            Assert.True(DateTime.UtcNow < until, "nothing printed");
        var lines = File.ReadAllLines(Directory.GetFiles(folder).Order().First()).Select(l => Regex.Replace(l.Trim(), " +", " ")).ToList();
        Assert.Contains("Espresso", lines);
        Assert.Contains("Croissant", lines);
        Assert.Contains(lines, l => l.StartsWith("Paid") && l.EndsWith(" 6.60 EUR"));
    }
}
