// Stand-in for the Windows host's keyboard and pointer: input lines on the console are typed into a page's fields and tap its controls, as the platform's controls would.
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace WindowsAppSDK;

/// <summary>
/// With no screen, the console is the keyboard and the pointer. Each line read from standard input
/// is one gesture on the page shown:
///   type NAME TEXT   puts TEXT in the field NAME (an Entry or Editor), as typing would;
///   tap NAME         taps NAME: a button clicks, a check box or switch toggles, else the nearest
///                    element with a tap gesture, it or one of its parents, gets the tap.
/// NAME is an element's x:Name on the page, its AutomationId or the text it shows; only visible
/// elements are found. A gesture waits up to 30 seconds for its element to be shown.
/// </summary>
internal static class HeadlessInput
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    public static void Start(Window window)
    {
        var thread = new Thread(() => Run(window)) { IsBackground = true, Name = "Headless input" };
        thread.Start();
    }

    private static void Run(Window window)
    {
        string? line;
        while ((line = Console.In.ReadLine()) != null)
        {
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || (parts[0] != "type" && parts[0] != "tap"))
            {
                if (parts.Length > 0)
                    Console.WriteLine($"Input: '{line}' is not 'type NAME TEXT' or 'tap NAME'.");
                continue;
            }
            // A tap's NAME is the rest of the line, so a shown text may have spaces.
            var name = parts[0] == "tap" && parts.Length > 2 ? parts[1] + " " + parts[2] : parts[1];
            var text = parts[0] == "type" && parts.Length > 2 ? parts[2] : string.Empty;
            var deadline = DateTime.UtcNow + Wait;
            string? done = null;
            while (done == null && DateTime.UtcNow < deadline)
            {
                done = window.Dispatcher.DispatchAsync(() => Apply(window, parts[0], name, text)).GetAwaiter().GetResult();
                if (done == null)
                    Thread.Sleep(250);
            }
            Console.WriteLine(done ?? $"Input: no '{name}' shown on {CurrentPage(window)?.GetType().Name}.");
        }
    }

    private static Page? CurrentPage(Window window) => window.Page is Shell shell ? shell.CurrentPage : window.Page;

    private static string? Apply(Window window, string gesture, string name, string text)
    {
        if (CurrentPage(window) is not { } page || Find(page, name) is not { } element)
            return null;

        if (gesture == "type")
        {
            if (element is not InputView input || !input.IsEnabled || input.IsReadOnly)
                return null;
            input.Text = text;
            return $"Input: typed into {name} on {page.GetType().Name}.";
        }

        for (Element? target = element; target != null && target != page; target = target.Parent)
        {
            if (target is VisualElement { IsEnabled: false })
                return null;
            switch (target)
            {
                case Button button:
                    ((IButton)button).Clicked();
                    return Tapped(name, page);
                case CheckBox checkBox:
                    checkBox.IsChecked = !checkBox.IsChecked;
                    return Tapped(name, page);
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return Tapped(name, page);
                case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is { Count: > 0 } taps:
                    foreach (var tap in taps)
                        SendTapped(tap, view);
                    return Tapped(name, page);
            }
        }
        return null;
    }

    private static string Tapped(string name, Page page) => $"Input: tapped {name} on {page.GetType().Name}.";

    /// <summary>
    /// What the platform's gesture handler calls: runs the recognizer's command and raises Tapped.
    /// </summary>
    private static void SendTapped(TapGestureRecognizer tap, View view)
    {
        var method = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!;
        var arguments = method.GetParameters().Select((p, i) => i == 0 ? view : null).ToArray();
        method.Invoke(tap, arguments);
    }

    private static Element? Find(Page page, string name)
    {
        var named = page.FindByName(name) as Element;
        var candidates = named != null
            ? [named]
            : ((IVisualTreeElement)page).GetVisualTreeDescendants().OfType<Element>()
                .Where(e => e.AutomationId == name || string.Equals(ShownText(e)?.Trim(), name, StringComparison.OrdinalIgnoreCase));
        return candidates.FirstOrDefault(e => IsShown(e, page));
    }

    private static string? ShownText(Element element) => element switch
    {
        Label label => label.Text,
        Button button => button.Text,
        _ => null,
    };

    private static bool IsShown(Element element, Page page)
    {
        for (Element? e = element; e != null && e != page; e = e.Parent)
        {
            if (e is VisualElement { IsVisible: false })
                return false;
        }
        return true;
    }
}
