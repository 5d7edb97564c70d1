/*
 * Implements the analytics interface with methods that discard their input, while the TrackUsage
 * overloads only repackage arguments into a dictionary and forward them to LogEvent.
 */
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

    /// <summary>
    /// A null parameter set is replaced by an empty dictionary before forwarding.
    /// </summary>
    public void TrackUsage(string eventName, IDictionary<string, string>? parameters = null)
        => LogEvent(eventName, parameters ?? new Dictionary<string, string>());

    /// <summary>
    /// The single key and value become a one-entry dictionary.
    /// </summary>
    public void TrackUsage(string eventName, string key, string value)
        => LogEvent(eventName, new Dictionary<string, string> { [key] = value });
}
