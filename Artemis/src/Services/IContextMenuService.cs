namespace Artemis.Services;

/// <summary>
/// Bocni kontekstove menu v levem menu aplikaci.
/// Aktivni strana zaregistruje sve akce pod svou sekci (Header); komponenta
/// <c>ActiveContextMenuSection</c> je zobrazi v sidemenu pod shodnou sekci.
///
/// Pouziti:
///   try { _ctxItems = _ctxRegistration.Register("Title", new[] { ... }); }
///   finally { _ctxItems?.Dispose(); _ctxItems = null; }
/// </summary>
public interface IContextMenuService
{
    /// <summary>
    /// Title of the section that currently owns the menu; items are shown only under the side menu
    /// section with the same title.
    /// </summary>
    string SectionTitle { get; }
    /// <summary>
    /// Actions of the active registration; a new Register call replaces them.
    /// </summary>
    IReadOnlyList<ContextMenuAction> Items { get; }

    /// <summary>Vyvola se pri registraci/clear, aby cachovane komponenty prekresly.</summary>
    event Action Changed;

    /// <summary>Pri Dispose vymaze aktivni sekci (pokud je provazana s touto registraci).</summary>
    IDisposable Register(string sectionTitle, IReadOnlyList<ContextMenuAction> items);
}
