/*
 * Exposes the dark theme flag and a change event.
 */
namespace Artemis.Services;

public interface IThemeService
{
    bool IsDarkTheme { get; }

    /// <summary>
    /// The event carries no value, so handlers re-read IsDarkTheme.
    /// </summary>
    event Action ThemeChanged;
}
