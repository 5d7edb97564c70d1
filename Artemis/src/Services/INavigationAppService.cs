namespace Artemis.Services;

/// <summary>
/// App navigation: the side app menu, page routes and deferred navigation requests.
/// </summary>
public interface INavigationAppService
{
    #region Menu Apps

    /// <summary>
    /// Open and close are separate calls, not a toggle.
    /// </summary>
    void OpenMenuApp();

    void CloseMenuApp();

    #endregion

    /// <summary>Nativní navigace na strankovou routu (cilova stranka cte reqParam pres
    /// OnParametersSetAsync -&gt; QueryHelpers.ParseQuery).</summary>
    Task NavigateToAsync(string route, IDictionary<string, object> navParams = null);

    /// <summary>Vyvola se pri pozadavku na navigaci pres <see cref="Navigate"/>.</summary>
    event Action<string> NavigateRequested;

    /// <summary>
    /// Raises NavigateRequested; a request that no page has picked up yet is returned by
    /// ConsumePendingNavigate.
    /// </summary>
    void Navigate(string uri);

    /// <summary>Vrati a vymaze navigace cekajici na vyzvednuti (vola Index pri prvnim prenavedeni).</summary>
    string ConsumePendingNavigate();
}
