/*
 * Passes the menu portion reservation to the menu proxy through the base class's CallAsync, and
 * keeps no state of its own.
 */
using Artemis.Shared.Data;
using Artemis.Shared.Proxy;

using Microsoft.Extensions.Logging;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementation of <see cref="IApiMenuService"/> over <see cref="IApiMenuProxyService"/>.
/// </summary>
internal class ApiMenuService : ApiProxyServiceBase<IApiMenuProxyService>, IApiMenuService
{
	public ApiMenuService(IServiceProvider serviceProvider, ILogger<ApiMenuService> logger)
		: base(serviceProvider, logger, "APIMenu")
	{
	}

	/// <summary>
	/// The lambda gets the proxy from CallAsync and passes it the request and token unchanged.
	/// </summary>
	public Task<ApiResponseData<MenuPortionsResult>> ReserveMenuPortionsAsync(MenuPortionsRequest request, CancellationToken token = default)
		=> CallAsync(api => api.ReserveMenuPortionsAsync(request, token));
}
