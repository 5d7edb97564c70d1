using CommunityToolkit.Maui;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Maui.Resources.Styles;

namespace Artemis.App;

public partial class App : Application
{
    private static ApiServices _apiServices;
    private static IServiceState _services;

    public ApiServices ApiServices { get; private set; }
    internal static ApiServices ApiService => _apiServices ??= AppServices.ServiceProvider.GetRequiredService<ApiServices>();
    internal static IServiceState Services => _services ??= AppServices.ServiceProvider.GetRequiredService<IServiceState>();
    public static AppShell Shell;
    public static ILogger Log => LogTools.Log;

    public App(ApiServices apiServices, ILoggerFactory loggerFactory)
    {
        InitializeComponent();
        ApiServices = apiServices;

        Resources.MergedDictionaries.Add(new Maui.Resources.Styles.Colors());
        Resources.MergedDictionaries.Add(new Styles());

#if WINDOWS
        Microsoft.Maui.Handlers.SwitchHandler.Mapper.AppendToMapping("WinUISwitchMinWidth", (handler, view) =>
        {
            if (handler.PlatformView is not null)
                handler.PlatformView.MinWidth = 0;
        });

        Microsoft.AspNetCore.Components.WebView.Maui.BlazorWebViewHandler.BlazorWebViewMapper.AppendToMapping("BlazorHybridFix", (handler, view) => { });
#endif

        UserAppTheme = Settings.AppThemePreference switch
        {
            1 => AppTheme.Light,
            2 => AppTheme.Dark,
            _ => AppTheme.Unspecified
        };
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        var shellFromConstructorInjection = activationState?.Context?.Services.GetRequiredService<AppShell>();
        Shell = shellFromConstructorInjection ?? Handler?.MauiContext?.Services.GetRequiredService<AppShell>();

        Window win = new Window(Shell);

    #if WINDOWS
        win.Created += (s, e) =>
        {
            Platforms.Windows.Helpers.WindowStateHelper.Attach(win);

            // Zatvorenie okna (X / Alt+F4) appku len skryje do tray,
            // pokial nebolo vyziadane skutocne ukoncenie.
            var aw = Microsoft.UI.Windowing.AppWindow.GetFromWindowId(
                Microsoft.UI.Win32Interop.GetWindowIdFromWindow(
                    WinRT.Interop.WindowNative.GetWindowHandle(win.Handler.PlatformView)));

            aw.Closing += (ws, we) =>
            {
                if (!Platforms.Windows.Helpers.TrayIconHost.ExitRequested)
                {
                    we.Cancel = true;
                    Platforms.Windows.Helpers.TrayIconHost.HideToTray();
                }
            };

            Platforms.Windows.Helpers.TrayIconHost.Initialize(win, WinUI.App.StartMinimizedToTray);
        };
    #endif

        return win;
    }

    protected override void OnStart()
    {
        base.OnStart();
        Trace.WriteLine("*****App Started*****");

        if (Services.SyncJobServiceState() == ServiceStateEnum.Stoped)
            Services.SyncJobServiceAction(ServiceAction.Start);
    }

    protected override void OnResume()
    {
        base.OnResume();
        Trace.WriteLine("*****App Resumed*****");
    }

    protected override void OnSleep()
    {
        base.OnSleep();
        Trace.WriteLine("*****App Backgrounded*****");
    }

    internal static void CloseApp()
    {
        Platforms.Windows.Helpers.TrayIconHost.MarkExitRequested();
        Platforms.Windows.Helpers.WindowStateHelper.Save();
        Services.FlushLogs();
        Current?.Quit();
    }

    internal static string LoggedInTenantId { get; set; }
    internal static string BootTenantId { get; set; }

    internal static bool RequiresRestartToActivate(string targetTenantId)
    {
        if (string.IsNullOrEmpty(BootTenantId))
            return false;

        return !string.Equals(targetTenantId, BootTenantId, StringComparison.InvariantCultureIgnoreCase);
    }

