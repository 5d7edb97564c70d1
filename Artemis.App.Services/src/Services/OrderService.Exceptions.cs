using System.Diagnostics;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Exceptions of the OrderService payment paths.
/// </summary>
public partial class OrderService
{
    /// <summary>
    /// The payment terminal answered but did not pair the payment (card denied, cancelled on the
    /// device): nothing was charged; the message tells the cashier why.
    /// </summary>
    public class PaymentDeniedException : MessageException
    {
        public PaymentDeniedException(string message, TraceEventType eventType, bool logException, params object[] customLogData)
            : base(message, eventType, logException, customLogData)
        {
        }
    }
}
