// Stand-in for Microsoft.AspNetCore.Components.WebView: the arguments of BlazorWebView.UrlLoading.
namespace Microsoft.AspNetCore.Components.WebView;

public enum UrlLoadingStrategy
{
    OpenExternally,
    OpenInWebView,
    CancelLoad,
}

/// <summary>
/// A page load in the web view; a handler may set <see cref="UrlLoadingStrategy"/> to stop it.
/// </summary>
public class UrlLoadingEventArgs : EventArgs
{
    public UrlLoadingEventArgs(Uri url, UrlLoadingStrategy urlLoadingStrategy)
    {
        Url = url;
        UrlLoadingStrategy = urlLoadingStrategy;
    }

    public Uri Url { get; }

    public UrlLoadingStrategy UrlLoadingStrategy { get; set; }
}
