using System.Net;

namespace Artemis.Shared.Api.Handlers;

/// <summary>
/// While <see cref="ICloudOutageSimulator.IsOutageSimulated"/> is on, fails every request the way
/// an unreachable cloud does, without sending it.
/// </summary>
internal class CloudOutageSimulationHandler : DelegatingHandler
{
    private readonly ICloudOutageSimulator _simulator;

    public CloudOutageSimulationHandler(ICloudOutageSimulator simulator)
    {
        _simulator = simulator ?? throw new ArgumentNullException(nameof(simulator));
    }

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (_simulator.IsOutageSimulated)
            throw new HttpRequestException($"Simulated cloud outage: {request.Method} {request.RequestUri}", null, HttpStatusCode.ServiceUnavailable);

        return base.SendAsync(request, cancellationToken);
    }
}
