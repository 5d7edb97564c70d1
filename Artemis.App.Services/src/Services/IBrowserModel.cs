namespace Artemis.App.Services.Services;

/// <summary>
/// The page that hosts the Blazor view (BlazorViewPage) as the app services see it.
/// </summary>
public interface IBrowserModel
{
    bool IsLoadingTab { get; set; }

    bool IsLoading { get; set; }

    bool IsOffline { get; set; }

    bool IsEnabledRefresh { get; set; }

    void CloseView(bool logout = false);
}
