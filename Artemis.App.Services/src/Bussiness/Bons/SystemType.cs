namespace Artemis.Bussiness.Bons;

/// <summary>
/// Values of DeviceBase.SystemType the bon printing tells apart.
/// </summary>
public static class SystemType
{
    /// <summary>A printer run by an electronic cash register (ECR).</summary>
    public const int EcrPrinter = 2;
}
