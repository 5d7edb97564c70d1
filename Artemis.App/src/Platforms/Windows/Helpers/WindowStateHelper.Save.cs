using Artemis.App.Helpers;
using Microsoft.UI.Windowing;

namespace Artemis.App.Platforms.Windows.Helpers;

internal static partial class WindowStateHelper
{
    /// <summary>
    /// Ulozi normalne hranice a maximalizovany stav pripojeneho okna do nastaveni; bez okna
    /// nerobi nic.
    /// </summary>
    internal static void Save()
    {
        if (_appWindow == null)
        {
            return;
        }

        try
        {
            // A minimized window keeps the state it had before, so only Maximized and Restored are stored.
            if (_appWindow.Presenter is OverlappedPresenter presenter && presenter.State != OverlappedPresenterState.Minimized)
            {
                Settings.WindowIsMaximized = presenter.State == OverlappedPresenterState.Maximized;
            }

            if (_normalBounds.Width > 0 && _normalBounds.Height > 0)
            {
                Settings.WindowX = _normalBounds.X;
                Settings.WindowY = _normalBounds.Y;
                Settings.WindowWidth = _normalBounds.Width;
                Settings.WindowHeight = _normalBounds.Height;
            }
        }
        catch (Exception ex)
        {
            LogTools.Log?.LogWarning(ex, "WindowState: ulozenie stavu okna zlyhalo.");
        }
    }
}
