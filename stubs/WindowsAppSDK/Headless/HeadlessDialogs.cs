// Stand-in for the Windows host's MAUI dialogs (DisplayAlert, DisplayActionSheet, DisplayPromptAsync), with no screen: the dialog is written to the console and closed with no choice, as when the user dismisses it.
using Microsoft.Maui.Controls.Internals;

namespace WindowsAppSDK;

/// <summary>
/// The services of a window's MauiContext. MAUI asks them for the keyed delegates
/// "Microsoft.Maui.Controls.DisplayAlert", "...DisplayActionSheet" and "...DisplayPrompt" that
/// show a page's dialogs; these answer as a dismissed dialog does (alert: false, action sheet: its
/// cancel text, prompt: null). Every other service comes from the app's own provider.
/// </summary>
internal sealed class HeadlessDialogServices : IServiceProvider, IKeyedServiceProvider, ISupportRequiredService
{
    private const string DisplayAlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    private const string DisplayActionSheetKey = "Microsoft.Maui.Controls.DisplayActionSheet";
    private const string DisplayPromptKey = "Microsoft.Maui.Controls.DisplayPrompt";

    private static readonly Func<Page, AlertArguments, Task<bool>> DisplayAlert = (page, args) =>
    {
        Console.WriteLine($"[alert] {args.Title}: {args.Message} [{args.Accept}/{args.Cancel}] dismissed");
        return Task.FromResult(false);
    };

    private static readonly Func<Page, ActionSheetArguments, Task<string?>> DisplayActionSheet = (page, args) =>
    {
        Console.WriteLine($"[action sheet] {args.Title}: {string.Join(" | ", args.Buttons ?? Enumerable.Empty<string>())} dismissed");
        return Task.FromResult(args.Cancel);
    };

    private static readonly Func<Page, PromptArguments, Task<string?>> DisplayPrompt = (page, args) =>
    {
        Console.WriteLine($"[prompt] {args.Title}: {args.Message} dismissed");
        return Task.FromResult<string?>(null);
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
