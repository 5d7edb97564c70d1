/*
 * A MessageException that also carries a device code and a CallNotSentAction flag, both set after
 * construction; each constructor passes its arguments straight to the MessageException base.
 */
using Artemis.Bussiness.Data;
using Artemis.Services;
using Tools;
using static Tools.ObjectExtensions;
using Artemis.Shared.Data;
using System.Diagnostics;

namespace Artemis.Legislatives.SK
{
  [Serializable]
  public class SendPaperToDeviceException : MessageException
  {
    public SendPaperToDeviceException(string message, TraceEventType traceEventType, bool logException, params object[] customLogData) : base(message, traceEventType, logException, customLogData)
    {
    }

    public SendPaperToDeviceException(Exception exception, bool logException) : base(exception, logException)
    {
    }

    public string? DeviceCode { get; set; }

    public bool CallNotSentAction { get; set; }
  }
}
