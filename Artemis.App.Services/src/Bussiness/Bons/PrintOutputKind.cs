namespace Artemis.Bussiness.Bons;

/// <summary>
/// Kinds of bon output as bits of an int mask (IHybridOrdersService.HandledBonKinds): a device
/// prints the bons whose kind bit is set; <see cref="None"/> prints none.
/// </summary>
public static class PrintOutputKind
{
    public const int None = 0;

    /// <summary>Bons printed on a paper (receipt or kitchen) printer.</summary>
    public const int PaperPrinter = 1;
}
