/*
 * Puts the main window back where it was saved and keeps the last normal bounds for saving. Attach
 * rounds the saved rectangle, raises it to the minimum size, fits it onto a connected display,
 * applies it and maximizes the window if that state was saved. OnAppWindowChanged then updates the
 * shared _normalBounds only while the window is restored. Attach does nothing if the MAUI window
 * has no platform handler yet.
 */
using System;
using Artemis.App.Helpers;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Windows.Graphics;
using WinRT.Interop;

namespace Artemis.App.Platforms.Windows.Helpers;

/// <summary>
/// Obnovi polohu, sirku, vysku a maximalizovany stav hlavneho okna z nastaveni
/// a pri zatvarani okna zavola ulozenie.
/// </summary>
internal static partial class WindowStateHelper
{
    private const int MinWidth = 640;
    private const int MinHeight = 480;

    private static AppWindow? _appWindow;

    // Posledne hranice okna v normalnom (nemaximalizovanom) stave.
    private static RectInt32 _normalBounds;

    internal static void Attach(Microsoft.Maui.Controls.Window window)
    {
        try
        {
            // This is null when the handler is not created yet, and then nothing is restored or
            // subscribed.
            AppWindow? appWindow = GetAppWindow(window);
            if (appWindow == null)
            {
                return;
            }

            _appWindow = appWindow;

            // Saved values are rounded to whole pixels, so a saved width of 500.4 becomes 500 and
            // is then raised to 640.
            RectInt32 desiredBounds = new RectInt32(
                (int)Math.Round(Settings.WindowX),
                (int)Math.Round(Settings.WindowY),
                Math.Max(MinWidth, (int)Math.Round(Settings.WindowWidth)),
                Math.Max(MinHeight, (int)Math.Round(Settings.WindowHeight)));

            RectInt32 bounds = EnsureUsablePlacement(desiredBounds, appWindow);
            _normalBounds = bounds;
            // The bounds are applied while the window is still in normal state, so un-maximizing
            // returns to them.
            appWindow.MoveAndResize(bounds);

            if (Settings.WindowIsMaximized && appWindow.Presenter is OverlappedPresenter presenter)
            {
                presenter.Maximize();
            }

            LogTools.Log?.LogInformation(
                "WindowState: obnovene okno {Bounds} (ulozene {Saved}, maximalizovane {Max}).",
                Format(bounds),
                Format(desiredBounds),
                Settings.WindowIsMaximized);

            appWindow.Changed += OnAppWindowChanged;

            appWindow.Closing += (s, e) => Save();
            window.Destroying += (s, e) => Save();
        }
        catch (Exception ex)
        {
            // Any failure, including in display lookup, is only logged and leaves the window where
            // the system placed it.
            LogTools.Log?.LogWarning(ex, "WindowState: obnova stavu okna zlyhala, pouziva sa default.");
        }
    }

    private static void OnAppWindowChanged(AppWindow sender, AppWindowChangedEventArgs args)
    {
        // Events for other kinds of change, such as a presenter change, are ignored.
        if (!args.DidPositionChange && !args.DidSizeChange)
        {
            return;
        }

        if (sender.Presenter is OverlappedPresenter presenter
            && presenter.State == OverlappedPresenterState.Restored)
        {
            // Hranice sa zapamataju len v normalnom stave okna, nie pri
            // maximalizovanom ani minimalizovanom okne.
            _normalBounds = new RectInt32(
                sender.Position.X,
                sender.Position.Y,
                sender.Size.Width,
                sender.Size.Height);
        }
    }

    /// <summary>
    /// Returns bounds that fit a connected display. If the rectangle touches a display, the size is
    /// capped at that display's work area but not below the minimums, and the position is clamped
    /// inside it. Otherwise the window is centered on the window's current display, or on the
    /// primary one. Example: with a work area of 0,0 1920x1040, a saved 1500,100 800x600 becomes
    /// 1120,100 800x600.
    /// </summary>
    private static RectInt32 EnsureUsablePlacement(RectInt32 bounds, AppWindow appWindow)
    {
        DisplayArea? displayArea = DisplayArea.GetFromRect(
            bounds,
            DisplayAreaFallback.None);
        bool targetDisplayAreaWasDisconnected = displayArea == null;

        if (displayArea == null)
        {
            displayArea = DisplayArea.GetFromWindowId(
                appWindow.Id,
                DisplayAreaFallback.Primary);
        }

        RectInt32 workArea = displayArea.WorkArea;
        int width = Math.Max(MinWidth, Math.Min(bounds.Width, workArea.Width));
        int height = Math.Max(MinHeight, Math.Min(bounds.Height, workArea.Height));

        int x;
        int y;
        if (targetDisplayAreaWasDisconnected)
        {
            // Ulozene umiestnenie nie je na ziadnom pripojenom monitore:
            // okno sa vycentruje na pracovnej ploche primarneho displeja.
            x = workArea.X + Math.Max(0, (workArea.Width - width) / 2);
            // Example: a work area of 0,0 1920x1040 and an 800x600 window give 560,220, and
            // Math.Max stops an oversized window from starting left of or above the work area.
            y = workArea.Y + Math.Max(0, (workArea.Height - height) / 2);

            LogTools.Log?.LogInformation(
                "WindowState: ulozene umiestnenie {Saved} nie je na ziadnom pripojenom monitore, okno sa presuva na {Target}.",
                Format(bounds),
                Format(new RectInt32(x, y, width, height)));
        }
        else
        {
            x = Math.Clamp(bounds.X, workArea.X, workArea.X + workArea.Width - width);
            y = Math.Clamp(bounds.Y, workArea.Y, workArea.Y + workArea.Height - height);
        }

        return new RectInt32(x, y, width, height);
    }

    private static AppWindow? GetAppWindow(Microsoft.Maui.Controls.Window window)
    {
        // PlatformView is null until the MAUI handler is attached.
        object? platformView = window.Handler?.PlatformView;
        if (platformView == null)
        {
            return null;
        }

        // The WinUI window's HWND is turned into a WindowId so that its AppWindow can be obtained.
        IntPtr hWnd = WindowNative.GetWindowHandle(platformView);
        WindowId windowId = Win32Interop.GetWindowIdFromWindow(hWnd);
        return AppWindow.GetFromWindowId(windowId);
    }

    /// <summary>
    /// Produces text such as "800x600@560,220" for the log messages.
    /// </summary>
    private static string Format(RectInt32 rect)
        => $"{rect.Width}x{rect.Height}@{rect.X},{rect.Y}";
}
