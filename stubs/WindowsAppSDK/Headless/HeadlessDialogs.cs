// Stand-in for the Windows host's MAUI dialogs (DisplayAlert, DisplayActionSheet, DisplayPromptAsync), with no screen: the dialog is written to the console and waits for its answer on the console input, or, where no console line can come, is closed with no choice, as when the user dismisses it.
using Microsoft.Maui.Controls.Internals;

namespace WindowsAppSDK;

/// <summary>
/// The services of a window's MauiContext. MAUI asks them for the keyed delegates
/// "Microsoft.Maui.Controls.DisplayAlert", "...DisplayActionSheet" and "...DisplayPrompt" that
/// show a page's dialogs; these show the dialog on the console, where a line answers it (see
/// <see cref="HeadlessInput"/>), else answer as a dismissed dialog does (alert: false, action
/// sheet: its cancel text, prompt: null). Every other service comes from the app's own provider.
/// </summary>
internal sealed class HeadlessDialogServices : IServiceProvider, IKeyedServiceProvider, ISupportRequiredService
{
    private const string DisplayAlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    private const string DisplayActionSheetKey = "Microsoft.Maui.Controls.DisplayActionSheet";
    private const string DisplayPromptKey = "Microsoft.Maui.Controls.DisplayPrompt";

    private static readonly Func<Page, AlertArguments, Task<bool>> DisplayAlert = async (page, args) =>
        await HeadlessInput.ShowDialog(page, new HeadlessDialog("alert", args.Title, args.Message, [], [args.Accept, args.Cancel])) is { } tapped
        && tapped == args.Accept;

    private static readonly Func<Page, ActionSheetArguments, Task<string?>> DisplayActionSheet = async (page, args) =>
    {
        var items = (args.Buttons ?? Enumerable.Empty<string>()).Where(item => item != null).ToList();
        return await HeadlessInput.ShowDialog(page, new HeadlessDialog("action sheet", args.Title, string.Join(" | ", items), items, [args.Destruction, args.Cancel]))
            ?? args.Cancel;
    };

    private static readonly Func<Page, PromptArguments, Task<string?>> DisplayPrompt = async (page, args) =>
    {
        var shown = args.Message + (string.IsNullOrEmpty(args.Placeholder) ? "" : $" ({args.Placeholder})") + (string.IsNullOrEmpty(args.InitialValue) ? "" : $" \"{args.InitialValue}\"");
        var prompt = new HeadlessDialog("prompt", args.Title, shown, [], [args.Accept, args.Cancel]) { Text = args.InitialValue, Fields = [args.Title, args.Placeholder] };
        return await HeadlessInput.ShowDialog(page, prompt) is { } tapped && tapped == args.Accept ? prompt.Text : null;
    };

    private readonly IServiceProvider _services;

    public HeadlessDialogServices(IServiceProvider services)
    {
        _services = services;
    }

    public object? GetService(Type serviceType) => _services.GetService(serviceType);

    public object GetRequiredService(Type serviceType) => _services.GetRequiredService(serviceType);

    public object? GetKeyedService(Type serviceType, object? serviceKey)
        => Dialog(serviceType, serviceKey) ?? (_services as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);

    public object GetRequiredKeyedService(Type serviceType, object? serviceKey)
        => Dialog(serviceType, serviceKey) ?? _services.GetRequiredKeyedService(serviceType, serviceKey);

    private static object? Dialog(Type serviceType, object? serviceKey) => serviceKey switch
    {
        DisplayAlertKey when serviceType == DisplayAlert.GetType() => DisplayAlert,
        DisplayActionSheetKey when serviceType == DisplayActionSheet.GetType() => DisplayActionSheet,
        DisplayPromptKey when serviceType == DisplayPrompt.GetType() => DisplayPrompt,
        _ => null,
    };
}

/// <summary>
/// A dialog as the console shows it: "[KIND] Title: what it shows [its buttons]". Its answer is
/// the text of the item or button tapped, null when it is dismissed; a prompt keeps the text
/// typed into its field (named by its title or placeholder).
/// </summary>
internal sealed class HeadlessDialog(string kind, string? title, string? content, IEnumerable<string> items, IEnumerable<string?> buttons)
{
    private readonly TaskCompletionSource<string?> _answer = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private int _shown;

    public string Kind => kind;
    public string? Title => title;
    public IReadOnlyList<string> Choices { get; } = items.Concat(buttons.OfType<string>()).ToList();
    public IReadOnlyList<string?> Fields { get; init; } = [];
    public string? Text { get; set; }
    public Task<string?> Answer => _answer.Task;

    public void Close(string? tapped) => _answer.TrySetResult(tapped);

    /// <summary>
    /// Writes the dialog's line, once.
    /// </summary>
    public void Show()
    {
        if (Interlocked.Exchange(ref _shown, 1) == 0)
            Console.WriteLine(this);
    }

    public override string ToString()
        => $"[{kind}] {title}: {content}" + (buttons.OfType<string>().Any() ? $" [{string.Join("/", buttons.OfType<string>())}]" : "");
}
