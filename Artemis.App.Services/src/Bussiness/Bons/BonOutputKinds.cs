namespace Artemis.Bussiness.Bons;

/// <summary>
/// Tests on a <see cref="PrintOutputKind"/> mask.
/// </summary>
public static class BonOutputKinds
{
    /// <summary>
    /// True when the mask holds the kind; <see cref="PrintOutputKind.None"/> is held by no mask.
    /// </summary>
    public static bool Has(int mask, int kind) => kind != PrintOutputKind.None && (mask & kind) == kind;
}
