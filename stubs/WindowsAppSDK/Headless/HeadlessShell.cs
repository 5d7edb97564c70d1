// Stand-in for the Windows host's Shell handlers (ShellView and its item/section renderers): with no screen, they only create the page the Shell shows.
using Microsoft.Maui.Controls;

namespace WindowsAppSDK;

/// <summary>
/// On a platform, the Shell's handler creates the page of the current ShellContent (from its
/// ContentTemplate or Content) when the Shell is shown and each time the current item changes;
/// the Shell then makes it its CurrentPage, sends its Appearing and raises Navigated. With no
/// handler, nothing creates it, so the host does that part: for the window's page when it is a
/// Shell, now and whenever the window gets another page.
/// </summary>
internal static class HeadlessShell
{
    public static void Attach(Window window)
    {
        window.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(Window.Page))
                AttachPage(window.Page);
        };
        AttachPage(window.Page);
    }

    private static void AttachPage(Page? page)
    {
        if (page is not Shell shell)
            return;

        // Set once per Shell: a Shell that was shown before keeps its handler.
        shell.PropertyChanged -= OnShellPropertyChanged;
        shell.PropertyChanged += OnShellPropertyChanged;
        ShowCurrentContent(shell);
    }

    private static void OnShellPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(Shell.CurrentItem) or nameof(Shell.CurrentState))
            ShowCurrentContent((Shell)sender!);
    }

    /// <summary>
    /// Creates the current ShellContent's page unless it has one; the Shell does the rest.
    /// </summary>
    private static void ShowCurrentContent(Shell shell)
    {
        if (shell.Window == null)
            return;
        if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController { Page: null } content)
            content.GetOrCreateContent();
    }
}
