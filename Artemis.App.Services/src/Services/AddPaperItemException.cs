using System.Diagnostics;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// An order item cannot be added or changed; the message is meant for the cashier.
/// </summary>
public class AddPaperItemException : MessageException
{
    public AddPaperItemException(string message, TraceEventType eventType)
        : base(message, eventType)
    {
    }

    public AddPaperItemException(string message, TraceEventType eventType, bool logException, params object[] customLogData)
        : base(message, eventType, logException, customLogData)
    {
    }
}

/// <summary>
/// The order row an item belongs under (joined goods parent, variant parent) is not in the order
/// (yet); OrderService.AddPaperItem waits and searches again before it gives up.
/// </summary>
public class PaperRecordNotFoundException : MessageException
{
    public PaperRecordNotFoundException(string message, string description, TraceEventType eventType, bool logException, params object[] customLogData)
        : base(message, eventType, logException, customLogData)
    {
        Description = description;
    }

    /// <summary>
    /// Longer explanation shown under the message.
    /// </summary>
    public string Description { get; }
}
