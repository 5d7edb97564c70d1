// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: the BlazorWebView handler (no native web view; the page is served by BlazorWebViewHost).
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

public class BlazorWebViewHandler : ViewHandler<BlazorWebView, object>
{
    public static readonly PropertyMapper<BlazorWebView, BlazorWebViewHandler> BlazorWebViewMapper = new(ViewMapper);

    public BlazorWebViewHandler()
        : base(BlazorWebViewMapper)
    {
    }

    protected override object CreatePlatformView() => new();
}
