// Stand-in for the Windows host's Shell handlers (ShellView and its item/section renderers): with no screen, they only create the page the Shell shows and, for the console, choose an item of its menu (flyout).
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

    /// <summary>
    /// Chooses the menu item named by its route or title, as a click in the shell's flyout does:
    /// the items are those the flyout lists (the Shell's own grouping), while the Shell shows its
    /// flyout (FlyoutBehavior not Disabled). False when no such item is shown.
    /// </summary>
    public static bool OpenMenuItem(Shell shell, string name)
    {
        var controller = (IShellController)shell;
        if (shell.FlyoutBehavior == FlyoutBehavior.Disabled)
            return false;
        var item = controller.GenerateFlyoutGrouping().SelectMany(group => group).FirstOrDefault(e => Names(e).Contains(name, StringComparer.OrdinalIgnoreCase));
        if (item == null)
            return false;
        controller.OnFlyoutItemSelected(item);
        return true;
    }

    /// <summary>
    /// A flyout entry's route and title, and those of the section and item it is in (a page added
    /// straight to the Shell is shown under the title of the item made for it).
    /// </summary>
    private static IEnumerable<string> Names(Element element)
    {
        for (var e = element as BaseShellItem; e != null; e = e.Parent as BaseShellItem)
        {
            yield return e.Route;
            if (e.Title != null)
                yield return e.Title;
        }
    }
}
