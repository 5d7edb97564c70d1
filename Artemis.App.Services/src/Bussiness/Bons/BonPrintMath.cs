namespace Artemis.Bussiness.Bons;

/// <summary>
/// Reading a device's answer to a bon.
/// </summary>
public static class BonPrintMath
{
    /// <summary>
    /// A bon counts as printed when the device answered; a device that did not answer printed
    /// nothing, whatever message the send left.
    /// </summary>
    public static bool IsPrinted(string? message, bool hasResponses) => hasResponses;
}
