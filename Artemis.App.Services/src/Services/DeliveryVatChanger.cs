using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// The VAT change of delivery (take-away) orders set in the global settings.
/// </summary>
internal static class DeliveryVatChanger
{
    /// <summary>
    /// True while the change is enabled and <paramref name="now"/> is within its ValidFrom..ValidTo
    /// (an open end is no limit).
    /// </summary>
    public static bool IsChangeEnabled(ChangeVatSettings? settings, DateTime now)
        => settings != null && settings.Enabled
           && (settings.ValidFrom == null || now >= settings.ValidFrom.Value)
           && (settings.ValidTo == null || now <= settings.ValidTo.Value);
}
