// Stand-in for Windows App SDK Microsoft.UI.Xaml.Controls: WebView2, the control that hosts a CoreWebView2 (no browser engine here).
using Microsoft.Web.WebView2.Core;

namespace Microsoft.UI.Xaml.Controls;

public class WebView2 : FrameworkElement
{
    /// <summary>
    /// Null until EnsureCoreWebView2Async has completed.
    /// </summary>
    public CoreWebView2? CoreWebView2 { get; private set; }

    public Uri? Source
    {
        get => CoreWebView2?.Source is { Length: > 0 } source ? new Uri(source) : _source;
        set
        {
            _source = value;
            if (value != null)
                CoreWebView2?.Navigate(value.ToString());
        }
    }

    private Uri? _source;

    public Task EnsureCoreWebView2Async()
    {
        CoreWebView2 ??= new CoreWebView2();
        return Task.CompletedTask;
    }
}
