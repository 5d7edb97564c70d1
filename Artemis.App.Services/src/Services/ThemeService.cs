/*
 * Reports whether the running MAUI application uses the dark theme and raises ThemeChanged
 * whenever the requested theme changes. It subscribes in the constructor and unsubscribes in
 * Dispose.
 */
using Artemis.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Artemis.App.Services.Services;

/// <summary>
/// MAUI-specific implementation of <see cref="IThemeService"/>.
/// Listens to system theme changes via Application.RequestedThemeChanged.
/// </summary>
public class ThemeService : IThemeService, IDisposable
{
    public ThemeService()
    {
        // If no application exists at construction, no subscription is made and ThemeChanged never
        // fires for this instance.
        if (Application.Current is not null)
            Application.Current.RequestedThemeChanged += OnRequestedThemeChanged;
    }

    public bool IsDarkTheme => Application.Current?.RequestedTheme == AppTheme.Dark;

    public event Action? ThemeChanged;

    private void OnRequestedThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        ThemeChanged?.Invoke();
    }

    public void Dispose()
    {
        if (Application.Current is not null)
            Application.Current.RequestedThemeChanged -= OnRequestedThemeChanged;
    }
}
