/*
 * Refit client with one call that posts a menu portion reservation request to the sync endpoint.
 */
using Artemis.Shared.Data;
using Refit;

namespace Artemis.Shared.Proxy
{
    public interface IApiMenuProxyService
    {
        [Post("/api/app/Sync/reserveMenuPortions")]
        Task<ApiResponseData<MenuPortionsResult>> ReserveMenuPortionsAsync([Body] MenuPortionsRequest request, CancellationToken cancellationToken = default);
    }
}
