using System.Net;

namespace Artemis.Shared.Api;

// One cookie store per cloud client, each registered as a singleton so its cookies live as long
// as the app (see RegisterServicesSharedApi).

/// <summary>Cookies of the auth client.</summary>
public sealed class ApiAuthCookieContainer : CookieContainer { }

/// <summary>Cookies of the sync and orders clients (shared).</summary>
public sealed class ApiSyncCookieContainer : CookieContainer { }

/// <summary>Cookies of the backup client.</summary>
public sealed class ApiBackupCookieContainer : CookieContainer { }

/// <summary>Cookies of the chat assistant client; it carries the chat token cookie.</summary>
public sealed class ApiChatAiCookieContainer : CookieContainer { }

/// <summary>Cookies of the Google Drive client.</summary>
public sealed class ApiGoogleDriveCookieContainer : CookieContainer { }

/// <summary>Cookies of the Google OAuth client.</summary>
public sealed class ApiGoogleAuthCookieContainer : CookieContainer { }
