namespace Artemis.Services;

/// <summary>
/// Vyvolani komponenty ShowLoadingComponent pro zobrazeni pozadavku na server a cekani
/// </summary>
public interface IShowLoadingComponent
{
    /// <summary>
    /// Each Show and Hide has a sync and an async variant; pair every Show with a Hide, or the
    /// loading overlay stays visible.
    /// </summary>
    void ShowLoading();

    Task ShowLoadingAsync();

    void HideLoading();

    Task HideLoadingAsync();
}
