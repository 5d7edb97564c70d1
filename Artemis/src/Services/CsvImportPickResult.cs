namespace Artemis.Services;

/// <summary>
/// The CSV file picked for an import: its name and whole text; Content is null when nothing was
/// picked.
/// </summary>
public record CsvImportPickResult(string? FileName, string? Content)
{
    public bool IsPicked => Content != null;
}
