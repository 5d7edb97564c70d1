using Artemis.App.Helpers;
using Artemis.App.Platforms.Windows.Services;
using Artemis.App.Services;
using Artemis.App.ViewModels.Base;
using Artemis.App.Views;
using Artemis.App.Views.Base;
using Artemis.App.Views.Setup;
using Artemis.Shared;
using Artemis.Shared.Api;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Quartz;
using Serilog;

namespace Artemis.App;

/// <summary>
/// Builds the app: its configuration (backend addresses), logging, the services of every part
/// and the app's own services, pages and view models.
/// </summary>
public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        // The CSV exports and shared files are written in code page 1250, which .NET gives only
        // through this provider.
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        builder.ConfigureMauiHandlers(handlers => handlers.AddHandler<WebViewHybrid, Platforms.Windows.CustomWebViewHandler>());

        // Backend addresses: BackendUrl, BackendUrlAuth, ChatAiUrl; an environment variable
        // ARTEMIS_BackendUrl (and so on) overrides the address the user signed in to.
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["BackendUrl"] = Settings.ServiceURL,
        });
        builder.Configuration.AddEnvironmentVariables("ARTEMIS_");

        // Logging: the app's log files (LogTools) and the console.
        _ = LogTools.LoggerFactory;
        builder.Logging.ClearProviders();
        builder.Logging.AddSerilog(Log.Logger);
        builder.Logging.AddSimpleConsole(o => o.SingleLine = true);

        var services = builder.Services;
        services.AddMauiBlazorWebView();
        services.AddLocalization();

        services.AddArtemisSharedApi(builder.Configuration);
        services.AddMauiArtemis(builder.Configuration);
        // The app's one signed-in user; AddMauiArtemis hands the same instance out as IPersonService.
        services.AddSingleton<IAuthPerson, Artemis.Identity.PersonService>();
        services.AddHttpClient();

        services.AddQuartz();

        // Platform parts of Essentials
        services.AddSingleton(FileSystem.Current);
        services.AddSingleton(Preferences.Default);
        services.AddSingleton(SecureStorage.Default);

        // The app's own services
        services.AddSingleton<DeviceSettings>();
        services.AddSingleton<IApiConfigBaseProvider>(sp => sp.GetRequiredService<DeviceSettings>());
        services.AddSingleton<Artemis.Services.IDeviceSettings>(sp => sp.GetRequiredService<DeviceSettings>());
        services.AddSingleton<Artemis.Services.ICultureTool, CultureTool>();
        services.AddSingleton<IDeviceIdService, WindowsDeviceIdService>();
        services.AddSingleton<IToastMessage, Platforms.Windows.Helpers.ToastMessagePlatform>();
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<ISyncJobService, SyncJobServiceWindows>();
        services.AddSingleton<IServiceState, ServiceState>();
        services.AddSingleton<IBackupDataService, BackupDataService>();
        services.AddSingleton<ProgressSink>();
        services.AddSingleton<ApiServices>();
        services.AddSingleton<Artemis.Services.INotifyService, NotifyService>();
        services.AddSingleton<IAnalyticsService, AnalyticsService>();
        services.AddSingleton<Artemis.Services.IBuildInfoProps, BuildInfoProps>();
        services.AddSingleton<IGoogleOAuthTokenProvider, GoogleOAuthTokenProvider>();
        services.AddSingleton<GoogleOAuthFlowService>();

        // Shell, pages and view models
        services.AddSingleton<AppShell>();
        services.AddTransient<SignInPage>();
        services.AddTransient<HomePage>();
        services.AddTransient<BlazorViewPage>();
        services.AddTransient<WebViewPage>();
        services.AddTransient<SetupHomePage>();
        services.AddTransient<SetupBackupPage>();
        services.AddTransient<SetupInitDataPage>();
        services.AddTransient<SetupInitDbWizardPage>();
        services.AddTransient<SetupSyncOutboxPage>();
        services.AddTransient<ViewModels.Setup.SetupSyncOutboxPageViewModel>();
        services.AddTransient<BackupChooseFromServerPage>();
        services.AddTransient<BackupChooseFromGoogleDrivePage>();
        services.AddTransient<BackupRestorePreviewPage>();
        services.AddTransient<BasicChooseFileInDirectoryPage>();

        var app = builder.Build();
        AppServices.ServiceProvider = app.Services;
        // The shop the program starts with; another one is activated by a restart (App.RequiresRestartToActivate).
        App.BootTenantId = app.Services.GetRequiredService<Artemis.Services.ITenantContext>().ActiveTenantId;

        if (!string.IsNullOrEmpty(Settings.CultureInfo))
            app.Services.GetRequiredService<Artemis.Services.ICultureTool>().SetCultureInfo(Settings.CultureInfo);
        return app;
    }
}
