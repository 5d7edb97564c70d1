namespace Artemis.Data;

/// <summary>
/// Progress of a long job: Value is the percent done (0-100), Header the current step and Detail
/// the step's own information, e.g. the step number or a file name. A plain text converts to a
/// progress with that text as its header.
/// </summary>
public class ProgressInfo
{
    public ProgressInfo()
    {
    }

    public ProgressInfo(string? header, string? detail = null, int? value = null)
    {
        Header = header;
        Detail = detail;
        Value = value;
    }

    public int? Value { get; set; }

    public string? Header { get; set; }

    public string? Detail { get; set; }

    public static implicit operator ProgressInfo(string header) => new ProgressInfo(header);

    /// <summary>
    /// "Header - Detail (Value %)", leaving out the parts that are not set.
    /// </summary>
    public override string ToString()
    {
        var text = string.Join(" - ", new[] { Header, Detail }.Where(s => !string.IsNullOrWhiteSpace(s)));
        return Value.HasValue ? $"{text} ({Value} %)".Trim() : text;
    }
}
