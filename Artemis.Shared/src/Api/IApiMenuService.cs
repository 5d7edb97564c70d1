using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    /// <summary>
    /// Daily menu portions kept in the cloud.
    /// </summary>
    public interface IApiMenuService
    {
        Task<ApiResponseData<MenuPortionsResult>> ReserveMenuPortionsAsync(MenuPortionsRequest request, CancellationToken token = default);
    }
}
