/*
 * Result wrapper that pairs an optional response with a severity, an error number and a message.
 */
using System.Diagnostics;

namespace Artemis.App.Models;

public class TaskResultModel<T>
{
	public System.Diagnostics.TraceEventType ErrorType = System.Diagnostics.TraceEventType.Information;
	public int ErrorNo = 0;
	public string Message = string.Empty;

	public T? Response { get; set; }

	public bool IsRetObject()
	{
		return Response == null;
	}

	public bool IsOk()
	{
		// Only Information and Verbose count as success, and any other value, including Warning,
		// does not.
		return ErrorType is System.Diagnostics.TraceEventType.Information or System.Diagnostics.TraceEventType.Verbose;
	}
}
