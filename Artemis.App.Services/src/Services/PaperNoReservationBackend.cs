/*
 * Forwards paper-number work to two dependencies. Reservation goes to the orders API service,
 * while raising a counter and writing a paper number onto an order go to the data provider. Each
 * method returns the callee's task unchanged, so results and exceptions pass straight through.
 */
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services
{
    internal sealed class PaperNoReservationBackend : IPaperNoReservationBackend
    {
        private readonly IApiOrdersService _api;
        private readonly IArtemisDataProvider _db;

        public PaperNoReservationBackend(IApiOrdersService api, IArtemisDataProvider db)
        {
            // Both dependencies are rejected at construction when null, so the forwarding members
            // can call them without checks.
            _api = api ?? throw new ArgumentNullException(nameof(api));
            _db = db ?? throw new ArgumentNullException(nameof(db));
        }

        public Task<ApiResponseData<ReservePaperNoResponse>> ReservePaperNoAsync(
            ReservePaperNoRequest request,
            CancellationToken token)
            => _api.ReservePaperNoAsync(request, token);

        public Task RaiseCounterAsync(
            IPaperCounterKind kind,
            DateTime day,
            int count,
            CancellationToken token)
            => _db.RaiseCounter(kind, day, count, token);

        public Task<bool> UpdateOrderPaperNoAsync(
            string orderGuid,
            string paperNo,
            int paperNoInt,
            CancellationToken token)
            => _db.UpdateOrderPaperNo(orderGuid, paperNo, paperNoInt, token);
    }
}
