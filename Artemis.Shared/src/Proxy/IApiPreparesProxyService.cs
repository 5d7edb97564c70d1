/*
 * Declares the app API's prepare endpoints as a Refit interface: two POST calls that send a
 * request body and one GET call, all replying with ApiResponseData of PrepareOpResult.
 */
using Artemis.Shared.Data;
using Refit;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentNaming

namespace Artemis.Shared.Proxy
{
    internal interface IApiPreparesProxyService
    {
        // ── Prepares/Hazirliklar ──
        [Post("/api/app/Prepares/markDisplayed")]
        Task<ApiResponseData<PrepareOpResult>> MarkDisplayedAsync([Body] PrepareMarkRequest request, CancellationToken cancellationToken = default);

        [Post("/api/app/Prepares/setReady")]
        Task<ApiResponseData<PrepareOpResult>> SetReadyAsync([Body] PrepareReadyRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// With [Query] and no AliasAs, the parameter name orderGuids becomes the query key, and
        /// the whole string is sent as one value.
        /// </summary>
        [Get("/api/app/Prepares/getPrepareState")]
        Task<ApiResponseData<PrepareOpResult>> GetPrepareStateAsync([Query] string orderGuids, CancellationToken cancellationToken = default);
    }
}
