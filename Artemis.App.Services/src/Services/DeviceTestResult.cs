using System.Diagnostics;

namespace Artemis.App.Services.Services;

/// <summary>
/// Result of the device connection test: one item per tested device and an overall message.
/// </summary>
internal class DeviceTestResult
{
    public List<DeviceTestItem> Items { get; set; } = new();

    public string? Message { get; set; }

    public TraceEventType MessageType { get; set; } = TraceEventType.Information;
}

/// <summary>
/// Test result of one device.
/// </summary>
internal class DeviceTestItem
{
    public DeviceTestItem(string name, string message, TraceEventType messageType)
    {
        Name = name;
        Message = message;
        MessageType = messageType;
    }

    public string Name { get; set; }

    public string? Code { get; set; }

    public string Message { get; set; }

    public TraceEventType MessageType { get; set; }
}
