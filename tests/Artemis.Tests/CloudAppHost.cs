using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json.Nodes;
using Artemis.App;
using Artemis.App.Helpers;
using Artemis.App.Platforms.Windows.Services;
using Artemis.App.Services;
using Artemis.App.ViewModels.Base;
using CloudBackend;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;

namespace Artemis.Tests;

/// <summary>
/// Tests that set the app's data folder or join the app's services share process-wide state
/// (the data folder and preferences, AppServices and App's cached services, the API base
/// addresses, the devices, the job scheduler and its log provider), so they run one after another.
/// </summary>
[CollectionDefinition(Name)]
public class AppStateCollection
{
    public const string Name = "App state";
}

/// <summary>
/// The app's services as the program joins them: MauiProgram.CreateMauiApp over the data folder
/// given, as the Windows host builds it. The shell's navigation (Shell.Current) needs a window,
/// which a test has not; the app's services can't be changed once built, but its pages and view
/// models take theirs through AppServices, so there the routes navigated to are recorded and
/// every other service is the app's own.
/// </summary>
internal sealed class ProgramServices : IServiceProvider, INavigationService, IDisposable
{
    private readonly MauiApp _app;

    private ProgramServices(MauiApp app)
    {
        _app = app;
    }

    public IServiceProvider Services => _app.Services;
    public List<string> Routes { get; } = new();

    /// <param name="backendUrl">The backend address, given as the program takes it (ARTEMIS_BackendUrl).</param>
    public static ProgramServices Start(string dataFolder, string? backendUrl = null)
    {
        WindowsAppSDK.HeadlessPlatform.Initialize(dataFolder);
        Environment.SetEnvironmentVariable("ARTEMIS_BackendUrl", backendUrl);
        var program = new ProgramServices(MauiProgram.CreateMauiApp());
        AppServices.ServiceProvider = program;
        // The app keeps its service state and API services in statics from their first use; a new
        // program drops the last one's, whose job service would answer for it.
        foreach (var name in new[] { "_services", "_apiServices" })
            typeof(Artemis.App.App).GetField(name, BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
        // Quartz logs through one process-wide provider, set from the first app's logger factory,
        // which is disposed with that app.
        Quartz.Logging.LogContext.SetCurrentLogProvider(program.Services.GetRequiredService<ILoggerFactory>());
        return program;
    }

    public object? GetService(Type serviceType)
        => serviceType == typeof(INavigationService) ? this : _app.Services.GetService(serviceType);

    public Task NavigateToAsync(string route, INavigationParameters? navParams = null)
    {
        Routes.Add(route);
        return Task.CompletedTask;
    }

    public Task GoBackAsync(INavigationParameters? navParams = null) => NavigateToAsync("..", navParams);

    public INavigationParameters ConsumeNavigationParameters() => null!;

    public void Dispose()
    {
        // The job service outlives the container (its scheduler, its messenger registrations):
        // end it as the app's exit does, so its jobs don't answer the next test's program.
        if (_app.Services.GetService<ISyncJobService>() is SyncJobServiceWindows jobs)
        {
            jobs.GetScheduler()?.Shutdown(waitForJobsToComplete: true).GetAwaiter().GetResult();
            jobs.OnDestroy();
        }
        AppServices.ServiceProvider = null;
        Environment.SetEnvironmentVariable("ARTEMIS_BackendUrl", null);
        _app.Dispose();
    }
}

/// <summary>
/// The cloud backend stand-in started in this process on a free loopback port, seeded with one
/// tenant and its user, its SMTP sink on another (taking the mail account's sign-in), and the
/// program's services pointed at it. Each host has its own temporary folder.
/// </summary>
internal sealed class CloudAppHost : IAsyncDisposable
{
    public const string AppIdent = "shop";
    public const string Email = "anna@shop.test";
    public const string Password = "anna-secret";
    public const string UserGuid = "5d1c2b0e-0000-4000-8000-000000000001";
    public const string SmtpUser = "shop@mail.test";
    public const string SmtpPassword = "mail-secret";

