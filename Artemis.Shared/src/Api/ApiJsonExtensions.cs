using System.Text.Json;
using System.Text.Json.Serialization;

namespace Artemis.Shared.Api;

/// <summary>
/// JSON settings shared by every API client (Refit serializer and hand-built bodies).
/// </summary>
public static class ApiJsonExtensions
{
    /// <summary>
    /// camelCase on the wire, names read case-insensitively, nulls not written, and numbers that
    /// arrive as strings (Google sends int64 values that way) still read.
    /// </summary>
    public static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        NumberHandling = JsonNumberHandling.AllowReadingFromString,
    };
}
