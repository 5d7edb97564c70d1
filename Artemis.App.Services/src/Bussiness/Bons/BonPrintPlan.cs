using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Bons;

/// <summary>
/// What one order prints on production bons: a target per routed printer, each with its groups
/// of rows, and the customer slip (<see cref="Delivery"/>) printed after the bons.
/// </summary>
public class BonPrintPlan
{
    public List<BonPrintTarget> Targets { get; set; } = new();

    public BonDeliveryTarget? Delivery { get; set; }

    /// <summary>The order prints nothing now (a payment while bons are not printed at payment).</summary>
    public bool PaperSkipped { get; set; }

    /// <summary>Output kinds (<see cref="PrintOutputKind"/> mask) of targets this device does not print.</summary>
    public int SkippedKinds { get; set; }

    public IEnumerable<BonPrintTarget> PrintTargets => Targets.Where(t => t.ShouldPrint);

    public bool HasAnythingToPrint
        => PrintTargets.Any(t => t.Groups.Any(g => g.Records.Count > 0)) || Delivery?.ShouldPrint == true;
}

/// <summary>
/// One printer of the plan; <see cref="ShouldPrint"/> is false when this device does not print
/// its output kind or the printer has printing off.
/// </summary>
public class BonPrintTarget
{
    public PrinterDevice Printer { get; set; } = null!;

    public bool ShouldPrint { get; set; }

    public List<BonPrintGroup> Groups { get; set; } = new();
}

/// <summary>
/// Rows printed on one bon; <see cref="GroupOrder"/> is the bon's number in the print group text.
/// </summary>
public class BonPrintGroup
{
    public string? GroupOrder { get; set; }

    public List<BonPrintRecord> Records { get; set; } = new();
}

/// <summary>
/// A row on a bon with the quantity printed: positive for new pieces, negative for a storno.
/// </summary>
public class BonPrintRecord
{
    public ArtOrderRecordItem Record { get; set; } = null!;

    public decimal Delta { get; set; }
}

/// <summary>
/// The customer slip: all visible rows of the order on one printer. <see cref="PrintedRecords"/>
/// are the rows with no bon printer, whose quantity counts as printed by the slip.
/// </summary>
public class BonDeliveryTarget
{
    public PrinterDevice Printer { get; set; } = null!;

    public bool ShouldPrint { get; set; }

    public List<ArtOrderRecordItem> Records { get; set; } = new();

    public List<BonPrintRecord> PrintedRecords { get; set; } = new();
}

/// <summary>
/// Quantity printed on a device for one row, merged into the stored order after the print.
/// </summary>
public record BonPrintedDelta(string RecordGuid, decimal Delta, string? DeviceGuid);
