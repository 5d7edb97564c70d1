/*
 * Declares the backend steps around paper numbering: reserving a number by request, raising a
 * counter of a kind for a day by a count, and writing a paper number in text and integer form onto
 * an order.
 */
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="PaperNoReservationBackend"/>.
/// </summary>
internal interface IPaperNoReservationBackend
{
    Task<ApiResponseData<ReservePaperNoResponse>> ReservePaperNoAsync(ReservePaperNoRequest request, CancellationToken token);

    Task RaiseCounterAsync(IPaperCounterKind kind, DateTime day, int count, CancellationToken token);

    Task<bool> UpdateOrderPaperNoAsync(string orderGuid, string paperNo, int paperNoInt, CancellationToken token);
}
