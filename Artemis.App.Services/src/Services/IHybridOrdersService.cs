using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Hybridný režim objednávok: objednávky sa ukladajú lokálne, cloud drží zámok otvorenej
/// objednávky a dostáva zmeny cez perzistentnú frontu úloh.
/// </summary>
public interface IHybridOrdersService
{
    /// <summary>
    /// Hybrid mode is on (as last read by RefreshEnabledAsync).
    /// </summary>
    bool IsEnabled { get; }

    /// <summary>
    /// False after a call found the cloud unreachable; the next successful call sets it back.
    /// </summary>
    bool IsCloudAvailable { get; }

    /// <summary>
    /// Bon kinds (PrintOutputKind bits) this device prints; PrintOutputKind.None when it prints none.
    /// </summary>
    int HandledBonKinds { get; }

    /// <summary>
    /// True while this device holds the order open (cloud or local-only lock).
    /// </summary>
    bool IsOpenedHere(string orderGuid);

    /// <summary>
    /// The bons of the order were printed here; the cloud has not confirmed it yet.
    /// </summary>
    void MarkBonPrinted(string orderGuid);

    /// <summary>
    /// Stores the task in the persistent outbox; it survives a restart.
    /// </summary>
    Task EnqueueAsync(HybridOrderTask task, CancellationToken token = default);

    /// <summary>
    /// Reads the hybrid settings again; returns whether hybrid mode is on.
    /// </summary>
    Task<bool> RefreshEnabledAsync(CancellationToken token = default);

    /// <summary>
    /// Takes the edit lock of the order and returns the stored order; Order is null when the order
    /// is not stored here or another device holds it.
    /// </summary>
    Task<HybridOpenOrderResult?> OpenOrderAsync(string orderGuid, CancellationToken token = default);

    Task ReleaseOrderAsync(string orderGuid, CancellationToken token = default);

    /// <summary>
    /// Asks the cloud to print the bons of the order; null when the cloud could not be asked.
    /// </summary>
    Task<BonPrintCloudResult?> RequestCloudBonPrintAsync(string orderGuid, int kinds, CancellationToken token = default);

    /// <summary>
    /// Sets the delivery state in the cloud; null when the cloud could not do it, so the caller
    /// writes the state locally.
    /// </summary>
    Task<HybridDeliveryStateResult?> SetDeliveryStateAsync(string orderGuid, string stateGuid, CancellationToken token = default);
}

/// <summary>
/// Result of opening an order for edit.
/// </summary>
public class HybridOpenOrderResult
{
    public Order? Order { get; set; }

    /// <summary>
    /// OrderSyncStatus value of the cloud answer (Ok for a local-only lock).
    /// </summary>
    public int Status { get; set; }

    public string? Message { get; set; }

    /// <summary>
    /// The lock is only local: the cloud was not reachable.
    /// </summary>
    public bool LocalOnly { get; set; }
}

/// <summary>
/// Result of a delivery state change.
/// </summary>
public class HybridDeliveryStateResult
{
    /// <summary>
    /// True when the state still has to be written locally (the cloud did not take it).
    /// </summary>
    public bool AppliedLocally { get; set; }

    public int Status { get; set; }

    public string? Message { get; set; }
}
