namespace Artemis.Shared.Data;

public class PrepareDisplayDevice : DeviceBase
{
    /// <summary>
    /// Printers are referenced by ItemNo values here, not by Guid; null means no list was sent.
    /// </summary>
    public List<int>? PrinterItemNos { get; set; }
    public bool ShowItemPrice { get; set; }
    public bool ShowItemGroupNo { get; set; }
    public bool ShowSingleQuantity { get; set; }
    /// <summary>
    /// Most display toggles default to true, so a display built without these values shows the
    /// filters, admin parts and controls.
    /// </summary>
    public bool ShowEmptyDevice { get; set; } = true;
    public bool ShowAdminFilter { get; set; } = true;
    public bool ShowPaperCreateDate { get; set; }
    public bool ShowRoomFilters { get; set; } = true;
    public bool ShowPaperAdmin { get; set; } = true;
    public bool ShowPaperControls { get; set; } = true;
    public int PapersOrderType { get; set; }
    public int DefaultType { get; set; }
    /// <summary>
    /// Show complete paper controls in prepare display
    /// </summary>
    public bool ShowControls { get; set; } = true;

    /// <summary>
    /// Complete paper to next state after button click
    /// </summary>
    public bool CompletePaperToNextState { get; set; } = true;

    /// <summary>
    /// Complete paper to next delivery button for take away
    /// </summary>
    public bool CompletePaperNextDeliveryTakeAway { get; set; } = true;
}
