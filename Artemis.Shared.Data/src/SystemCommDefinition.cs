using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

/// <summary>
/// Numbering starts at 1, so zero is not a valid provider.
/// </summary>
public enum EmailProviderType
{
  Smtp = 1,
  LorviToCloud = 2,
}

/// <summary>
/// Custom is zero, so an unset profile means hand-entered SMTP settings.
/// </summary>
public enum EmailSmtpProfile
{
  Custom = 0,
  Brevo,
  Gmail,
  Mailjet
}

/// <summary>
/// Auto is zero, so an unset value lets the security mode be chosen automatically.
/// </summary>
public enum EmailSecurity
{
  Auto = 0,
  None,
  StartTls,
  SslOnConnect
}

/// <summary>
/// Only AlreadyActive, LoadedFromPreferences and Refreshed mean credentials are available.
/// </summary>
public enum EnsureCredentialsStatus
{
  Unknown = 0,
  AlreadyActive,
  LoadedFromPreferences,
  Refreshed,
  Missing,
  AppIdentMismatch,
  RefreshFailed,
  Error,
  /// <summary>
  /// The stored token is no longer valid and the device has to register (sign in) again.
  /// </summary>
  RegistrationRequired,
}
