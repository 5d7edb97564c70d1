using Artemis.App.Services;
using Artemis.App.Services.Services;
using Artemis.App.ViewModels.Base;
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.Maui.ApplicationModel; // For MainThread and utilities
#if IOS
using Artemis.App.Platforms.iOS;
#endif
using Artemis.Identity;

namespace Artemis.App.Views.Base;

public partial class BlazorViewPage : BaseContentPage, IBrowserModel
{
    private string? UrlRoot;
    private string? UrlActual;

    private IMauiBrowserPageService MauiBrowserPageService;

    private BlazorViewPageViewModel Model => BindingContext as BlazorViewPageViewModel ?? new BlazorViewPageViewModel();

    public BlazorViewPage(IPersonService personService, IMauiBrowserPageService mauiBrowserPageService)
    {
        InitializeComponent();

        mauiBrowserPageService.BrowserModel = this;

        BindingContext = new BlazorViewPageViewModel(personService, mauiBrowserPageService);
        Model.AfterNavigate += Model_AfterNavigate;
        Model.NavigateBrowserTo += Model_NavigateBrowserTo;
        Model.RefreshDataModel = () => ReloadBrowser();
    }

    private void browser_UrlLoading(object? sender, UrlLoadingEventArgs e)
    {
    }

    private void Model_NavigateBrowserTo(object? sender, string url)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
#if IOS
            Platforms.iOS.PagerView.UpdateCookies();
#endif
        });
    }

    public void ReloadBrowser()
    {
        #if IOS
        Platforms.iOS.PagerView.UpdateCookies();
        #endif
    }

    public void CloseView(Boolean logout = false)
    {
        Model?.CloseView(logout);
    }

    private void Model_AfterNavigate(object? sender, INavigationParameters parameters)
    {
    }

    public void OnNavigating(object sender, WebNavigatingEventArgs e)
    {
        Model.IsLoading = true;
    }

    private void OnBack(object sender, EventArgs args)
    {

    }

    protected override bool OnBackButtonPressed()
    {
        return base.OnBackButtonPressed();
    }

    protected override void OnDisappearing()
    {
        Model.AfterNavigate -= Model_AfterNavigate;
        Model.OnDisappearing();

        if (MauiBrowserPageService != null && MauiBrowserPageService.BrowserModel == this)
        {
            MauiBrowserPageService.BrowserModel = null;
        }

        base.OnDisappearing();
    }

    public void OnNavigated(object sender, WebNavigatedEventArgs e)
    {
        if (string.IsNullOrEmpty(UrlRoot) || UrlRoot.Contains("/api/"))
        {
            UrlRoot = e.Url;
        }
        UrlActual = e.Url;
        Model.IsLoading = false;
    }

    private void browser_SwipeTopDown(object? sender, EventArgs e)
    {
    }

    protected string StartPath
    {
        get { return Model.StartPath; }
        set { Model.StartPath = value; }
    }

    // IBrowserModel

    public new bool IsLoadingTab
    {
        get { return Model.IsLoadingTab; }
        set { Model.IsLoadingTab = value; }
    }

    public new bool IsLoading
    {
        get { return Model.IsLoading; }
        set { Model.IsLoading = value; }
    }

    public new bool IsOffline
    {
        get { return Model.IsOffline; }
        set { Model.IsOffline = value; }
    }

    public new bool IsEnabledRefresh
    {
        get { return Model.IsEnabledRefresh; }
        set { Model.IsEnabledRefresh = value; }
    }

    private void reloadBrowserButton_Clicked(object sender, EventArgs e)
    {
        Model.RefreshDataModel?.Invoke();
    }

    private void backOfflineButton_Clicked(object sender, EventArgs e)
    {
        CloseView();
    }

    public void StartWebAvailable()
    {
        Model.StartWebAvailable();
    }
}

internal interface INavigationHandler
{
    void OnNavigatedFrom(INavigationParameters parameters);

    void OnNavigatedTo(INavigationParameters parameters);

    void OnNavigatingTo(INavigationParameters parameters);

    public bool CanNavigate(INavigationParameters parameters) => true;
}
