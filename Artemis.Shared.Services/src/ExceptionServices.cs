using System;
using System.Runtime.ExceptionServices;

namespace Artemis.Shared.Services;

/// <summary>
/// Class ExceptionServices.
/// </summary>
public class ExceptionServices
{
    /// <summary>
    /// Captures the and throw.
    /// </summary>
    /// <param name="ex">The ex.</param>
    public static void CaptureAndThrow(Exception ex) { ExceptionDispatchInfo.Capture(ex).Throw(); }
}
