using Artemis.App.Services.Helpers;
using Artemis.App.Services.Services;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Maui.Storage;
using System.Text.RegularExpressions;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class SarahPrintTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("artemis-sarah-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    private sealed class Device : IApiConfigBaseProvider, IDeviceSettings
    {
        public string? AccessTokenRefresh => null;
        public string? AccessToken => null;
        public string AppIdent => "test";
        public string DeviceId => "device-1";
        public string DbGuid => "db-1";
        // No fixed Sarah server: SarahEmbedded runs in LAN discovery mode, as a new install does.
        public string SarahUrlEndpoint => string.Empty;
        public string? AppType => "POS";
        public CredentialsTokenBase? Credentials => null;
        public void UpdateCredentials(CredentialsTokenBase newCredentials) { }
        public void ClearCredentials() { }
    }

    private sealed class BuildInfo : IBuildInfoProps
    {
        public int DatabaseVersion => 1;
        public string AppBaseVersion => "4.2";
        public int AppVersion => 1;
    }

    /// <summary>
    /// The services of the print path, registered as ArtemisWebStartup.AddMauiArtemis registers
    /// them (the data provider, its database and the Sarah engine are internal to 003).
    /// </summary>
    private static ServiceProvider Services()
    {
        var appServices = typeof(SARJobHandler).Assembly;
        var localDbIndex = appServices.GetType("Artemis.App.Services.Services.LocalDbIndex", true)!;
        var dataProvider = appServices.GetType("Artemis.App.Services.Services.ArtemisDataProvider", true)!;
        var sarahEmbedded = appServices.GetType("Artemis.App.Services.Services.SarahEmbedded", true)!;

        var device = new Device();
        var services = new ServiceCollection().AddLogging();
        services.AddLocalization();
        services.AddSingleton(FileSystem.Current);
        services.AddSingleton<IApiConfigBaseProvider>(device);
        services.AddSingleton<IDeviceSettings>(device);
        services.AddSingleton<IBuildInfoProps, BuildInfo>();
        services.AddSingleton<ICustomPreferences, CustomPreferences>();
        services.AddScoped<ISARJobHandler, SARJobHandler>();
        services.AddScoped(localDbIndex, sp => Activator.CreateInstance(localDbIndex,
            sp.GetRequiredService<IFileSystem>(), (Func<string>)(() => sp.GetRequiredService<IApiConfigBaseProvider>().AppIdent ?? string.Empty))!);
        services.AddScoped(typeof(IArtemisDataProvider), dataProvider);
        services.AddSingleton(sarahEmbedded);
        services.AddSingleton<Sarah.IStoragePersistVariablesProvider, StorageVariable>();
        return services.BuildServiceProvider();
    }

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
        WindowsAppSDK.HeadlessPlatform.Initialize(_folder);
        using var provider = Services();
        using var scope = provider.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<IArtemisDataProvider>();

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
        var paper = await new ArtReceipt(receipt, db).LoadPaperData(db);

        var localizer = scope.ServiceProvider.GetRequiredService<IStringLocalizer<ArtemisLang>>();
        var posCE = new POSCashEmbedded(scope.ServiceProvider, localizer, db, await db.GetGlobalSettings(), await db.GetApplicationSettings());
        var response = await posCE.SendFinPaperToDevice(paper, new FiskalDevice { Code = "pokl1", Name = "Pokladna" }, null);

        Assert.True(response?.HasResponses());
        var file = Assert.Single(Directory.GetFiles(Path.Combine(_folder, "sarah", "devices", "pokl1")));
        var lines = File.ReadAllLines(file).Select(l => Regex.Replace(l.Trim(), " +", " ")).ToList();
        Assert.Equal("2 ks x 1.80 3.60 EUR 20%", lines[lines.IndexOf("Espresso") + 1]);
        Assert.Equal("1 ks x 2.40 2.40 EUR 20%", lines[lines.IndexOf("Croissant") + 1]);
        Assert.Contains($"{localizer["POSCashRegisterActionsCashPrice"]} 6.00 EUR", lines);
        Assert.Contains($"{localizer["POSCashRegisterActionsTotalPrice"]} 6.00 EUR", lines);
    }
}
