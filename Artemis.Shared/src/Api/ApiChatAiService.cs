/*
 * Talks to a chat assistant HTTP API: one method streams answers as server-sent events, and two
 * others post feedback and support requests and report success as a bool. Each public call first
 * lets the token provider prepare itself, then reads its ProfileGuid, which becomes the leading
 * segment of every request path; a blank value stops the call before any network traffic.
 * CreateClient gets the named HttpClient and writes the provider's auth token into the shared
 * cookie container for the client's base address. Failures are logged and turned into error events
 * or false rather than thrown, and caller cancellation ends calls quietly.
 */
using System.Globalization;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Logging;
using System.Net;
using System.Text;
using System.Text.Json;

namespace Artemis.Shared.Api;

/// <summary>
/// Implementácia <see cref="IApiChatAiService"/> nad surovým HttpClient z pomenovaného klienta <see cref="HttpClientName"/>.
/// </summary>
internal class ApiChatAiService : IApiChatAiService
{
    /// <summary>
    /// CreateClient asks the factory for this name, and the auth cookie is only written when the
    /// client it returns has a BaseAddress.
    /// </summary>
    internal const string HttpClientName = "ApiChatAiHttpClient";

    /// <summary>Názov cookie, v ktorej sa posiela token.</summary>
    private const string AuthCookieName = "EZPC";

    /// <summary>Prefix hodnoty cookie pred tokenom.</summary>
    private const string AuthCookieTokenPrefix = "Token=";

    /// <summary>Prefix riadku s dátami v SSE formáte.</summary>
    private const string SseDataPrefix = "data:";

    /// <summary>Poistka proti slučke pri neočakávanom streame bez <c>done</c> udalosti.</summary>
    private const int MaxStreamLines = 20_000;

    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IChatAiTokenProvider _tokenProvider;
    /// <summary>
    /// Shared container into which CreateClient writes the auth cookie, keyed by the client's
    /// BaseAddress.
    /// </summary>
    private readonly ApiChatAiCookieContainer _cookieContainer;
    private readonly ILogger<ApiChatAiService> _logger;

