namespace Artemis.Shared.Api.Handlers;

/// <summary>
/// Adds the shop (app ident) and device headers of the current configuration to each request,
/// unless the request already carries them.
/// </summary>
internal class ApiPosHeaderHandler : DelegatingHandler
{
    internal const string AppIdentHeader = "POS.AppIdent";
    internal const string DeviceIdHeader = "POS.DeviceId";

    private readonly IApiConfigBaseProvider _config;

    public ApiPosHeaderHandler(IApiConfigBaseProvider config)
    {
        _config = config ?? throw new ArgumentNullException(nameof(config));
    }

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (!string.IsNullOrEmpty(_config.AppIdent) && !request.Headers.Contains(AppIdentHeader))
            request.Headers.TryAddWithoutValidation(AppIdentHeader, _config.AppIdent);

        if (!string.IsNullOrEmpty(_config.DeviceId) && !request.Headers.Contains(DeviceIdHeader))
            request.Headers.TryAddWithoutValidation(DeviceIdHeader, _config.DeviceId);

        return base.SendAsync(request, cancellationToken);
    }
}
