/*
 * Builds a receipt in memory, turns it into paper data through ArtReceipt with the program's data
 * provider, and hands it to POSCashEmbedded, which writes the fiscal paper as a text file under
 * the test folder's sarah/devices/<device code>. Each test starts the program's services over a
 * fresh temporary folder, then reads the single written file back and compares its lines with the
 * expected item, paid and total lines. Settings.AppIdent is static and is set before the sender
 * runs, so the class shares the app-state collection with the other tests that touch it.
 */
using Artemis.App;
using Artemis.App.Services.Services;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System.Text.RegularExpressions;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class SarahPrintTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own temporary folder, so the device folder holds only the file
    /// that test wrote and Assert.Single can pick it; Dispose removes it recursively.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("artemis-sarah-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    /// <summary>
    /// A goods line with its unit price without VAT, as records keep it.
    /// </summary>
    private static ReceiptRecordItem Item(int itemNo, string text, decimal quantity, decimal unitPrice) => new()
    {
        Guid = Guid.NewGuid().ToString(),
        ItemNo = itemNo,
        SystemType = (int)PaperItemType.Normal,
        Text = text,
        Unit = "ks",
        TotalQuantity = quantity,
        Price = new OrderRecordPrice { Price = unitPrice, RawPrice = unitPrice, Dph = 20m },
    };

    [Fact]
    public async Task FiscalReceiptIsWrittenToTheDeviceFolder()
    {
        using var program = ProgramServices.Start(_folder);
        // The shop's ident, as a sign-in stores it; no Sarah server is set, so SarahEmbedded runs
        // in LAN discovery mode, as a new install does.
        Settings.AppIdent = "test";
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<IArtemisDataProvider>();

        // Cash payment kind; the single payment covers the receipt's whole total, 6.00 here.
        var cash = new OrderKindInfo { Guid = Guid.NewGuid().ToString(), SystemType = (int)CallKindType.AccountReceiptCash };
        var receipt = new Receipt
        {
            Guid = Guid.NewGuid().ToString(),
            PaperNo = "R-1",
            PaperNoInt = 1,
            CreateDate = DateTime.Now,
            PaperKind = new OrderKindInfo { Guid = Guid.NewGuid().ToString(), SystemType = (int)CallKindType.CustomerReceipt },
            PaperGroup = new OrderGroupInfo { Guid = Guid.NewGuid().ToString() },
            PaperCurrency = new OrderCurrencyInfo { Guid = Guid.NewGuid().ToString(), NationalSym = "€" },
            RoundSettings = new PriceRoundSettings { PriceCounting = (int)PriceCountingDirectionType.PriceWithDph },
            Records = [Item(1, "Espresso", 2m, 1.50m), Item(2, "Croissant", 1m, 2.00m)],
            PaperPayments =
            [
                new PaperJoinedPayment { ItemNo = 1, PaperPaymentValue = 6m, Payment = new Payment { Guid = Guid.NewGuid().ToString(), PaymentKind = cash, PayedValue = 6m } },
            ],
        };
        // LoadPaperData resolves the receipt against the data provider and returns the paper that
        // is then sent to the device.
        var paper = await new ArtReceipt(receipt, db).LoadPaperData(db);

        var localizer = scope.ServiceProvider.GetRequiredService<IStringLocalizer<ArtemisLang>>();
        var posCE = new POSCashEmbedded(scope.ServiceProvider, localizer, db, await db.GetGlobalSettings(), await db.GetApplicationSettings());
        // The device's Code, pokl1, names the subfolder the paper file is written to, which the
        // asserts below read.
        var response = await posCE.SendFinPaperToDevice(paper, new FiskalDevice { Code = "pokl1", Name = "Pokladna" }, null);

        Assert.True(response?.HasResponses());
        var file = Assert.Single(Directory.GetFiles(Path.Combine(_folder, "sarah", "devices", "pokl1")));
        // Trims each line and collapses runs of spaces to one, so column padding doesn't affect
        // the comparisons.
        var lines = File.ReadAllLines(file).Select(l => Regex.Replace(l.Trim(), " +", " ")).ToList();
        // The unit price 1.50 without VAT plus 20% gives 1.80, and two pieces give 3.60; the
        // expected text sits on the line right after the item's name.
        Assert.Equal("2 ks x 1.80 3.60 EUR 20%", lines[lines.IndexOf("Espresso") + 1]);
        Assert.Equal("1 ks x 2.40 2.40 EUR 20%", lines[lines.IndexOf("Croissant") + 1]);
        // 3.60 plus 2.40 totals 6.00, equal to the cash payment, so the paid and total lines both
        // show 6.00.
        Assert.Contains($"{localizer["POSCashRegisterActionsCashPrice"]} 6.00 EUR", lines);
        Assert.Contains($"{localizer["POSCashRegisterActionsTotalPrice"]} 6.00 EUR", lines);
    }

    /// <summary>
    /// A VAT payer's rates beyond the shop's known ones are lettered after them: every item with
    /// such a rate prints the same next letter, not the first known rate's.
    /// </summary>
    [Fact]
    public async Task UnknownVatRatePrintsTheSameLetterOnEveryItem()
    {
        using var program = ProgramServices.Start(_folder);
        Settings.AppIdent = "test";
        using var scope = program.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<IArtemisDataProvider>();

        var tea = Item(1, "Tea", 1m, 2.00m);
        var cake = Item(2, "Cake", 1m, 1.00m);
        // 5% is neither of the shop's known rates, 20 and 10, set below.
        tea.Price.Dph = cake.Price.Dph = 5m;
        var cash = new OrderKindInfo { Guid = Guid.NewGuid().ToString(), SystemType = (int)CallKindType.AccountReceiptCash };
        var receipt = new Receipt
        {
            Guid = Guid.NewGuid().ToString(),
            PaperNo = "R-2",
            PaperNoInt = 2,
            CreateDate = DateTime.Now,
            PaperKind = new OrderKindInfo { Guid = Guid.NewGuid().ToString(), SystemType = (int)CallKindType.CustomerReceipt },
            PaperGroup = new OrderGroupInfo { Guid = Guid.NewGuid().ToString() },
            PaperCurrency = new OrderCurrencyInfo { Guid = Guid.NewGuid().ToString(), NationalSym = "€" },
            RoundSettings = new PriceRoundSettings { PriceCounting = (int)PriceCountingDirectionType.PriceWithDph },
            Records = [tea, cake],
            PaperPayments =
            [
                new PaperJoinedPayment { ItemNo = 1, PaperPaymentValue = 3.15m, Payment = new Payment { Guid = Guid.NewGuid().ToString(), PaymentKind = cash, PayedValue = 3.15m } },
            ],
        };
        var paper = await new ArtReceipt(receipt, db).LoadPaperData(db);

        var globalSettings = await db.GetGlobalSettings();
        // The known rates 20 and 10 come first in the lettering, so the unknown 5% gets C. The
        // settings object is changed before it is handed to POSCashEmbedded.
        globalSettings.RawSettings.VatSettings = new VatSettings { VatPayer = 1, GoodsVatValues = [20m, 10m] };
        var localizer = scope.ServiceProvider.GetRequiredService<IStringLocalizer<ArtemisLang>>();
        var posCE = new POSCashEmbedded(scope.ServiceProvider, localizer, db, globalSettings, await db.GetApplicationSettings());
        await posCE.SendFinPaperToDevice(paper, new FiskalDevice { Code = "pokl1", Name = "Pokladna" }, null);

        var file = Assert.Single(Directory.GetFiles(Path.Combine(_folder, "sarah", "devices", "pokl1")));
        var lines = File.ReadAllLines(file).Select(l => Regex.Replace(l.Trim(), " +", " ")).ToList();
        // Tea's 2.00 plus 5% gives 2.10 and Cake's 1.00 gives 1.05; together they make the 3.15
        // paid above.
        Assert.Equal("1 ks x 2.10 2.10 EUR C 5%", lines[lines.IndexOf("Tea") + 1]);
        Assert.Equal("1 ks x 1.05 1.05 EUR C 5%", lines[lines.IndexOf("Cake") + 1]);
    }
}
