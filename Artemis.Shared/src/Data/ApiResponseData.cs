namespace Artemis.Shared.Data;

/// <summary>
/// Common part of every backend reply: an optional error and the client-side offline flag.
/// </summary>
public class ApiResponseBase
{
    /// <summary>
    /// Set when the backend could not be reached (or answered with no usable body).
    /// </summary>
    public bool IsOffline { get; set; }

    /// <summary>
    /// Error reported by the backend, or filled in by the client from the failed call.
    /// </summary>
    public ApiErrorResponse? Error { get; set; }

    /// <summary>
    /// The app ident of the tenant whose address the backend confirmed (reply of isValidUrl).
    /// </summary>
    public string? AppIdent { get; set; }

    /// <summary>
    /// True when the reply carries no error; the offline flag is checked separately by callers.
    /// </summary>
    public bool IsOk() => Error is null;
}

/// <summary>
/// Reply envelope of the backend: the payload in <see cref="Response"/> or an <see cref="ApiResponseBase.Error"/>.
/// </summary>
public class ApiResponseData<T> : ApiResponseBase
{
    public T? Response { get; set; }
}

/// <summary>
/// Error part of a reply; Code is the backend's code or the HTTP status.
/// </summary>
public class ApiErrorResponse
{
    public int? Code { get; set; }
    public string? Message { get; set; }
}
