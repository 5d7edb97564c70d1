// Stand-in for Callisto.Api.Core (the maker's client library): the reply of an ApiRequest call.
using System.Net;

namespace Callisto.Api.Core;

public class ApiResponse
{
    public HttpStatusCode StatusCode { get; init; }

    public bool IsSuccessStatusCode { get; init; }

    /// <summary>
    /// The backend's message, or the HTTP reason phrase when the reply carries none.
    /// </summary>
    public string? Message { get; init; }

    /// <summary>
    /// The reply body as the backend sent it.
    /// </summary>
    public ApiResponseBody? Response { get; init; }
}

public class ApiResponseBody
{
    public string? Message { get; init; }

    public string Content { get; init; } = string.Empty;
}
