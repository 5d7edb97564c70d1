// Stand-in for MAUI's Windows host (Microsoft.Maui.MauiWinUIApplication and MauiWinUIWindow): builds the MAUI app, creates its window through the app and sends the window's lifecycle, headless.
using System.Reflection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.UI.Xaml;
using WindowsAppSDK;

namespace Microsoft.Maui;

/// <summary>
/// The WinUI application object that hosts a MAUI app. Its constructor plugs in the platform
/// parts of Essentials (see <see cref="HeadlessPlatform"/>); OnLaunched builds the app from
/// <see cref="CreateMauiApp"/>, gives the MAUI Application its handler (Quit ends the program),
/// creates the window through Application.CreateWindow, and sends the window Created and
/// Activated; closing the window (on Exit) sends Destroying. A page's dialogs are shown on the
/// console (see <see cref="HeadlessDialogServices"/>); console lines are its keyboard and pointer
/// and answer its dialogs (see <see cref="HeadlessInput"/>).
/// </summary>
public abstract class MauiWinUIApplication : Microsoft.UI.Xaml.Application, IPlatformApplication
{
    protected MauiWinUIApplication()
    {
        HeadlessPlatform.Initialize();
    }

    public static new MauiWinUIApplication Current => (MauiWinUIApplication)Microsoft.UI.Xaml.Application.Current;

    public IServiceProvider Services { get; protected set; } = null!;

    public IApplication Application { get; protected set; } = null!;

    protected abstract MauiApp CreateMauiApp();

    /// <summary>
    /// What the WinUI XAML compiler generates for App.xaml; that file declares only the class, so
    /// there is nothing to load.
    /// </summary>
    protected void InitializeComponent()
    {
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        IPlatformApplication.Current = this;

        var mauiApp = CreateMauiApp();
        var applicationContext = new MauiContext(mauiApp.Services);
        InitializeScopedServices(applicationContext.Services);
        Services = applicationContext.Services;

        Application = Services.GetRequiredService<IApplication>();
        var applicationHandler = new HeadlessApplicationHandler(this);
        applicationHandler.SetMauiContext(applicationContext);
        Application.Handler = applicationHandler;

        CreatePlatformWindow(args);
    }

    private void CreatePlatformWindow(LaunchActivatedEventArgs args)
    {
        var platformWindow = new MauiWinUIWindow();
        var windowScope = Services.CreateScope();
        var windowContext = new MauiContext(new HeadlessDialogServices(windowScope.ServiceProvider));
        InitializeScopedServices(windowContext.Services);

        var window = Application.CreateWindow(new ActivationState(windowContext));
        var windowHandler = new HeadlessWindowHandler(platformWindow);
        windowHandler.SetMauiContext(windowContext);
        window.Handler = windowHandler;
        ConnectDialogs(window);
        if (window is Microsoft.Maui.Controls.Window controlsWindow)
            HeadlessShell.Attach(controlsWindow);

        platformWindow.Activated += (s, e) => window.Activated();
        platformWindow.Closed += (s, e) =>
        {
            window.Destroying();
            windowScope.Dispose();
        };

        window.Created();
        platformWindow.Activate();
        if (window is Microsoft.Maui.Controls.Window shown)
            HeadlessInput.Start(shown);
    }

    /// <summary>
    /// On a platform, a page's handler connects the window's dialogs (its internal AlertManager)
    /// and marks the page platform-enabled, which lets the page's DisplayAlert/ActionSheet/Prompt
    /// through. Pages get no handler here, so the host does both: it connects the dialogs once
    /// the window has its handler, and enables the window's page and each page as it appears.
    /// </summary>
    private void ConnectDialogs(IWindow window)
    {
        var alertManager = window.GetType().GetProperty("AlertManager", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(window);
        alertManager?.GetType().GetMethod("Subscribe")?.Invoke(alertManager, null);

        if (Application is Microsoft.Maui.Controls.Application controlsApplication)
            controlsApplication.PageAppearing += (s, page) => EnablePage(page);
        if (window is Microsoft.Maui.Controls.Window { Page: { } page })
            EnablePage(page);
    }

    private static void EnablePage(Microsoft.Maui.Controls.Page page)
        => typeof(Microsoft.Maui.Controls.VisualElement)
            .GetProperty(nameof(Microsoft.Maui.Controls.VisualElement.IsPlatformEnabled))?
            .SetMethod?.Invoke(page, new object[] { true });

    private static void InitializeScopedServices(IServiceProvider services)
    {
        foreach (var service in services.GetServices<IMauiInitializeScopedService>())
            service.Initialize(services);

        // Windows ticks the scope's animations on the UI thread (CompositionTarget.Rendering); MAUI's
        // ticker on plain .NET fires on pool threads, so each of its ticks runs on the UI thread.
        var dispatcher = services.GetRequiredService<IDispatcher>();
        var ticker = services.GetRequiredService<IAnimationManager>().Ticker;
        var fire = ticker.Fire;
        ticker.Fire = () => dispatcher.Dispatch(() => fire?.Invoke());
    }

    /// <summary>
    /// The MAUI Application's handler; its platform view is this WinUI application, and the
    /// Terminate command (Application.Quit) exits it.
    /// </summary>
    private sealed class HeadlessApplicationHandler : ApplicationHandler
    {
        private static readonly string TerminateCommandKey =
            typeof(ApplicationHandler).GetField("TerminateCommandKey", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as string
            ?? "Terminate";

        private readonly MauiWinUIApplication _platformApplication;

        public HeadlessApplicationHandler(MauiWinUIApplication platformApplication)
            : base(Mapper, new CommandMapper<IApplication, ApplicationHandler>(CommandMapper)
            {
                [TerminateCommandKey] = (handler, application, args) => ((MauiWinUIApplication)handler.PlatformView).Exit(),
            })
        {
            _platformApplication = platformApplication;
        }

        protected override object CreatePlatformElement() => _platformApplication;
    }

    /// <summary>
    /// The MAUI Window's handler; its platform view is the WinUI window.
    /// </summary>
    private sealed class HeadlessWindowHandler : WindowHandler
    {
        private readonly MauiWinUIWindow _platformWindow;

        public HeadlessWindowHandler(MauiWinUIWindow platformWindow)
        {
            _platformWindow = platformWindow;
        }

        protected override object CreatePlatformElement() => _platformWindow;
    }
}

/// <summary>
/// The WinUI window that shows a MAUI window.
/// </summary>
public class MauiWinUIWindow : Microsoft.UI.Xaml.Window
{
}
