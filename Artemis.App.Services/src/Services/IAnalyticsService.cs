using System.Collections.Generic;

namespace Artemis.App.Services;

/// <summary>
/// Usage events of the app (what the user did, on which screen).
/// </summary>
public interface IAnalyticsService
{
    void LogEvent(string eventId, string action, string message);

    void LogEvent(string eventId);

    void LogEvent(string eventId, IDictionary<string, string> parameters);

    /// <summary>
    /// One use of a feature, with optional details.
    /// </summary>
    void TrackUsage(string eventName, IDictionary<string, string>? parameters = null);

    /// <summary>
    /// One use of a feature with a single detail.
    /// </summary>
    void TrackUsage(string eventName, string key, string value);
}
