/*
 * Declares asynchronous operations that mark orders displayed, set them ready, or query state for
 * several order GUIDs, each returning an ApiResponseData-wrapped PrepareOpResult.
 */
using Artemis.Shared.Data;

namespace Artemis.Shared.Api
{
    public interface IApiPreparesService
    {
        Task<ApiResponseData<PrepareOpResult>> MarkDisplayedAsync(PrepareMarkRequest request, CancellationToken token = default);
        Task<ApiResponseData<PrepareOpResult>> SetReadyAsync(PrepareReadyRequest request, CancellationToken token = default);         
        Task<ApiResponseData<PrepareOpResult>> GetPrepareStateAsync(IEnumerable<string> orderGuids, CancellationToken token = default);
    }
}
