namespace Artemis.Shared.Data;

/// <summary>
/// State of one external system; its string fields default to empty strings, not null, when
/// unassigned.
/// </summary>
public class ExternalSystemState
{
    public int Id { get; set; }
    public int SystemType { get; set; }
    public string SystemKey { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string LocationName { get; set; } = string.Empty;
    /// <summary>True pokud má lokace aktivovaný daný provozní systém (tenantDeliveryState.systems).</summary>
    public bool IsActive { get; set; }
    /// <summary>True pokud je nastaven uživatelský override (Auto=false v posSettings).</summary>
    public bool HasCustomState { get; set; }
    /// <summary>True pokud uživatel může daný systém zapínat/vypínat (menu systém ano, venue/pohoda ne).</summary>
    public bool CanSetState { get; set; }
    /// <summary>
    /// Null when no disable-until time applies.
    /// </summary>
    public DateTime? DisabledTo { get; set; }
}
