/*
 * Carries the device lists returned for an application, grouped by kind; every list and the flag
 * may be null.
 */
namespace Artemis.Shared.Data;

public class ApplicationDevciesResult
{
    public List<FiskalDevice>? Fiskals { get; set; }
    public List<PrinterDevice>? Printers { get; set; }
    public List<TerminalDevice>? Terminals { get; set; }
    public List<ScaleDevice>? Scales { get; set; }
    public List<PrepareDisplayDevice>? PrepareDisplays { get; set; }
    public bool? HasPosManagerWithCode { get; set; }
}