    public ApiChatAiService(
        IHttpClientFactory httpClientFactory,
        IChatAiTokenProvider tokenProvider,
        ApiChatAiCookieContainer cookieContainer,
        ILogger<ApiChatAiService> logger)
    {
        this._httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
        this._tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        this._cookieContainer = cookieContainer ?? throw new ArgumentNullException(nameof(cookieContainer));
        this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <inheritdoc />
    public async IAsyncEnumerable<ChatAiStreamEvent> StreamChatAsync(
        IReadOnlyList<ChatAiMessage> messages,
        ChatAiPageContext? context = null,
        [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken token = default)
    {
        // Preparation failures are swallowed inside PrepareProviderAsync, so a broken provider
        // shows up here only as a missing ProfileGuid, which yields a no_profile error event.
        await this.PrepareProviderAsync(token).ConfigureAwait(false);
        string? baseUrl = this._tokenProvider.ProfileGuid;
        if (string.IsNullOrWhiteSpace(baseUrl))
        {
            this._logger.LogWarning("ChatAi: chýba GUID profilu, volanie sa nevykonalo.");
            yield return ErrorEvent("no_profile", "Chýba profil asistenta.");
            yield break;
        }
        if (messages is null || messages.Count == 0)
        {
            yield return ErrorEvent("no_messages", "Prázdna konverzácia.");
            yield break;
        }

        // The client is created, and the cookie written, only after both guards pass, so rejected
        // calls touch neither the factory nor the cookie container.
        HttpClient client = this.CreateClient();
        HttpResponseMessage? response = null;
        // C# forbids yield return inside a try block that has a catch clause, so errors are stored
        // here and yielded after the try ends.
        ChatAiStreamEvent? openError = null;
        try
        {
            // HttpCompletionOption.ResponseHeadersRead: nečakáme na celé telo odpovede, ale až stream začne dodávať dáta.
            var request = new HttpRequestMessage(HttpMethod.Post, $"{baseUrl}/v1/chat/stream")
            {
                Content = JsonContent(new ChatAiChatRequest { Messages = new List<ChatAiMessage>(messages), Context = context }),
            };
            // SendAsync completes once headers arrive, and the response then holds the open
            // connection, so every exit path below must dispose it.
            response = await client
                .SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token)
                .ConfigureAwait(false);
            // A non-success status becomes one error event and the body is not read. For example,
            // 429 maps to rate_limit and 403 to server via HttpErrorCode.
            if (!response.IsSuccessStatusCode)
            {
                this._logger.LogWarning("ChatAi: stream skončil chybovým kódom {StatusCode}.", (int)response.StatusCode);
                openError = ErrorEvent(HttpErrorCode(response.StatusCode), $"HTTP {(int)response.StatusCode}");
            }
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            // Only cancellation requested through this token ends silently. A timeout-style
            // OperationCanceledException with the token unset falls to the next catch and yields a
            // network error.
            yield break;
        }
        catch (Exception exception)
        {
            this._logger.LogWarning(exception, "ChatAi: stream sa nepodarilo otvoriť.");
            openError = ErrorEvent("network", exception.Message);
        }
        if (openError is not null)
        {
            // The response is still null when SendAsync itself threw, hence the null-conditional
            // dispose.
            response?.Dispose();
            yield return openError;
            yield break;
        }
        if (response is null)
        {
            yield break;
        }

        using HttpResponseMessage resp = response;
        // Uses the same store-then-yield pattern, because ReadAsStreamAsync can also fail after
        // the headers were accepted.
        Stream? body = null;
        ChatAiStreamEvent? bodyError = null;
        try
        {
            body = await resp.Content.ReadAsStreamAsync(token).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            yield break;
        }
        catch (Exception exception)
        {
            this._logger.LogWarning(exception, "ChatAi: telo streamu sa nepodarilo otvoriť.");
            bodyError = ErrorEvent("network", exception.Message);
        }
        if (bodyError is not null)
        {
            yield return bodyError;
            yield break;
        }
        if (body is null)
        {
            yield break;
        }

        // Disposing the reader also disposes the body stream. resp is disposed after it when the
        // iterator finishes or the consumer stops enumerating.
        using var reader = new StreamReader(body, Encoding.UTF8);
        for (int i = 0; i < MaxStreamLines; i++)
        {
            string? line = null;
            ChatAiStreamEvent? readError = null;
            try
            {
                // A read failure yields a fixed interrupted-connection message instead of the
                // exception text, unlike the two earlier network errors.
                line = await reader.ReadLineAsync(token).ConfigureAwait(false);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                yield break;
            }
            catch (Exception exception)
            {
                this._logger.LogWarning(exception, "ChatAi: čítanie streamu zlyhalo.");
                readError = ErrorEvent("network", "Prerušené spojenie.");
            }
            if (readError is not null)
            {
                yield return readError;
                yield break;
            }
            if (line is null)
            {
                // EOF bez udalosti "done".
                yield break;
            }
            // Non-data lines, blank lines and undecodable JSON give null and are skipped without
            // ending the stream, but they still count toward MaxStreamLines.
            ChatAiStreamEvent? streamEvent = this.ParseSseLine(line);
            if (streamEvent is null)
            {
                continue;
            }
            yield return streamEvent;
            // The done event is itself delivered to the consumer before enumeration stops. The
            // comparison is case-sensitive, so Done would not end the stream.
            if (string.Equals(streamEvent.Type, "done", StringComparison.Ordinal))
            {
                yield break;
            }
        }
        // This is reached only when the line limit runs out without a done event or end of stream;
        // the consumer gets no error event and the sequence just ends.
        this._logger.LogWarning("ChatAi: stream prekročil {MaxLines} riadkov, ukončený.", MaxStreamLines);
    }

    /// <inheritdoc />
    public async Task<bool> SendFeedbackAsync(bool positive, string? question, string? answer, CancellationToken token = default)
    {
        await this.PrepareProviderAsync(token).ConfigureAwait(false);
        string? baseUrl = this._tokenProvider.ProfileGuid;
        if (string.IsNullOrWhiteSpace(baseUrl))
        {
            // Every failure kind returns false, so callers cannot tell a missing profile from a
            // network or HTTP error.
            return false;
        }
        try
        {
            HttpClient client = this.CreateClient();
            var request = new HttpRequestMessage(HttpMethod.Post, $"{baseUrl}/v1/feedback")
            {
                Content = JsonContent(new ChatAiFeedbackRequest
                {
                    Rating = positive ? "up" : "down",
                    Question = question,
                    Answer = answer,
                }),
            };
            using HttpResponseMessage response = await client.SendAsync(request, token).ConfigureAwait(false);
            return response.IsSuccessStatusCode;
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            return false;
        }
        catch (Exception exception)
        {
            this._logger.LogWarning(exception, "ChatAi: hodnotenie sa nepodarilo odoslať.");
            return false;
        }
    }

    /// <inheritdoc />
    public async Task<bool> SendSupportAsync(string email, string message, string? question, IReadOnlyList<ChatAiMessage>? history, string? pageKey, CancellationToken token = default)
    {
        // The email is checked before the provider is prepared, so an empty address costs no
        // provider work or network call. It is trimmed when sent, while message is passed as is.
        if (string.IsNullOrWhiteSpace(email))
        {
            return false;
        }
        await this.PrepareProviderAsync(token).ConfigureAwait(false);
        string? baseUrl = this._tokenProvider.ProfileGuid;
        if (string.IsNullOrWhiteSpace(baseUrl))
        {
            return false;
        }
        try
        {
            HttpClient client = this.CreateClient();
            // Jazyk rozhrania ide ako query parameter.
            string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            // The UI culture's two-letter code, for example sk for sk-SK, is escaped into the
            // query. A null history is sent as an empty list rather than omitted.
            var request = new HttpRequestMessage(HttpMethod.Post, $"{baseUrl}/v1/support?lang={Uri.EscapeDataString(lang)}")
            {
                Content = JsonContent(new ChatAiSupportRequest
                {
                    Email = email.Trim(),
                    Message = message,
                    Question = question,
                    History = history is null ? new List<ChatAiMessage>() : new List<ChatAiMessage>(history),
                    PageUrl = pageKey,
                }),
            };
            using HttpResponseMessage response = await client.SendAsync(request, token).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                this._logger.LogWarning("ChatAi: odoslanie podpore zlyhalo s kódom {StatusCode}.", (int)response.StatusCode);
                return false;
            }
            return true;
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            return false;
        }
        catch (Exception exception)
        {
            this._logger.LogWarning(exception, "ChatAi: otázku sa nepodarilo odoslať podpore.");
            return false;
        }
    }

