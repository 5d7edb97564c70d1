namespace Artemis.Shared.Data;

public class DeliveryAvailability
{
    public DeliveryTimeState? TimeState { get; set; }
    /// <summary>
    /// Lists start empty rather than null, so they can be enumerated without null checks.
    /// </summary>
    public List<ExternalSystemState> ExternalSystems { get; set; } = [];
    public List<int> TimesToDelivery { get; set; } = [];
    /// <summary>
    /// Health message pro zobrazení v Rozvozu. Nastavuje se na backendu z aggregate error countu
    /// za posledních 24h einvoice orders; nezahrnuje pohoda error flag.
    /// </summary>
    public string? Message { get; set; }
}
