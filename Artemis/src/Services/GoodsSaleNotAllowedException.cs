using System.Diagnostics;
using Tools;

namespace Artemis.Services;

/// <summary>
/// The goods asked for cannot be sold (sale ban or inactive); the message tells the cashier which.
/// </summary>
public class GoodsSaleNotAllowedException : MessageException
{
    public GoodsSaleNotAllowedException(string message, TraceEventType eventType, bool logException)
        : base(message, eventType, logException)
    {
    }
}
