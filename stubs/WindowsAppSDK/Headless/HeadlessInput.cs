// Stand-in for the Windows host's keyboard and pointer: input lines on the console are typed into a page's fields, choose its pickers' items and the shell's menu items, and tap its controls and its open dialog's buttons, as the platform's controls would.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace WindowsAppSDK;

/// <summary>
/// With no screen, the console is the keyboard and the pointer. Each line read from standard input
/// is one gesture on the page shown:
///   type NAME TEXT   puts TEXT in the field NAME (an Entry or Editor), as typing would;
///   pick NAME ITEM   chooses the item shown as ITEM in the Picker or list (CollectionView) NAME;
///   tap NAME         taps NAME: a button clicks, a check box or switch toggles, else the nearest
///                    element with a tap gesture, it or one of its parents, gets the tap; of
///                    several elements named so, the first that takes a tap;
///   menu NAME        opens the shell's menu item NAME (its route or title), as choosing it in the
///                    shell's menu (flyout) does; only while the shell shows its menu;
///   back             the window's back button: the page shown is closed back to the one below.
/// NAME is an element's x:Name on the page, its AutomationId, the text it shows (a field's
/// placeholder, a picker's title or chosen item), the text of the label just before it (a field
/// or picker under its label), or, for a button or the page's toolbar item, the name of its binding
/// context's property that holds its Command (one with no text); only visible elements are found. A NAME with spaces
/// is written in double quotes ("NAME"); tap's and menu's NAME is the rest of the line. A gesture
/// waits up to 30 seconds for its element to be shown.
/// A dialog (see <see cref="HeadlessDialog"/>) stays open while the input is read, and the page
/// under it takes no gesture, until a line answers it: tap TEXT taps its button or item shown as
/// TEXT; a prompt takes type NAME TEXT (NAME: its title or placeholder). Once the input has ended
/// no line can come, so a dialog is closed at once as dismissed.
/// </summary>
internal static class HeadlessInput
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>
    /// The windows whose console input is read, each with its open dialogs (the first is shown).
    /// </summary>
    private static readonly ConditionalWeakTable<Window, OpenDialogs> Dialogs = new();

    private sealed class OpenDialogs : List<HeadlessDialog>
    {
        public bool Ended;
    }

    public static void Start(Window window)
    {
        Dialogs.AddOrUpdate(window, new OpenDialogs());
        var thread = new Thread(() => Run(window)) { IsBackground = true, Name = "Headless input" };
        thread.Start();
    }

    private static void Run(Window window)
    {
        string? line;
        while ((line = Console.In.ReadLine()) != null)
        {
            var gesture = line.Trim().Split(' ', 2)[0];
            var name = string.Empty;
            var text = string.Empty;
            if (gesture is not ("type" or "pick" or "tap" or "menu" or "back") || (gesture != "back" && !TrySplit(line.Trim()[gesture.Length..].Trim(), gesture, out name, out text)))
            {
                if (gesture.Length > 0)
                    Console.WriteLine($"Input: '{line}' is not 'type NAME TEXT', 'pick NAME ITEM', 'tap NAME', 'menu NAME' or 'back'.");
                continue;
            }
            var deadline = DateTime.UtcNow + Wait;
            string? done = null;
            while (done == null && DateTime.UtcNow < deadline)
            {
                done = window.Dispatcher.DispatchAsync(() => Logged(Apply(window, gesture, name, text))).GetAwaiter().GetResult();
                if (done == null)
                    Thread.Sleep(250);
            }
            if (done == null)
                Console.WriteLine($"Input: no '{name}' shown on {CurrentPage(window)?.GetType().Name}.");
        }

        var open = Dialogs.GetOrCreateValue(window);
        List<HeadlessDialog> dismissed;
        lock (open)
        {
            open.Ended = true;
            dismissed = [.. open];
            open.Clear();
        }
        foreach (var dialog in dismissed)
        {
            Console.WriteLine($"{dialog} dismissed");
            dialog.Close(null);
        }
    }

    /// <summary>
    /// Shows a page's dialog. While its window's console input is read, the dialog stays open
    /// until a line answers it (the text of the button or item tapped); with no input, or once
    /// it has ended, it is closed at once as dismissed (null).
    /// </summary>
    public static Task<string?> ShowDialog(Page page, HeadlessDialog dialog)
    {
        if (page.Window is { } window && Dialogs.TryGetValue(window, out var open))
        {
            lock (open)
            {
                if (!open.Ended)
                {
                    open.Add(dialog);
                    if (open.Count == 1)
                        page.Dispatcher.Dispatch(dialog.Show);
                    return dialog.Answer;
                }
            }
        }
        Console.WriteLine($"{dialog} dismissed");
        return Task.FromResult<string?>(null);
    }

    /// <summary>
    /// A gesture's line is written on the UI thread as it is done, so it comes before the lines of
    /// what it shows next (a dialog's line is written after it, as is what runs on its answer).
    /// </summary>
    private static string? Logged(string? done)
    {
        if (done != null)
            Console.WriteLine(done);
        return done;
    }

    /// <summary>
    /// A line while a dialog is open answers it, as its field and buttons on the screen do; a line
    /// the dialog does not show reaches no page.
    /// </summary>
    private static string Answer(Window window, OpenDialogs open, HeadlessDialog dialog, string gesture, string name, string text)
    {
        if (gesture == "type" && dialog.Fields.Any(field => Shows(field, name)))
        {
            dialog.Text = text;
            return $"Input: typed into {name} on the {dialog.Kind} {dialog.Title}.";
        }
        if (gesture != "tap" || dialog.Choices.FirstOrDefault(choice => Shows(choice, name)) is not { } tapped)
            return $"Input: '{$"{gesture} {name} {text}".TrimEnd()}' is not shown on the open dialog ({dialog.Kind} {dialog.Title}); nothing done on {CurrentPage(window)?.GetType().Name}.";

        HeadlessDialog? next;
        lock (open)
        {
            open.Remove(dialog);
            next = open.FirstOrDefault();
        }
        dialog.Close(tapped);
        if (next != null)
            window.Dispatcher.Dispatch(next.Show);
        return $"Input: tapped {tapped} on the {dialog.Kind} {dialog.Title}.";
    }

    /// <summary>
    /// NAME and the text after it: tap's and menu's NAME is the rest; type's and pick's NAME is
    /// the first word, or the words in double quotes, and the text is the rest.
    /// </summary>
    private static bool TrySplit(string rest, string gesture, out string name, out string text)
    {
        name = rest;
        text = string.Empty;
        var end = rest.StartsWith('"') ? rest.IndexOf('"', 1) : -1;
        if (end > 0 && (gesture is "type" or "pick" || end == rest.Length - 1))
            (name, text) = (rest[1..end], rest[(end + 1)..].Trim());
        else if (gesture is "type" or "pick" && rest.IndexOf(' ') is > 0 and var space)
            (name, text) = (rest[..space], rest[(space + 1)..].TrimStart());
        return name.Length > 0 && (gesture != "pick" || text.Length > 0);
    }

    private static Page? CurrentPage(Window window) => window.Page is Shell shell ? shell.CurrentPage : window.Page;

    private static string? Apply(Window window, string gesture, string name, string text)
    {
        var open = Dialogs.GetOrCreateValue(window);
        HeadlessDialog? dialog;
        lock (open)
            dialog = open.FirstOrDefault();
        if (dialog != null)
        {
            dialog.Show();
            return Answer(window, open, dialog, gesture, name, text);
        }
        if (gesture == "menu")
            return window.Page is Shell shell && HeadlessShell.OpenMenuItem(shell, name) ? $"Input: opened menu item {name}." : null;
        if (CurrentPage(window) is not { } page)
            return null;
        if (gesture == "back")
            return window.Page.Navigation.NavigationStack.Count > 1 && window.Page.SendBackButtonPressed() ? $"Input: went back from {page.GetType().Name}." : null;

        if (gesture == "type")
        {
            if (Find(page, name).OfType<InputView>().FirstOrDefault() is not { } input || !input.IsEnabled || input.IsReadOnly)
                return null;
            input.Text = text;
            return $"Input: typed into {name} on {page.GetType().Name}.";
        }

        if (gesture == "pick")
        {
            if (Find(page, name).OfType<SelectableItemsView>().FirstOrDefault() is { IsEnabled: true } list)
            {
                if (list.ItemsSource?.Cast<object>().FirstOrDefault(item => ShowsItem(list, item, text)) is not { } chosen)
                    return null;
                list.SelectedItem = chosen;
                return $"Input: picked {text} in {name} on {page.GetType().Name}.";
            }
            if (Find(page, name).OfType<Picker>().FirstOrDefault() is not { IsEnabled: true } picker)
                return null;
            var index = picker.Items.ToList().FindIndex(item => string.Equals(item?.Trim(), text, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return null;
            picker.SelectedIndex = index;
            return $"Input: picked {text} in {name} on {page.GetType().Name}.";
        }

        foreach (var element in Find(page, name))
        {
            var enabled = true;
            for (Element? target = element; target != null && target != page; target = target.Parent)
            {
                enabled &= target is not VisualElement { IsEnabled: false };
                switch (target)
                {
                    case Button or CheckBox or Switch when !enabled:
                        return null;
                    case Button button:
                        ((IButton)button).Clicked();
                        return Tapped(name, page);
                    case CheckBox checkBox:
                        checkBox.IsChecked = !checkBox.IsChecked;
                        return Tapped(name, page);
                    case Switch toggle:
                        toggle.IsToggled = !toggle.IsToggled;
                        return Tapped(name, page);
                    case MenuItem item:
                        if (!item.IsEnabled)
                            return null;
                        ((IMenuItemController)item).Activate();
                        return Tapped(name, page);
                    case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is { Count: > 0 } taps:
                        if (!enabled)
                            return null;
                        foreach (var tap in taps)
                            SendTapped(tap, view);
                        return Tapped(name, page);
                }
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

    private static IEnumerable<Element> Find(Page page, string name)
    {
        var named = page.FindByName(name) as Element;
        var candidates = named != null
            ? [named]
            : page.GetVisualTreeDescendants().OfType<Element>().Concat(page.ToolbarItems)
                .Where(e => e.AutomationId == name || Shows(ShownText(e), name) || Shows(LabelText(e), name) || IsCommand(e, name)
                    || e is Picker { SelectedIndex: >= 0 } picker && Shows(picker.Items[picker.SelectedIndex], name));
        return candidates.Where(e => IsShown(e, page));
    }

    /// <summary>
    /// Whether a list's item shows the text: a label of its template, bound to the item.
    /// </summary>
    private static bool ShowsItem(ItemsView list, object item, string text)
    {
        var template = list.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : list.ItemTemplate;
        if (template?.CreateContent() is not View view)
            return Shows(item.ToString(), text);
        view.BindingContext = item;
        return view.GetVisualTreeDescendants().OfType<Label>().Any(label => Shows(label.Text, text));
    }

    private static bool Shows(string? shown, string name) => string.Equals(shown?.Trim(), name, StringComparison.OrdinalIgnoreCase);

    private static string? ShownText(Element element) => element switch
    {
        Label label => label.Text,
        Button button => button.Text,
        InputView input => input.Placeholder,
        Picker picker => picker.Title,
        MenuItem item => item.Text,
        _ => null,
    };

    /// <summary>
    /// The text of the label just before a field or picker in its layout: the field's caption.
    /// </summary>
    private static string? LabelText(Element element)
    {
        if (element is not (InputView or Picker) || element.Parent is not Layout layout)
            return null;
        var index = layout.IndexOf((IView)element);
        return index > 0 && layout[index - 1] is Label label ? label.Text : null;
    }

    /// <summary>
    /// A button or toolbar item named by its command: the property of its binding context that holds the Command.
    /// </summary>
    private static bool IsCommand(Element element, string name)
        => (element switch { Button button => button.Command, MenuItem item => item.Command, _ => null }) is { } command
           && element.BindingContext is { } context
           && context.GetType().GetProperties().Any(p => p.Name == name && typeof(ICommand).IsAssignableFrom(p.PropertyType) && p.GetValue(context) == command);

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
