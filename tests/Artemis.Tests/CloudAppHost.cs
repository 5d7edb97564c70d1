using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.App.Services.Helpers;
using Artemis.App.Services.Services;
using Artemis.App.ViewModels.Base;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using CloudBackend;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;

namespace Artemis.Tests;

/// <summary>
/// Tests that set the app's data folder or join the app's services share process-wide state
/// (the data folder and preferences, AppServices, the API base addresses, the devices), so they
/// run one after another.
/// </summary>
[CollectionDefinition(Name)]
public class AppStateCollection
{
    public const string Name = "App state";
}

/// <summary>
/// The cloud backend stand-in started in this process on a free loopback port, seeded with one
/// tenant and its user, and the app's services joined as MauiProgram and AddMauiArtemis register
/// them, pointed at it through BackendUrl. Each host has its own temporary folder.
/// </summary>
internal sealed class CloudAppHost : IAsyncDisposable
{
    public const string AppIdent = "shop";
    public const string Email = "anna@shop.test";
    public const string Password = "anna-secret";
    public const string UserGuid = "5d1c2b0e-0000-4000-8000-000000000001";

    private readonly WebApplication _backend;

    private CloudAppHost(string root, WebApplication backend, ServiceProvider services)
    {
        Root = root;
        _backend = backend;
        Services = services;
    }

    public string Root { get; }
    public string BackendData => Path.Combine(Root, "cloud");
    public ServiceProvider Services { get; }
    public List<string> Routes { get; } = new();

    public static async Task<CloudAppHost> StartAsync()
    {
        var root = Directory.CreateTempSubdirectory("artemis-cloud-").FullName;
        var seed = new JsonObject
        {
            ["tenant"] = new JsonObject { ["appIdent"] = AppIdent, ["ident"] = "shop-1", ["databaseGuid"] = "db-shop-1" },
            ["users"] = new JsonArray(new JsonObject
            {
                ["guid"] = UserGuid, ["active"] = true, ["name"] = "Anna", ["email"] = Email, ["password"] = Password, ["pin"] = "1234",
            }),
        };
        Directory.CreateDirectory(Path.Combine(root, "cloud"));
        await File.WriteAllTextAsync(Path.Combine(root, "cloud", "seed.json"), seed.ToJsonString());

        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}";
        port.Stop();
        var backend = CloudBackendApp.Create(["--urls", url, "--data", Path.Combine(root, "cloud"), "--Logging:LogLevel:Default", "Warning"]);
        await backend.StartAsync();

        // The host's Essentials (files, preferences, connectivity) over the app's own data folder.
        WindowsAppSDK.HeadlessPlatform.Initialize(Path.Combine(root, "app"));
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["BackendUrl"] = url })
            .Build();

        CloudAppHost? host = null;
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddSingleton<IConfiguration>(configuration);
        services.AddArtemisSharedApi(configuration);

        // As AddMauiArtemis registers the sign-in and local data services (the data layer's
        // classes are internal to Artemis.App.Services, hence by name)
        var appServices = typeof(LocalAuthService).Assembly;
        var localDbIndex = appServices.GetType("Artemis.App.Services.Services.LocalDbIndex", throwOnError: true)!;
        services.AddScoped(localDbIndex, sp =>
        {
            var localStorage = sp.GetRequiredService<IFileSystem>();
            var deviceSettings = sp.GetRequiredService<IApiConfigBaseProvider>();
            return Activator.CreateInstance(localDbIndex, localStorage, (Func<string>)(() => deviceSettings.AppIdent ?? string.Empty))!;
        });
        services.AddScoped(typeof(IArtemisDataProvider), appServices.GetType("Artemis.App.Services.Services.ArtemisDataProvider", throwOnError: true)!);
        services.AddScoped<ILocalAuthService, LocalAuthService>();
        services.AddScoped<IAuthDataProvider, AuthDataProvider>();
        services.AddSingleton<ICustomPreferences, CustomPreferences>();
        services.AddSingleton<ITenantContext>(sp => { var registry = new TenantRegistry(); registry.Load(); return registry; });
        services.AddSingleton<IPersonService>(sp => (IPersonService)sp.GetRequiredService<IAuthPerson>());

        // As MauiProgram registers the app's own services
        services.AddSingleton<IAuthPerson, PersonService>();
        services.AddHttpClient();
        services.AddSingleton(FileSystem.Current);
        services.AddSingleton(Preferences.Default);
        services.AddSingleton(SecureStorage.Default);
        services.AddSingleton<DeviceSettings>();
        services.AddSingleton<IApiConfigBaseProvider>(sp => sp.GetRequiredService<DeviceSettings>());
        services.AddSingleton<IDeviceSettings>(sp => sp.GetRequiredService<DeviceSettings>());
        services.AddSingleton<IBackupDataService, BackupDataService>();
        services.AddSingleton<ApiServices>();
        services.AddSingleton<IBuildInfoProps, BuildInfoProps>();
        services.AddSingleton<IGoogleOAuthTokenProvider, GoogleOAuthTokenProvider>();
        // The shell's navigation has no pages here: the routes asked for are recorded.
        services.AddSingleton<INavigationService>(sp => new RecordingNavigation(host!.Routes));

        host = new CloudAppHost(root, backend, services.BuildServiceProvider());
        AppServices.ServiceProvider = host.Services;
        return host;
    }

    /// <summary>
    /// Signs in on the sign-in page's view model as a user does: the shop name, e-mail and
    /// password typed in, then LoginUser. Returns the messages the page would show.
    /// </summary>
    public async Task<List<BaseViewModel.DisplayMessageArgs>> SignInAsync(string email, string password)
    {
        var messages = new List<BaseViewModel.DisplayMessageArgs>();
        var viewModel = new SignInPageViewModel { IsName = true, Name = AppIdent, Login = email, Password = password };
        viewModel.DisplayMessage += (_, e) => messages.Add(e);
        await viewModel.LoginUser();
        return messages;
    }

    public async ValueTask DisposeAsync()
    {
        AppServices.ServiceProvider = null;
        await Services.DisposeAsync();
        await _backend.StopAsync();
        await _backend.DisposeAsync();
        try { Directory.Delete(Root, recursive: true); } catch (IOException) { }
    }

    private sealed class RecordingNavigation(List<string> routes) : INavigationService
    {
        public Task NavigateToAsync(string route, INavigationParameters? navParams = null)
        {
            routes.Add(route);
            return Task.CompletedTask;
        }

        public Task GoBackAsync(INavigationParameters? navParams = null) => NavigateToAsync("..", navParams);

        public INavigationParameters ConsumeNavigationParameters() => null!;
    }
}