    private readonly WebApplication _backend;
    private ProgramServices _program;

    private CloudAppHost(string root, int smtpPort, WebApplication backend, ProgramServices program)
    {
        Root = root;
        SmtpPort = smtpPort;
        _backend = backend;
        _program = program;
    }

    public string Root { get; }
    public string BackendData => Path.Combine(Root, "cloud");
    public int SmtpPort { get; }
    public string MailFolder => Path.Combine(BackendData, "mail");
    public IServiceProvider Services => _program.Services;
    public List<string> Routes => _program.Routes;

    public static async Task<CloudAppHost> StartAsync()
    {
        var root = Directory.CreateTempSubdirectory("artemis-cloud-").FullName;
        var (backend, url, smtpPort) = await StartBackendAsync(root);
        return new CloudAppHost(root, smtpPort, backend, ProgramServices.Start(Path.Combine(root, "app"), url));
    }

    /// <summary>
    /// The cloud backend stand-in alone, seeded with the tenant and its user, its data in the
    /// folder's "cloud"; returns it, its address and its SMTP sink's port.
    /// </summary>
    public static async Task<(WebApplication Backend, string Url, int SmtpPort)> StartBackendAsync(string root)
    {
        var seed = new JsonObject
        {
            ["tenant"] = new JsonObject { ["appIdent"] = AppIdent, ["ident"] = "shop-1", ["databaseGuid"] = "db-shop-1" },
            ["users"] = new JsonArray(new JsonObject
            {
                ["guid"] = UserGuid, ["active"] = true, ["name"] = "Anna", ["email"] = Email, ["password"] = Password, ["pin"] = "1234",
            }),
            ["smtpAccounts"] = new JsonArray(new JsonObject { ["user"] = SmtpUser, ["password"] = SmtpPassword }),
        };
        Directory.CreateDirectory(Path.Combine(root, "cloud"));
        await File.WriteAllTextAsync(Path.Combine(root, "cloud", "seed.json"), seed.ToJsonString());

        var url = $"http://127.0.0.1:{FreePort()}";
        var smtpPort = FreePort();
        var backend = CloudBackendApp.Create(["--urls", url, "--data", Path.Combine(root, "cloud"), "--smtp-port", smtpPort.ToString(), "--Logging:LogLevel:Default", "Warning"]);
        await backend.StartAsync();
        return (backend, url, smtpPort);
    }

    private static int FreePort()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var number = ((IPEndPoint)port.LocalEndpoint).Port;
        port.Stop();
        return number;
    }

    /// <summary>
    /// Ends the program and starts a new one on the same data folder and backend.
    /// </summary>
    public void RestartProgram()
    {
        _program.Dispose();
        _program = ProgramServices.Start(Path.Combine(Root, "app"), _backend.Urls.Single());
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

    /// <summary>
    /// The sign-in started the job service, whose sync jobs run once; the first start's data
    /// page triggers the ones that are not running, so it is opened when they have all run.
    /// </summary>
    public async Task WaitForSignInSyncAsync()
    {
        var jobs = Services.GetRequiredService<IServiceState>();
        bool FirstRunsDone() => jobs.GetJobsDetailState("sync") is var all
            && !all.Any(j => j.JobSate == JobStateEnum.Running) && all.Any(j => j.JobSate is JobStateEnum.Finished or JobStateEnum.Error);
        for (var until = DateTime.UtcNow.AddSeconds(30); !FirstRunsDone(); await Task.Delay(100))
            Assert.True(DateTime.UtcNow < until, "timed out");
    }

    public async ValueTask DisposeAsync()
    {
        _program.Dispose();
        await _backend.StopAsync();
        await _backend.DisposeAsync();
        try { Directory.Delete(Root, recursive: true); } catch (IOException) { }
    }
}
