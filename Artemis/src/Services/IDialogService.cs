namespace Artemis.Services;

/// <summary>
/// Potrvzovaci okno proti nahodnemu zavreni z klavesnice.
/// Zavirat ho smi jen tlacitka v UI - ne Escape ani Enter.
/// </summary>
public interface IDialogService
{
    /// <summary>Vraci true jen pri explicitnim potvrzeni tlacitkem "Ano".</summary>
    Task<bool> ShowConfirmDialog(string title, string message);

    /// <summary>Zkraceni s vychozim nadpisem.</summary>
    Task<bool> ShowConfirmDialog(string message);
}
