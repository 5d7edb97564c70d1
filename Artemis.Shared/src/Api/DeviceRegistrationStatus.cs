namespace Artemis.Shared.Api;

/// <summary>
/// Outcome kinds of a device registration (see <see cref="DeviceRegistrationResult"/>).
/// </summary>
public enum DeviceRegistrationStatus
{
    Registered,
    Rejected,
    Unreachable,
    InvalidCredentials,
    ExceptionOccurred,

    /// <summary>The server answered without a usable registration: the same as <see cref="Rejected"/>.</summary>
    OperationFailed = Rejected,

    /// <summary>No answer came back: the same as <see cref="Unreachable"/>.</summary>
    Offline = Unreachable,
}
