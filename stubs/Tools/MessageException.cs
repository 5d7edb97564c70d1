// Stand-in for the maker's Tools library: MessageException and LocalizedException, exceptions that carry a message meant for the user (namespace Tools).
using System.Diagnostics;

namespace Tools;

/// <summary>
/// An exception whose message is shown to the user; it carries how serious it is and whether it goes to the log.
/// </summary>
[Serializable]
public class MessageException : System.Exception
{
    public MessageException()
    {
    }

    public MessageException(string message) : base(message)
    {
    }

    public MessageException(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    public MessageException(string message, TraceEventType eventType) : base(message)
    {
        EventType = eventType;
    }

    public MessageException(string message, TraceEventType eventType, bool logException, params object[] customLogData) : base(message)
    {
        EventType = eventType;
        LogException = logException;
        CustomLogData = customLogData ?? [];
    }

    /// <summary>
    /// Wraps an exception; a wrapped MessageException hands on its event type and code.
    /// </summary>
    public MessageException(System.Exception exception, bool logException) : base(exception?.Message, exception)
    {
        LogException = logException;
        if (exception is MessageException messageException)
        {
            EventType = messageException.EventType;
            InternalLogEventType = messageException.InternalLogEventType;
            CodeNumber = messageException.CodeNumber;
            RecId = messageException.RecId;
            RecType = messageException.RecType;
        }
    }

    /// <summary>
    /// How serious the message is for the user.
    /// </summary>
    public TraceEventType EventType { get; set; } = TraceEventType.Error;

    /// <summary>
    /// The level the internal log uses; when null, <see cref="EventType"/> is used.
    /// </summary>
    public TraceEventType? InternalLogEventType { get; set; }

    /// <summary>
    /// Whether the exception is written to the log.
    /// </summary>
    public bool LogException { get; set; } = true;

    /// <summary>
    /// A number that identifies the message for callers.
    /// </summary>
    public int CodeNumber { get; set; }

    /// <summary>
    /// The id of the record the message is about, when there is one.
    /// </summary>
    public int? RecId { get; set; }

    /// <summary>
    /// The type of the record the message is about, when there is one.
    /// </summary>
    public int? RecType { get; set; }

    /// <summary>
    /// Extra data written to the log with the exception.
    /// </summary>
    public object[] CustomLogData { get; set; } = [];

    public override string ToString()
    {
        var text = base.ToString();
        if (RecId.HasValue || RecType.HasValue)
            text += $"{Environment.NewLine}Record: {RecType}/{RecId}";
        if (CustomLogData.Length == 0)
            return text;
        return text + Environment.NewLine + string.Join(Environment.NewLine, CustomLogData.Select(x => x?.ToString()));
    }
}

/// <summary>
/// An exception whose message is already localised for the user.
/// </summary>
[Serializable]
public class LocalizedException : MessageException
{
    public LocalizedException(string localizedMessage) : base(localizedMessage)
    {
    }
}
