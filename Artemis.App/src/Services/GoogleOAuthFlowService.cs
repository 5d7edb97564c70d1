/*
 * Runs one Google sign-in per SignInAsync call. The call first makes a random state and a PKCE
 * verifier with its SHA-256 challenge. It then listens on a free loopback port and opens the
 * consent page in the external browser. It waits up to five minutes for the single redirect back,
 * checks that the redirect has a code and the same state, and shows the browser a short result
 * page. ExchangeCodeAsync then posts the code and the verifier to the token endpoint and passes
 * the tokens to the token provider. The listener lives only for the call and is disposed when the
 * call returns.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Artemis.Shared.Api;
using Artemis.Shared.Data;

namespace Artemis.App.Services;

/// <summary>
/// Google sign-in of an installed app (OAuth 2.0 with PKCE and a loopback redirect): opens the
/// consent page in the browser, takes the code Google sends back to 127.0.0.1, exchanges it for
/// tokens and hands them to the token provider.
/// </summary>
public class GoogleOAuthFlowService
{
    private const string AuthorizationEndpoint = "https://accounts.google.com/o/oauth2/v2/auth";
    private const string TokenEndpoint = "https://oauth2.googleapis.com/token";
    /// <summary>
    /// The drive.file scope limits access to the files this app itself creates or opens in Drive.
    /// </summary>
    private const string DriveScope = "https://www.googleapis.com/auth/drive.file";

    /// <summary>
    /// How long the user has to finish the consent in the browser.
    /// </summary>
    private static readonly TimeSpan SignInTimeout = TimeSpan.FromMinutes(5);

    private readonly IGoogleOAuthTokenProvider _tokenProvider;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ILogger<GoogleOAuthFlowService> _logger;

    public GoogleOAuthFlowService(IGoogleOAuthTokenProvider tokenProvider, IHttpClientFactory httpClientFactory, ILogger<GoogleOAuthFlowService> logger)
    {
        _tokenProvider = tokenProvider;
        _httpClientFactory = httpClientFactory;
        _logger = logger;
    }

    /// <summary>
    /// True when the tokens were obtained and stored; false when the user cancelled, the time ran
    /// out or Google refused.
    /// </summary>
    public async Task<bool> SignInAsync(CancellationToken token = default)
    {
        // Without a client id no consent URL can be built, so the call fails before any port is
        // opened or browser launched.
        if (string.IsNullOrEmpty(_tokenProvider.ClientId))
        {
            _logger.LogWarning("Google sign-in: no OAuth client id is configured (GoogleClientId).");
            return false;
        }

        // HttpListener prefixes must end in "/", which is why the trailing slash is there; this
        // same string must be sent again in the code exchange.
        var redirectUri = $"http://127.0.0.1:{GetFreePort()}/";
        // 16 random bytes become 22 Base64Url characters; the state only ties the redirect to this
        // attempt.
        var state = Base64Url(RandomNumberGenerator.GetBytes(16));
        // 32 bytes become 43 characters, the shortest verifier PKCE accepts; only its hash leaves
        // the app until the code exchange.
        var codeVerifier = Base64Url(RandomNumberGenerator.GetBytes(32));
        var codeChallenge = Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(codeVerifier)));

        // The listener starts before the browser opens, so a quick redirect cannot arrive while
        // nothing is listening.
        using var listener = new HttpListener();
        listener.Prefixes.Add(redirectUri);
        listener.Start();

        // The state and the challenge are already Base64Url and need no escaping.
        // access_type=offline with prompt=consent asks for a refresh token on every sign-in.
        var authorizationUrl = AuthorizationEndpoint
            + "?response_type=code"
            + "&client_id=" + Uri.EscapeDataString(_tokenProvider.ClientId)
            + "&redirect_uri=" + Uri.EscapeDataString(redirectUri)
            + "&scope=" + Uri.EscapeDataString(DriveScope)
            + "&access_type=offline&prompt=consent"
            + "&state=" + state
            + "&code_challenge=" + codeChallenge + "&code_challenge_method=S256";

        _logger.LogInformation("Google sign-in: waiting for the consent at {Url}", authorizationUrl);
        await Browser.Default.OpenAsync(authorizationUrl, BrowserLaunchMode.External).ConfigureAwait(false);

        // The wait ends at whichever comes first: the caller's cancellation or five minutes.
        using var timeout = CancellationTokenSource.CreateLinkedTokenSource(token);
        timeout.CancelAfter(SignInTimeout);
        HttpListenerContext context;
        try
        {
            // Only the first request to the port is read; any later one is not served.
            context = await listener.GetContextAsync().WaitAsync(timeout.Token).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            _logger.LogWarning("Google sign-in: no answer from the browser.");
            return false;
        }

        var query = context.Request.QueryString;
        var code = query["code"];
        // A denied consent comes back with an error parameter and no code, so it fails here like a
        // state mismatch.
        var ok = !string.IsNullOrEmpty(code) && query["state"] == state;
        // The browser gets its answer before the result is checked, so the tab shows an outcome in
        // both cases.
        await AnswerBrowserAsync(context, ok).ConfigureAwait(false);
        if (!ok)
        {
            _logger.LogWarning("Google sign-in refused: {Error}", query["error"] ?? "state mismatch");
            return false;
        }

        // The caller's token is passed, not the timeout one, so the five minutes bound only the
        // browser wait.
        return await ExchangeCodeAsync(code!, codeVerifier, redirectUri, token).ConfigureAwait(false);
    }

    private async Task<bool> ExchangeCodeAsync(string code, string codeVerifier, string redirectUri, CancellationToken token)
    {
        var form = new Dictionary<string, string>
        {
            ["grant_type"] = "authorization_code",
            ["code"] = code,
            ["code_verifier"] = codeVerifier,
            ["redirect_uri"] = redirectUri,
            ["client_id"] = _tokenProvider.ClientId,
        };
        // The secret goes into the form only when one is configured.
        if (!string.IsNullOrEmpty(_tokenProvider.ClientSecret))
            form["client_secret"] = _tokenProvider.ClientSecret;

        using var client = _httpClientFactory.CreateClient(nameof(GoogleOAuthFlowService));
        using var response = await client.PostAsync(TokenEndpoint, new FormUrlEncodedContent(form), token).ConfigureAwait(false);
        // The body is read before the status is checked, so Google's error field can be logged on
        // failure.
        var tokens = await response.Content.ReadFromJsonAsync<GoogleOAuthTokenResponseDto>(cancellationToken: token).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode || string.IsNullOrEmpty(tokens?.AccessToken))
        {
            _logger.LogWarning("Google sign-in: the code exchange failed ({Status}, {Error}).", (int)response.StatusCode, tokens?.Error);
            return false;
        }

        // The expiry is now plus expires_in seconds, or 3600 when it is missing; for example, 3599
        // gives about an hour from now. A missing refresh token is passed as an empty string.
        _tokenProvider.UpdateTokens(tokens.AccessToken, tokens.RefreshToken ?? string.Empty, DateTime.UtcNow.AddSeconds(tokens.ExpiresIn ?? 3600));
        _logger.LogInformation("Google sign-in: Drive connected.");
        return true;
    }

    private static async Task AnswerBrowserAsync(HttpListenerContext context, bool ok)
    {
        var text = Encoding.UTF8.GetBytes(ok ? "Google Drive connected. You can close this window." : "Google Drive not connected.");
        context.Response.ContentType = "text/plain; charset=utf-8";
        // The length is set before writing, and Close then completes the response to the browser.
        context.Response.ContentLength64 = text.Length;
        await context.Response.OutputStream.WriteAsync(text).ConfigureAwait(false);
        context.Response.Close();
    }

    private static int GetFreePort()
    {
        // Port 0 lets the OS pick a free port. The socket is stopped at once so the HttpListener
        // can bind that port.
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        return port;
    }

    /// <summary>
    /// Turns standard Base64 into its URL-safe form. For example, 32 bytes give 44 characters
    /// ending in one '='; dropping it leaves 43, and '+' and '/' become '-' and '_'.
    /// </summary>
    private static string Base64Url(byte[] bytes)
        => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}
