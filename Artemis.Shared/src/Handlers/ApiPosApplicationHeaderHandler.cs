using System.Reflection;

namespace Artemis.Shared.Handlers;

/// <summary>
/// Tells the backend which application and version sends the request (header POS.Application).
/// </summary>
internal class ApiPosApplicationHeaderHandler : DelegatingHandler
{
    internal const string ApplicationHeader = "POS.Application";

    private static readonly string _application = BuildApplication();

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (!request.Headers.Contains(ApplicationHeader))
            request.Headers.TryAddWithoutValidation(ApplicationHeader, _application);

        return base.SendAsync(request, cancellationToken);
    }

    /// <summary>
    /// "name/version" of the program that runs (the entry assembly), e.g. "Artemis.App/1.0.0.0".
    /// </summary>
    private static string BuildApplication()
    {
        AssemblyName name = (Assembly.GetEntryAssembly() ?? typeof(ApiPosApplicationHeaderHandler).Assembly).GetName();
        return $"{name.Name}/{name.Version}";
    }
}
