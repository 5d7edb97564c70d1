// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: a root component of a BlazorWebView.
namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// A component rendered into the host page element that <see cref="Selector"/> finds.
/// </summary>
public class RootComponent
{
    public string? Selector { get; set; }

    public Type? ComponentType { get; set; }

    public IDictionary<string, object?>? Parameters { get; set; }
}
