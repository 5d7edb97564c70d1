using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiPreparesService"/> over <see cref="IApiPreparesProxyService"/>.
/// </summary>
internal class ApiPreparesService : ApiProxyServiceBase<IApiPreparesProxyService>, IApiPreparesService
{
	public ApiPreparesService(IServiceProvider serviceProvider, ILogger<ApiPreparesService> logger)
		: base(serviceProvider, logger, "APIPrepares")
	{
	}

	public Task<ApiResponseData<PrepareOpResult>> MarkDisplayedAsync(PrepareMarkRequest request, CancellationToken token = default)
		=> CallAsync(api => api.MarkDisplayedAsync(request, token));

	public Task<ApiResponseData<PrepareOpResult>> SetReadyAsync(PrepareReadyRequest request, CancellationToken token = default)
		=> CallAsync(api => api.SetReadyAsync(request, token));

	/// <summary>
	/// The proxy takes the guids as one query value, so they are joined with commas here.
	/// </summary>
	public Task<ApiResponseData<PrepareOpResult>> GetPrepareStateAsync(IEnumerable<string> orderGuids, CancellationToken token = default)
		=> CallAsync(api => api.GetPrepareStateAsync(string.Join(",", orderGuids ?? []), token));
}
