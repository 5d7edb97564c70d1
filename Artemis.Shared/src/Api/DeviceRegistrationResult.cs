namespace Artemis.Shared.Api;


// Outcome of the registration request.
//
// Registered  — the registration was accepted.
// Rejected    — the server answered but refused the registration.
// Unreachable — no usable answer came back.
public sealed record DeviceRegistrationResult(
        DeviceRegistrationStatus Status,
        int? ErrorCode = null,
        string? ErrorMessage = null)
{
        /// <summary>
        /// Rejected and Unreachable both count as failure; only an accepted registration succeeds.
        /// </summary>
        public bool IsSuccess => Status == DeviceRegistrationStatus.Registered;

        // The server refused the registration with a 403.
        public bool IsForbidden => Status == DeviceRegistrationStatus.Rejected
                && ErrorCode == 403;

        /// <summary>
        /// Carries no error code or message, so IsForbidden is false.
        /// </summary>
        public static DeviceRegistrationResult Registered() =>
                new(DeviceRegistrationStatus.Registered);
}
