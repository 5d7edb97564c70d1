// Stand-in for MAUI's WebViewHandler on Windows, whose platform view is a WinUI WebView2 (plain net10.0 MAUI's handler has no platform view type).
using Microsoft.Maui;
using Microsoft.UI.Xaml.Controls;

namespace WindowsAppSDK;

/// <summary>
/// A WebView's handler whose platform view is a <see cref="WebView2"/>: handlers derived from it
/// connect to and disconnect from the WebView2 as on Windows. The app names it WebViewHandler
/// (a global using alias in its project).
/// </summary>
public class WinUIWebViewHandler : Microsoft.Maui.Handlers.WebViewHandler
{
    public new WebView2? PlatformView => ((IElementHandler)this).PlatformView as WebView2;

    protected override object CreatePlatformView() => new WebView2();

    protected sealed override void ConnectHandler(object platformView) => ConnectHandler((WebView2)platformView);

    protected virtual void ConnectHandler(WebView2 platformView) => base.ConnectHandler(platformView);

    protected sealed override void DisconnectHandler(object platformView) => DisconnectHandler((WebView2)platformView);

    protected virtual void DisconnectHandler(WebView2 platformView) => base.DisconnectHandler(platformView);
}
