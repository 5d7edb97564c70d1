// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: AddMauiBlazorWebView and AddBlazorWebViewDeveloperTools.
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Hosting;

namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorWebViewServiceCollectionExtensions
{
    /// <summary>
    /// Registers the BlazorWebView handler and keeps <paramref name="services"/>, whose registrations
    /// the web host repeats for the components (singletons answered by the app's own provider).
    /// </summary>
    public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services)
    {
        BlazorWebViewHost.AppServiceCollection = services;
        services.TryAddEnumerable(ServiceDescriptor.Transient<IMauiInitializeService, BlazorWebViewHost.Initializer>());
        services.ConfigureMauiHandlers(handlers => handlers.AddHandler<BlazorWebView, BlazorWebViewHandler>());
        return services;
    }

    /// <summary>
    /// Shows detailed errors of the components in the page.
    /// </summary>
    public static IServiceCollection AddBlazorWebViewDeveloperTools(this IServiceCollection services)
    {
        BlazorWebViewHost.DetailedErrors = true;
        return services;
    }
}
