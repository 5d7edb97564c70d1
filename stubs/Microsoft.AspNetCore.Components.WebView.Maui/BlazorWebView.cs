// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: the BlazorWebView view, shown through a local Blazor Server host.
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.AspNetCore.Components.WebView.Maui")]

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// Shows <see cref="RootComponents"/> in <see cref="HostPage"/>. Once the view has a parent, a host
/// page and a root component, <see cref="BlazorWebViewHost"/> serves it on 127.0.0.1 and logs the
/// address with <see cref="StartPath"/>.
/// </summary>
public class BlazorWebView : View
{
    public static readonly BindableProperty HostPageProperty = BindableProperty.Create(
        nameof(HostPage), typeof(string), typeof(BlazorWebView), null,
        propertyChanged: (bindable, _, _) => ((BlazorWebView)bindable).TryShow());

    public static readonly BindableProperty StartPathProperty = BindableProperty.Create(
        nameof(StartPath), typeof(string), typeof(BlazorWebView), "/",
        propertyChanged: (bindable, _, _) => BlazorWebViewHost.LogAddress((BlazorWebView)bindable));

    public BlazorWebView()
    {
        RootComponents.CollectionChanged += (_, _) => TryShow();
    }

    public string? HostPage
    {
        get => (string?)GetValue(HostPageProperty);
        set => SetValue(HostPageProperty, value);
    }

    public string StartPath
    {
        get => (string)GetValue(StartPathProperty);
        set => SetValue(StartPathProperty, value);
    }

    public RootComponentsCollection RootComponents { get; } = new();

    public event EventHandler<UrlLoadingEventArgs>? UrlLoading;

    /// <summary>
    /// The app's services: the handler's, else the running application's, else those MauiApp.Build made.
    /// </summary>
    internal IServiceProvider? Services =>
        Handler?.MauiContext?.Services
        ?? IPlatformApplication.Current?.Services
        ?? Application.Current?.Handler?.MauiContext?.Services
        ?? BlazorWebViewHost.AppServices;

    protected override void OnParentSet()
    {
        base.OnParentSet();
        TryShow();
    }

    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();
        TryShow();
    }

    /// <summary>
    /// Raised for each load of the host page; a strategy other than OpenInWebView stops the load.
    /// </summary>
    internal bool OnUrlLoading(Uri url)
    {
        var args = new UrlLoadingEventArgs(url, UrlLoadingStrategy.OpenInWebView);
        UrlLoading?.Invoke(this, args);
        return args.UrlLoadingStrategy == UrlLoadingStrategy.OpenInWebView;
    }

    private void TryShow()
    {
        if (Parent is not null && !string.IsNullOrEmpty(HostPage) && RootComponents.Count > 0)
        {
            BlazorWebViewHost.Show(this);
        }
    }
}
