using System.Collections.Concurrent;
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Paper number reservation of new orders in the cloud counter.
/// </summary>
internal interface IPaperNoReservationService
{
    /// <summary>
    /// Starts reserving the number of a new order in the background; the order keeps its local
    /// number until the reservation answers.
    /// </summary>
    void Start(ArtOrder paper, IPaperCounterKind kind, IPaperNoReservationBackend backend);

    /// <summary>
    /// Copies the reserved number onto the order when the reservation has already answered.
    /// </summary>
    void ApplyTo(ArtOrder paper);

    /// <summary>
    /// Waits (at most timeout, 10 s by default) for the reservation of the order, copies the
    /// number and closes the reservation.
    /// </summary>
    Task WaitAndSealAsync(ArtOrder paper, TimeSpan? timeout = null, CancellationToken token = default);
}

/// <summary>
/// Keeps one reservation per order guid. The cloud gives the number, the local counter is raised
/// to it so local numbering continues after it, and the stored order gets the number.
/// </summary>
internal sealed class PaperNoReservationService : IPaperNoReservationService
{
    private static readonly TimeSpan DefaultWait = TimeSpan.FromSeconds(10);
    private readonly ConcurrentDictionary<string, Task<ReservePaperNoResponse?>> _reservations = new(StringComparer.OrdinalIgnoreCase);
    private readonly ILogger<PaperNoReservationService>? _logger;

    public PaperNoReservationService(ILogger<PaperNoReservationService>? logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// The counter after a number was given out: it only goes up.
    /// </summary>
    public static int RaiseCount(int current, int count) => Math.Max(current, count);

    public void Start(ArtOrder paper, IPaperCounterKind kind, IPaperNoReservationBackend backend)
    {
        if (string.IsNullOrWhiteSpace(paper.Guid))
        {
            return;
        }

        var request = new ReservePaperNoRequest
        {
            OrderGuid = paper.Guid,
            KindGuid = kind.Guid,
            Mask = kind.Mask,
            Day = paper.CreateDate,
            PeriodType = kind.CounterSettings?.PeriodType,
            StartCounter = kind.CounterSettings?.StartCounter,
        };
        _reservations[paper.Guid] = Task.Run(() => ReserveAsync(request, kind, backend));
    }

    private async Task<ReservePaperNoResponse?> ReserveAsync(ReservePaperNoRequest request, IPaperCounterKind kind, IPaperNoReservationBackend backend)
    {
        try
        {
            var answer = await backend.ReservePaperNoAsync(request, CancellationToken.None).ConfigureAwait(false);
            var reserved = answer?.Response;
            if (answer == null || !answer.IsOk() || reserved == null || string.IsNullOrWhiteSpace(reserved.PaperNo))
            {
                _logger?.LogWarning("Rezervacia cisla dokladu {Order} zlyhala: {Error}", request.OrderGuid, answer?.Error?.Message);
                return null;
            }

            await backend.RaiseCounterAsync(kind, request.Day, reserved.PaperNoInt, CancellationToken.None).ConfigureAwait(false);
            await backend.UpdateOrderPaperNoAsync(request.OrderGuid, reserved.PaperNo, reserved.PaperNoInt, CancellationToken.None).ConfigureAwait(false);
            return reserved;
        }
        catch (Exception ex)
        {
            _logger?.LogError(ex, "Rezervacia cisla dokladu {Order} zlyhala", request.OrderGuid);
            return null;
        }
    }

    public void ApplyTo(ArtOrder paper)
    {
        if (paper?.Guid != null && _reservations.TryGetValue(paper.Guid, out var reservation) && reservation.IsCompletedSuccessfully)
        {
            Apply(paper, reservation.Result);
        }
    }

    public async Task WaitAndSealAsync(ArtOrder paper, TimeSpan? timeout = null, CancellationToken token = default)
    {
        if (paper?.Guid == null || !_reservations.TryGetValue(paper.Guid, out var reservation))
        {
            return;
        }

        try
        {
            Apply(paper, await reservation.WaitAsync(timeout ?? DefaultWait, token).ConfigureAwait(false));
        }
        catch (TimeoutException)
        {
            _logger?.LogWarning("Rezervacia cisla dokladu {Order} neodpovedala, ostava lokalne cislo", paper.Guid);
        }
        finally
        {
            _reservations.TryRemove(paper.Guid, out _);
        }
    }

    private static void Apply(ArtOrder paper, ReservePaperNoResponse? reserved)
    {
        if (reserved != null && !string.IsNullOrWhiteSpace(reserved.PaperNo))
        {
            paper.PaperNo = reserved.PaperNo;
            paper.PaperNoInt = reserved.PaperNoInt;
        }
    }
}
