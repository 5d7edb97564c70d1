namespace Artemis.App.Services;

/// <summary>
/// Every overload is a no-op, so calls here record nothing.
/// </summary>
public class AnalyticsService : IAnalyticsService
{
    public void LogEvent(string eventId, string action, string message)
    {
    }

    public void LogEvent(string eventId)
    {
    }

    public void LogEvent(string eventId, IDictionary<string, string> parameters)
    {
    }
}
