// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: the web view's engine, a Blazor Server host on 127.0.0.1 that a browser opens.
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.StaticWebAssets;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// One web host per app, started by its first shown <see cref="BlazorWebView"/>. It serves the
/// host page of the view shown last, with its root components as Blazor Server root components,
/// the program's static web assets (Razor class libraries under _content/) and the app's services.
/// The port comes from ARTEMIS_BLAZOR_PORT, else a free one is taken.
/// </summary>
internal static class BlazorWebViewHost
{
    private const string RootIdentifier = "blazor-webview-root";
    private static readonly Regex BlazorScript = new(@"<script[^>]*\ssrc=""/?_framework/blazor\.[\w.]+\.js""[^>]*>\s*</script>", RegexOptions.IgnoreCase);
    private static readonly object Gate = new();
    private static readonly List<WeakReference<BlazorWebView>> Views = new();
    private static BlazorWebView? current;
    private static Task<string?>? address;
    private static string? logged;
    private static WebApplication? web;
    private static readonly List<IFileProvider> LibraryAssets = new();

    /// <summary>The app's registrations, kept by AddMauiBlazorWebView.</summary>
    internal static IServiceCollection? AppServiceCollection;

    /// <summary>The provider MauiApp.Build made, handed to <see cref="Initializer"/>.</summary>
    internal static IServiceProvider? AppServices;

    internal static bool DetailedErrors;

    internal static void Show(BlazorWebView view)
    {
        lock (Gate)
        {
            if (current == view)
                return;
            if (!Views.Any(v => v.TryGetTarget(out var known) && known == view))
                Views.Add(new WeakReference<BlazorWebView>(view));
            current = view;
            address ??= Task.Run(() => StartAsync(view));
        }
        LogAddress(view);
    }

    internal static async void LogAddress(BlazorWebView view)
    {
        Task<string?>? started;
        lock (Gate)
        {
            if (view != current)
                return;
            started = address;
        }
        if (started is null || await started is not { } root)
            return;

        var url = root.TrimEnd('/') + "/" + (view.StartPath ?? "").TrimStart('/');
        if (Interlocked.Exchange(ref logged, url) == url)
            return;
        Console.WriteLine($"BlazorWebView: {url}");
        view.Services?.GetService<ILoggerFactory>()?.CreateLogger<BlazorWebView>().LogInformation("BlazorWebView: {Url}", url);
    }

    internal static RootComponent? Find(int view, int index)
    {
        lock (Gate)
        {
            return view < Views.Count && Views[view].TryGetTarget(out var found) && index < found.RootComponents.Count
                ? found.RootComponents[index]
                : null;
        }
    }

    private static async Task<string?> StartAsync(BlazorWebView view)
    {
        try
        {
            var appServices = view.Services;
            var webRoot = Path.GetDirectoryName(view.HostPage!);
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                ApplicationName = Assembly.GetEntryAssembly()?.GetName().Name,
                ContentRootPath = AppContext.BaseDirectory,
                WebRootPath = string.IsNullOrEmpty(webRoot) ? "." : webRoot,
            });
            var programAssets = File.Exists(Manifest(builder.Environment.ApplicationName));
            if (programAssets && !builder.Environment.IsDevelopment())
                builder.WebHost.UseStaticWebAssets();

