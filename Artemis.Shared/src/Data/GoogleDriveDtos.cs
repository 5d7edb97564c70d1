using System.Text.Json.Serialization;

namespace Artemis.Shared.Data
{
    /// <summary>
    /// A Drive file (Drive v3 "files" resource), with the fields the backup calls ask for.
    /// </summary>
    public class GoogleDriveFileDto
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? MimeType { get; set; }
        /// <summary>Size in bytes; Drive sends it as a string.</summary>
        public long? Size { get; set; }
        public DateTime? CreatedTime { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public Dictionary<string, string>? AppProperties { get; set; }

        [JsonIgnore]
        public string SizeInfo => ApiSizeFormat.Format(Size);
    }

    /// <summary>
    /// One page of a Drive file listing.
    /// </summary>
    public class GoogleDriveFileListDto
    {
        public List<GoogleDriveFileDto>? Files { get; set; }
        public string? NextPageToken { get; set; }
    }

    /// <summary>
    /// Metadata of a file or folder to create in Drive.
    /// </summary>
    public class GoogleDriveFileMetadataRequestDto
    {
        public string? Name { get; set; }
        public string? MimeType { get; set; }
        public List<string>? Parents { get; set; }
        public Dictionary<string, string>? AppProperties { get; set; }
    }

    /// <summary>
    /// Answer of Google's OAuth token endpoint (snake_case on the wire).
    /// </summary>
    public class GoogleOAuthTokenResponseDto
    {
        [JsonPropertyName("access_token")]
        public string? AccessToken { get; set; }

        [JsonPropertyName("refresh_token")]
        public string? RefreshToken { get; set; }

        /// <summary>Lifetime of the access token in seconds.</summary>
        [JsonPropertyName("expires_in")]
        public int? ExpiresIn { get; set; }

        [JsonPropertyName("error")]
        public string? Error { get; set; }
    }
}
