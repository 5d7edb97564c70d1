using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Input nazvu CSV souboru na ceniku: Blazor <c>InputFile</c> je v offline builde
/// nezobrazitelny, takze cely CSV obsah se nacte v C# (File API v JS) a vrati se jako
/// <see cref="CsvImportPickResult"/>. Parse ani upload se tu neresi.
/// </summary>
public interface ICsvImportFilePicker
{
    /// <summary>Otevre nativni dialog pro vyber .csv souboru; obsah se nacte cely.</summary>
    Task<CsvImportPickResult> PickCsvAsync(CancellationToken token = default);
}
