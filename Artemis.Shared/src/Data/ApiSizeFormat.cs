namespace Artemis.Shared.Data;

/// <summary>
/// Short display form of a byte count for backup lists.
/// </summary>
internal static class ApiSizeFormat
{
    /// <summary>
    /// Divides by 1024 until below 1024 or at GB, e.g. 1572864 gives "1.5 MB"; unknown or zero sizes give a dash.
    /// </summary>
    public static string Format(long? bytes)
    {
        if (bytes is null or <= 0) return "—";
        string[] sizes = ["B", "KB", "MB", "GB"];
        int i = 0;
        double size = bytes.Value;
        while (size >= 1024 && i < sizes.Length - 1)
        {
            size /= 1024;
            i++;
        }
        return $"{size:0.##} {sizes[i]}";
    }
}
