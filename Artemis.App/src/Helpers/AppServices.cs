using Microsoft.Extensions.DependencyInjection;

namespace Artemis.App.Helpers;

/// <summary>
/// Access to the application service provider.
/// </summary>
public static class AppServices
{
    /// <summary>
    /// Null until set at startup; GetService then returns null.
    /// </summary>
    public static IServiceProvider? ServiceProvider { get; set; }

    public static T? GetService<T>() where T : class
    {
        return ServiceProvider?.GetService<T>();
    }
}
