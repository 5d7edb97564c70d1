namespace Artemis.Shared.Data;

/// <summary>
/// Open hours record for a specific day of week.
/// </summary>
public class DeliveryOpenHours
{
    /// <summary>
    /// Day of week: 0 = Monday, 1 = Tuesday, ..., 6 = Sunday (JS getDay() uses 0 = Sunday, converted to this format).
    /// </summary>
    public int DayOfWeek { get; set; }

    /// <summary>
    /// Opening time in minutes from midnight (e.g., 600 = 10:00).
    /// </summary>
    public int FromMinutes { get; set; }

    /// <summary>
    /// Closing time in minutes from midnight (e.g., 1380 = 23:00).
    /// </summary>
    public int ToMinutes { get; set; }
}
