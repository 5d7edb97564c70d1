namespace Artemis.Services;

/// <summary>
/// Text encoding used when the shared file is written.
/// </summary>
public enum ShareFileEncoding { Utf8, Windows1250 }

/// <summary>
/// Ulozi textovy soubor a nabidne sdileni. V prohlizeci (PWA) otevre
/// natvivni share dialog; na WebView klientovi natvivni ulozeni pres byte[]
/// a presunuti uzivateli k ruce klientovi (nativni share uz neni dostupny).
/// </summary>
public interface IShareFileService
{
    /// <summary>
    /// Returns false when the file could not be saved or shared.
    /// </summary>
    Task<bool> ShareTextFileAsync(string fileName, string content,
        ShareFileEncoding encoding, string title = null,
        CancellationToken token = default);
}