            var port = int.TryParse(Environment.GetEnvironmentVariable("ARTEMIS_BLAZOR_PORT"), out var setting) ? setting : 0;
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));
            builder.Host.UseDefaultServiceProvider(options =>
            {
                options.ValidateScopes = false;
                options.ValidateOnBuild = false;
            });
            builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
            builder.Logging.AddFilter("Microsoft.AspNetCore.DataProtection", LogLevel.Error);

            builder.Services.AddSingleton<IHostLifetime, AppLifetime>();
            builder.Services.AddServerSideBlazor(options =>
            {
                options.DetailedErrors = DetailedErrors;
                options.RootComponents.RegisterForJavaScript(typeof(RootComponentHost), RootIdentifier);
            });
            if (AppServiceCollection is not null && appServices is not null)
                AddAppServices(builder.Services, AppServiceCollection, appServices);
            else
                Console.WriteLine("BlazorWebView: AddMauiBlazorWebView was not called or the app has no services; the components get none of the app's services.");

            var app = builder.Build();
            app.UseStaticFiles();
            if (!programAssets)
                UseLibraryAssets(app);
            var framework = Path.Combine(AppContext.BaseDirectory, "_framework");
            if (Directory.Exists(framework))
                app.UseStaticFiles(new StaticFileOptions { RequestPath = "/_framework", FileProvider = new PhysicalFileProvider(framework) });
            app.MapBlazorHub();
            app.MapFallback(context => ServeHostPageAsync(context, app.Environment));

            await app.StartAsync();
            web = app;
            return app.Urls.FirstOrDefault();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"BlazorWebView: the web host did not start: {ex}");
            return null;
        }
    }

    private static string Manifest(string? name) => Path.Combine(AppContext.BaseDirectory, $"{name}.staticwebassets.runtime.json");

    /// <summary>
    /// A program built without the static web assets SDK has no manifest of its own, only those of
    /// the Razor class libraries it references: each library's files are served under _content/NAME/.
    /// </summary>
    private static void UseLibraryAssets(WebApplication app)
    {
        const string suffix = ".staticwebassets.runtime.json";
        foreach (var manifest in Directory.GetFiles(AppContext.BaseDirectory, "*" + suffix))
        {
            var name = Path.GetFileName(manifest)[..^suffix.Length];
            var environment = new LibraryEnvironment { ApplicationName = name, ContentRootPath = AppContext.BaseDirectory };
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string?> { [WebHostDefaults.StaticWebAssetsKey] = manifest })
                .Build();
            StaticWebAssetsLoader.UseStaticWebAssets(environment, configuration);
            app.UseStaticFiles(new StaticFileOptions { RequestPath = $"/_content/{name}", FileProvider = environment.WebRootFileProvider });
            LibraryAssets.Add(environment.WebRootFileProvider);
        }
    }

    /// <summary>
    /// Repeats the app's registrations: singletons answer with the app provider's instances, scoped
    /// and transient ones are made per circuit. The web host keeps its own where the app's are the
    /// framework's too; hosted services stay the app's to start.
    /// </summary>
    private static void AddAppServices(IServiceCollection web, IServiceCollection app, IServiceProvider appServices)
    {
        var webTypes = web.Select(d => d.ServiceType).ToHashSet();
        var counts = new Dictionary<Type, int>();
        foreach (var descriptor in app.ToList())
        {
            var type = descriptor.ServiceType;
            var index = descriptor.IsKeyedService ? 0 : counts[type] = counts.GetValueOrDefault(type) + 1;
            if (type == typeof(IHostedService) || (webTypes.Contains(type) && IsFramework(descriptor)))
                continue;

            if (descriptor.Lifetime != ServiceLifetime.Singleton || type.IsGenericTypeDefinition)
                web.Add(descriptor);
            else if (descriptor.IsKeyedService)
            {
                var key = descriptor.ServiceKey;
                web.Add(ServiceDescriptor.KeyedSingleton(type, key, (_, _) => appServices.GetRequiredKeyedService(type, key)));
            }
            else
                web.Add(ServiceDescriptor.Singleton(type, _ => appServices.GetServices(type).ElementAt(index - 1)!));
        }
    }

    private static bool IsFramework(ServiceDescriptor descriptor)
    {
        var type = descriptor.IsKeyedService
            ? descriptor.KeyedImplementationType ?? descriptor.KeyedImplementationInstance?.GetType() ?? descriptor.KeyedImplementationFactory?.Method.DeclaringType
            : descriptor.ImplementationType ?? descriptor.ImplementationInstance?.GetType() ?? descriptor.ImplementationFactory?.Method.DeclaringType;
        var name = type?.Assembly.GetName().Name ?? "";
        return name.StartsWith("Microsoft.") || name.StartsWith("System.");
    }

    private static async Task ServeHostPageAsync(HttpContext context, IWebHostEnvironment environment)
    {
        BlazorWebView? view;
        int id;
        lock (Gate)
        {
            view = current;
            id = Views.FindIndex(v => v.TryGetTarget(out var known) && known == view);
        }

        var html = view is null ? null : ReadHostPage(view.HostPage!, environment);
        if (html is null)
        {
            context.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }
        if (!view!.OnUrlLoading(new Uri(context.Request.GetEncodedUrl())))
        {
            context.Response.StatusCode = StatusCodes.Status204NoContent;
            return;
        }

        context.Response.ContentType = "text/html; charset=utf-8";
        await context.Response.WriteAsync(RewriteHostPage(html, id, view.RootComponents.Select(r => r.Selector).ToList()));
    }

    private static string? ReadHostPage(string hostPage, IWebHostEnvironment environment)
    {
        var file = Path.Combine(AppContext.BaseDirectory, hostPage);
        if (File.Exists(file))
            return File.ReadAllText(file);

        var info = environment.WebRootFileProvider.GetFileInfo(Path.GetFileName(hostPage));
        if (!info.Exists)
            info = LibraryAssets.Select(p => p.GetFileInfo(Path.GetFileName(hostPage))).FirstOrDefault(i => i.Exists);
        if (info is null || !info.Exists)
            return null;
        using var reader = new StreamReader(info.CreateReadStream());
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Puts the Blazor Server script in place of the page's Blazor script and adds each root
    /// component into the element its selector finds, as the web view does.
    /// </summary>
    private static string RewriteHostPage(string html, int view, List<string?> selectors)
    {
        var script = $$"""
            <script src="_framework/blazor.server.js" autostart="false"></script>
            <script>
              Blazor.start().then(function () {
                {{JsonSerializer.Serialize(selectors)}}.forEach(function (selector, index) {
                  var element = document.querySelector(selector);
                  if (element) {
                    element.innerHTML = '';
                    Blazor.rootComponents.add(element, '{{RootIdentifier}}', { view: {{view}}, index: index });
                  }
                });
              });
            </script>
            """;
        html = BlazorScript.IsMatch(html)
            ? BlazorScript.Replace(html, _ => script, 1)
            : html.Replace("</body>", script + "</body>", StringComparison.OrdinalIgnoreCase);
        if (!html.Contains("<base ", StringComparison.OrdinalIgnoreCase))
            html = Regex.Replace(html, "<head[^>]*>", m => m.Value + "<base href=\"/\" />", RegexOptions.IgnoreCase);
        return html;
    }

    /// <summary>
    /// The program's own start and stop (Ctrl+C included) stay the app's: the web host takes no console signals.
    /// </summary>
    private sealed class AppLifetime : IHostLifetime
    {
        public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

        public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    }

    private sealed class LibraryEnvironment : IWebHostEnvironment
    {
        public string ApplicationName { get; set; } = "";
        public string ContentRootPath { get; set; } = "";
        public IFileProvider ContentRootFileProvider { get; set; } = new NullFileProvider();
        public string EnvironmentName { get; set; } = Environments.Production;
        public string WebRootPath { get; set; } = "";
        public IFileProvider WebRootFileProvider { get; set; } = new NullFileProvider();
    }

    /// <summary>
    /// Stops the web host of the app built before (a test process builds several), so the next
    /// view shown starts one with the new app's services and port.
    /// </summary>
    private static void Stop()
    {
        Task<string?>? started;
        lock (Gate)
        {
            started = address;
            (address, current, logged) = (null, null, null);
            Views.Clear();
            LibraryAssets.Clear();
        }
        if (started is null)
            return;
        // Off the calling thread: the app is built on its UI thread, where the host's stop would
        // wait for itself.
        Task.Run(async () =>
        {
            await started;
            if (web is { } stopping)
            {
                await stopping.StopAsync();
                await stopping.DisposeAsync();
            }
            web = null;
        }).GetAwaiter().GetResult();
    }

    internal sealed class Initializer : IMauiInitializeService
    {
        public void Initialize(IServiceProvider services)
        {
            Stop();
            AppServices = services;
        }
    }

    /// <summary>
    /// The component Blazor adds at a selector; it renders the view's root component there.
    /// </summary>
    internal sealed class RootComponentHost : ComponentBase
    {
        [Parameter]
        public int View { get; set; }

        [Parameter]
        public int Index { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Find(View, Index) is not { ComponentType: { } type } root)
                return;

            builder.OpenComponent(0, type);
            foreach (var parameter in root.Parameters ?? new Dictionary<string, object?>())
                builder.AddComponentParameter(1, parameter.Key, parameter.Value);
            builder.CloseComponent();
        }
    }
}