    /// <summary>
    /// Pomenovaný klient <see cref="HttpClientName"/>.
    /// </summary>
    /// <remarks>
    /// Ak je k dispozícii token, pridá sa ako cookie <c>EZPC</c> do <see cref="ApiChatAiCookieContainer"/>
    /// pre BaseAddress klienta.
    /// </remarks>
    private HttpClient CreateClient()
    {
        // The factory is asked anew on each call. Adding a cookie with the same name, path and
        // domain replaces the earlier value in a CookieContainer, so a refreshed token overrides
        // the old one.
        HttpClient client = this._httpClientFactory.CreateClient(HttpClientName);
        string? token = this._tokenProvider.AuthToken;
        if (!string.IsNullOrWhiteSpace(token) && client.BaseAddress is not null)
        {
            // The value is the prefix plus the token, so token abc gives Token=abc. With a blank
            // token or no BaseAddress nothing is written, and any earlier cookie is left in place.
            this._cookieContainer.Add(client.BaseAddress, new Cookie(AuthCookieName, AuthCookieTokenPrefix + token) { Path = "/" });
        }
        return client;
    }

    /// <summary>Prípravu profilu/tokena nechá zlyhať bez pádu volania – request vráti verejnú chybu.</summary>
    private async ValueTask PrepareProviderAsync(CancellationToken token)
    {
        try
        {
            // Any exception other than caller cancellation is logged and dropped, so each public
            // method falls through to its own ProfileGuid check.
            await this._tokenProvider.PrepareAsync(token).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            // zrušené volanie – konzument cancel rieši sám
        }
        catch (Exception exception)
        {
            this._logger.LogWarning(exception, "ChatAi: prípravu profilu/tokenu sa nepodarilo dokončiť.");
        }
    }

    /// <summary>
    /// Request bodies are serialized with the shared ApiJsonExtensions.JsonOptions, the same
    /// options used to read stream events, so property naming matches in both directions.
    /// </summary>
    private static StringContent JsonContent(object payload)
        => new(JsonSerializer.Serialize(payload, ApiJsonExtensions.JsonOptions), Encoding.UTF8, "application/json");

    /// <summary>Prevod jedného riadku SSE; neparsovateľné riadky preskakujeme (napr. <c>retry:</c>).</summary>
    private ChatAiStreamEvent? ParseSseLine(string line)
    {
        if (string.IsNullOrWhiteSpace(line) || !line.StartsWith(SseDataPrefix, StringComparison.Ordinal))
        {
            return null;
        }
        // For a line such as data: {...}, the prefix is cut and surrounding spaces are trimmed,
        // leaving the JSON object. A bare data: line leaves an empty string and is skipped.
        string json = line.Substring(SseDataPrefix.Length).Trim();
        if (json.Length == 0)
        {
            return null;
        }
        try
        {
            // A literal null payload deserializes to null and is skipped like an unparseable line.
            // Only JsonException is caught here.
            return JsonSerializer.Deserialize<ChatAiStreamEvent>(json, ApiJsonExtensions.JsonOptions);
        }
        catch (JsonException exception)
        {
            this._logger.LogDebug(exception, "ChatAi: nečitateľný riadok streamu preskočený.");
            return null;
        }
    }

    /// <summary>
    /// Maps a status to the code carried in the error event. For example, 404 gives no_profile, the
    /// same code as a blank ProfileGuid, and every unlisted status, including 403, gives server.
    /// </summary>
    private static string HttpErrorCode(System.Net.HttpStatusCode status) => status switch
    {
        System.Net.HttpStatusCode.Unauthorized => "unauthorized",
        System.Net.HttpStatusCode.NotFound => "no_profile",
        System.Net.HttpStatusCode.TooManyRequests => "rate_limit",
        _ => "server",
    };

    /// <summary>
    /// All failures in StreamChatAsync are reported in this shape, with Type set to error so the
    /// consumer can tell them apart from other events.
    /// </summary>
    private static ChatAiStreamEvent ErrorEvent(string code, string message) => new()
    {
        Type = "error",
        Code = code,
        Message = message,
    };
}