    internal static Task<bool> RestartAppAsync()
    {
        LogTools.AppendRawLog($"RestartApp: ziadost o restart aplikacie (mainThread={MainThread.IsMainThread}).");
        return MainThread.InvokeOnMainThreadAsync(RestartAppCore);
    }

    private static bool RestartAppCore()
    {
        Platforms.Windows.Helpers.TrayIconHost.MarkExitRequested();
        Platforms.Windows.Helpers.WindowStateHelper.Save();

        Services.FlushLogs();

#if WINDOWS
        try
        {
            LogTools.AppendRawLog("RestartApp (Windows): skusam AppInstance.Restart...");

            var result = Microsoft.Windows.AppLifecycle.AppInstance.Restart("--allow-multi-instance");
            LogTools.AppendRawLog($"RestartApp (Windows): AppInstance.Restart zlyhal (reason={result}) - fallback na spustenie novej instancie.");
        }
        catch (Exception e)
        {
            LogTools.AppendRawLog("RestartApp (Windows): AppInstance.Restart hodil vynimku - fallback na spustenie novej instancie. " + e);
        }

        // Fallback: spustime novu instanciu este pred ukoncenim procesu.
        if (TryStartNewWindowsInstance())
        {
            LogTools.AppendRawLog("RestartApp (Windows): nova instancia spustena, ukoncujem tento proces.");

            try { Application.Current?.Quit(); }
            catch (Exception e)
            {
                LogTools.AppendRawLog("RestartApp (Windows): Quit() zlyhal. " + e);
            }

            Environment.Exit(0);
            return true;
        }

        LogTools.AppendRawLog("RestartApp (Windows): spustenie novej instancie zlyhalo - appka ostava bezat.");
        return false;
#else
        try
        {
            Application.Current?.Quit();
            LogTools.AppendRawLog("RestartApp: Quit() OK.");
            return true;
        }
        catch (Exception e)
        {
            LogTools.AppendRawLog("RestartApp zlyhal: " + e);
            return false;
        }
#endif
    }

#if WINDOWS
    // Packaged app: spustenie cez shell:AppsFolder\<AUMID>.
    // Unpackaged: fallback na spustenie exe-cka.
    private static bool TryStartNewWindowsInstance()
    {
        try
        {
            var familyName = global::Windows.ApplicationModel.Package.Current?.Id?.FamilyName;
            if (!string.IsNullOrEmpty(familyName))
            {
                var startInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe")
                {
                    Arguments = $"shell:AppsFolder\\{familyName}!App",
                    UseShellExecute = true
                };

                System.Diagnostics.Process.Start(startInfo);
                return true;
            }
        }
        catch (Exception e)
        {
            LogTools.AppendRawLog("RestartApp (Windows): spustenie cez AUMID neprebehlo (pravdepodobne unpackaged beh). " + e.Message);
        }

        try
        {
            var processPath = Environment.ProcessPath;
            if (!string.IsNullOrEmpty(processPath))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(processPath)
                {
                    UseShellExecute = true
                });
                return true;
            }

            LogTools.AppendRawLog("RestartApp (Windows): Environment.ProcessPath je prazdny.");
        }
        catch (Exception e)
        {
            LogTools.AppendRawLog("RestartApp (Windows): spustenie procesu zlyhalo. " + e);
        }

        return false;
    }
#endif
}

public class IconColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // 1. If a specific color is provided, use it
        if (value is Color customColor && customColor != null) 
        {
            return customColor;
        }

        // 2. Otherwise use the application's menu foreground resource
        const string resourceKey = "MenuForegroundColor"; 

        if (parameter is Application app && app.Resources.TryGetValue(resourceKey, out var colorResource))
        {
            return colorResource;
        }

        // 3. If not found, fall back to gray
        return Microsoft.Maui.Graphics.Colors.Gray; // Fallback color
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
