// Stand-in for Callisto.Api.Core (the maker's client library): ApiRequest, the device and user calls sent over HttpClient to the backend address the caller passes (the app's Settings.ServiceURL).
using System.Net.Http.Json;
using System.Text.Json;

namespace Callisto.Api.Core;

/// <summary>
/// Sends the app's device and user requests to the backend at the address given in the
/// constructor. Every request carries the app ident in the "POS.AppIdent" header and the device ID
/// as "device_id", as the app's other backend clients do; the routes are those of the backend's
/// /api/app/Auth and /api/app/Log endpoints.
/// </summary>
public class ApiRequest
{
    private const string AppIdentHeader = "POS.AppIdent";

    private readonly HttpClient _client;
    private readonly string _appIdent;
    private readonly string _deviceId;

    public ApiRequest(string url, string appIdent, string deviceId)
    {
        _client = new HttpClient { BaseAddress = new Uri(url.EndsWith('/') ? url : url + "/") };
        _appIdent = appIdent ?? string.Empty;
        _deviceId = deviceId ?? string.Empty;
    }

    /// <summary>
    /// Sent as the User-Agent of every following request.
    /// </summary>
    public string UserAgent { get; set; }

    /// <summary>
    /// Ends the user's session on the backend (revokes the access token).
    /// </summary>
    public Task<ApiResponse> LogoutUserAsync(string accessToken)
        => SendAsync(HttpMethod.Get, "api/app/Auth/revokeToken", Query(("access_token", accessToken)));

    /// <summary>
    /// Binds this device to the signed-in user's tenant; authorised with the user's token.
    /// </summary>
    public Task<ApiResponse> RegisterDeviceAsync(string accessToken)
        => SendAsync(HttpMethod.Get, "api/app/Auth/registerDevice", Query(("access_token", accessToken)));

    /// <summary>
    /// Renames this device on the backend; authorised with the device's token.
    /// </summary>
    public Task<ApiResponse> UpdateDeviceNameAsync(string deviceToken, string deviceName)
        => SendAsync(HttpMethod.Get, "api/app/Auth/updateDeviceName", Query(("access_token", deviceToken), ("device_name", deviceName)));

    /// <summary>
    /// Checks that the address answers as this app's backend; blocks the caller.
    /// </summary>
    public ApiResponse Ping()
        => SendAsync(HttpMethod.Get, "api/app/Auth/isValidUrl", Query()).GetAwaiter().GetResult();

    /// <summary>
    /// Writes one event to the backend's log; eventType is the numeric TraceEventType.
    /// </summary>
    public Task<ApiResponse> LogEventAsync(string accessToken, string subject, string? data, int? eventType, DateTime? eventTime)
        => SendAsync(HttpMethod.Post, "api/app/Log/logEvent", Query(("access_token", accessToken)),
            JsonContent.Create(new { subject, data, eventType, eventTime = eventTime ?? DateTime.Now }));

    private string Query(params (string Name, string? Value)[] values)
        => string.Join('&', values.Append((Name: "device_id", Value: (string?)_deviceId))
            .Select(v => Uri.EscapeDataString(v.Name) + "=" + Uri.EscapeDataString(v.Value ?? string.Empty)));

    private async Task<ApiResponse> SendAsync(HttpMethod method, string path, string query, HttpContent? content = null)
    {
        using var request = new HttpRequestMessage(method, path + "?" + query) { Content = content };
        request.Headers.TryAddWithoutValidation(AppIdentHeader, _appIdent);
        if (!string.IsNullOrEmpty(UserAgent))
            request.Headers.TryAddWithoutValidation("User-Agent", UserAgent);

        using var response = await _client.SendAsync(request).ConfigureAwait(false);
        var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        var message = ReadMessage(body) ?? response.ReasonPhrase;
        return new ApiResponse
        {
            StatusCode = response.StatusCode,
            IsSuccessStatusCode = response.IsSuccessStatusCode,
            Message = message,
            Response = new ApiResponseBody { Message = message, Content = body },
        };
    }

    /// <summary>
    /// The backend's message: "message" at the top of a JSON reply, or "error.message".
    /// </summary>
    private static string? ReadMessage(string body)
    {
        try
        {
            using var json = JsonDocument.Parse(body);
            if (json.RootElement.ValueKind != JsonValueKind.Object)
                return null;
            foreach (var property in json.RootElement.EnumerateObject())
            {
                if (property.NameEquals("message") || property.NameEquals("Message"))
                    return property.Value.ValueKind == JsonValueKind.String ? property.Value.GetString() : null;
                if ((property.NameEquals("error") || property.NameEquals("Error")) && property.Value.ValueKind == JsonValueKind.Object)
                {
                    foreach (var inner in property.Value.EnumerateObject())
                        if (inner.NameEquals("message") || inner.NameEquals("Message"))
                            return inner.Value.ValueKind == JsonValueKind.String ? inner.Value.GetString() : null;
                }
            }
        }
        catch (JsonException)
        {
        }
        return null;
    }
}
