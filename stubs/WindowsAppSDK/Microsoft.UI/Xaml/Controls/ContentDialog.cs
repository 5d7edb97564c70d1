// Stand-in for Windows App SDK Microsoft.UI.Xaml.Controls: ContentDialog; with no screen, showing it writes its title and content to the console and it closes with no choice.
namespace Microsoft.UI.Xaml.Controls;

public enum ContentDialogResult
{
    None,
    Primary,
    Secondary,
}

public class ContentDialog : FrameworkElement
{
    public object? Title { get; set; }

    public object? Content { get; set; }

    public string CloseButtonText { get; set; } = string.Empty;

    public Task<ContentDialogResult> ShowAsync()
    {
        Console.WriteLine($"[dialog] {Title}: {Content}");
        return Task.FromResult(ContentDialogResult.None);
    }
}
