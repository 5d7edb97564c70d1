using System;
using Artemis.App.Platforms.Windows.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using Microsoft.UI.Xaml;

namespace Artemis.App.WinUI;

/// <summary>
/// WinUI aplikacny objekt, ktory hostuje MAUI aplikaciu.
/// </summary>
public partial class App : MauiWinUIApplication
{
    /// <summary>
    /// Argumenty prikazoveho riadku procesu.
    /// </summary>
    internal static string[] StartupArgs { get; private set; } = Array.Empty<string>();

    /// <summary>
    /// True, ak sa ma aplikacia spustit minimalizovana do tray.
    /// </summary>
    internal static bool StartMinimizedToTray { get; private set; }

    public App()
    {
        // Arguments are read first because the single-instance check receives them.
        StartupArgs = Environment.GetCommandLineArgs();

        // Druha instancia sa ukonci este pred vytvorenim MAUI aplikacie.
        if (!SingleInstanceGuard.TryAcquire(StartupArgs))
        {
            // The process exits before InitializeComponent, so a second instance never creates a
            // MAUI app or a window.
            Environment.Exit(0);
            return;
        }

        // Only the instance that acquired the guard reads the tray start flag.
        StartMinimizedToTray = SingleInstanceGuard.ShouldStartMinimized(StartupArgs);

        InitializeComponent();
    }

    protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
