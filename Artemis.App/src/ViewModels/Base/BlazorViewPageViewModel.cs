/*
 * Backs a page that hosts a browser view. It computes StartPath from the login state and the
 * navigation parameters, adding a theme query parameter, and passes every Url assignment to
 * NavigateBrowserTo subscribers. While the page is shown, IsInternetChanged is handled so that
 * regaining internet while offline triggers RefreshDataModel; RefreshBrowser does the same on
 * demand. Helpers queue actions and functions onto the MAUI main thread.
 */
using Artemis.Identity;

using System;
using System.Linq;
using System.Threading.Tasks;
using static Artemis.App.Views.Base.BlazorViewPage;

namespace Artemis.App.ViewModels.Base;

public partial class BlazorViewPageViewModel : BaseViewModel
{
    IPersonService personService;
    private Artemis.App.Services.Services.IMauiBrowserPageService pageService;

    public delegate void NavigateBrowserToHandler(object sender, string url);
    public event NavigateBrowserToHandler NavigateBrowserTo;

    private System.Threading.Timer timerWebAvailable;
    private System.Threading.CancellationTokenSource tokenWebAvailableSource;

    /// <summary>
    /// Callback supplied by the view and invoked on every refresh; a null value is tolerated.
    /// </summary>
    public Action RefreshDataModel;

    public BlazorViewPageViewModel()
    {
        Init();
    }
    public BlazorViewPageViewModel(Artemis.Identity.IPersonService personService, Artemis.App.Services.Services.IMauiBrowserPageService pageService)
    {
        this.personService = personService;
        this.pageService = pageService ;

        Init();
    }

    protected void Init()
    {
        Title = string.Empty;

        // A null personService, as with the parameterless constructor, counts as not logged in, so
        // StartPath becomes "/login?theme=light".
        if (!(personService?.IsPersonLogin ?? false))
            StartPath = AppendThemeParam("/login");
        else
            StartPath = AppendThemeParam(GetStartPathFromParameters());

        Url = string.Empty;
    }

    private void WebViewPageViewModel_IsInternetChanged(object sender, bool e)
    {
        // Refreshes only when the page is marked offline and internet is now present; the event's
        // bool argument is not read.
        if (IsOffline && IsInternet)
        {
            if (IsOffline)
            {
                IsOffline = false;
            }

            RefreshDataModel?.Invoke();

            // Resetting IsRefreshing ends the refresh indicator.
            IsRefreshing = false;
        }
    }

    [RelayCommand]
    void RefreshBrowser()
    {
        // Together with the next check, this leaves IsOffline equal to !IsInternet before the
        // reload runs.
        if (IsOffline)
            IsOffline = false;

        if (!IsInternet)
            IsOffline = true;

        RefreshDataModel?.Invoke();

        IsRefreshing = false;
    }

    public void OnNavigateBrowserTo(object sender, string e)
    {
        NavigateBrowserTo?.Invoke(sender, e);
    }

    public void InvokeAction(Action action)
    {
        try
        {
            // Only scheduling errors are caught here, because the action itself runs later on the
            // main thread.
            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(action);
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
    }

    internal T? InvokeFunction<T>(Func<T?> func)
    {
        try
        {
            // The completion source carries the result or the exception from the main thread back
            // to the caller.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<T?>();
            
            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var result = func();
                    tcs.SetResult(result);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });

            // Blocks the calling thread until func has run. An exception from func surfaces
            // wrapped by Result, is caught below, and yields default.
            return tcs.Task.Result;
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
            return default(T);
        }
    }

    public async void CloseView(bool logout = false)
    {
        // Logout sends Exit together with the sign-in route; otherwise it sends Close with an
        // empty route.
        var parameters = new NavigationParameters
            {
                { "command", logout?NavigationCommand.Exit:NavigationCommand.Close },
                { "navigate", logout?"/NavigationPage/SignInPage":String.Empty }
            };
        await NavigationService.GoBackAsync(parameters);
    }

    public override async void OnNavigatedTo(INavigationParameters parameters)
    {
        // Subscribed here and removed in OnNavigatedFrom, so the handler is attached only while
        // the page is active.
        IsInternetChanged += WebViewPageViewModel_IsInternetChanged;

        base.OnNavigatedTo(parameters);

        // Users who are not logged in are redirected and any navigation command is ignored.
        if (!(personService?.IsPersonLogin ?? false))
        {
            await NavigationService.NavigateToAsync("//SignInPage");
            return;
        }

        var navigationCommand = parameters.GetValue<NavigationCommand>("command");

        if (navigationCommand == NavigationCommand.Navigate)
        {
            var navigateUrl = parameters.GetValue<string>("navigateUrl");

            if (!string.IsNullOrWhiteSpace(navigateUrl))
            {
                // The URL replaces StartPath and is also passed to the navigation service, if one
                // is registered.
                StartPath = AppendThemeParam(navigateUrl);
                // Spracuj navigateUrl
                Artemis.App.Helpers.AppServices.ServiceProvider?.GetService<Artemis.Services.INavigationAppService>()?.Navigate(navigateUrl);
            }
        }
    }

    private static string AppendThemeParam(string path)
    {
        bool isDarkMode;

        // Example: "/login" gives "/login?theme=light", while "/orders?id=5" under the dark theme
        // gives "/orders?id=5&theme=dark". The prefix check ignores case.
        if (path.StartsWith("/login", StringComparison.OrdinalIgnoreCase) ||
            path.StartsWith("/openapp", StringComparison.OrdinalIgnoreCase))
        {
            isDarkMode = false;
        }
        else
        {
            isDarkMode = Microsoft.Maui.Controls.Application.Current?.RequestedTheme == Microsoft.Maui.ApplicationModel.AppTheme.Dark;
        }

        char separator = path.Contains('?') ? '&' : '?';
        return $"{path}{separator}theme={(isDarkMode ? "dark" : "light")}";
    }

    private string GetStartPathFromParameters()
    {
        // Takes pending parameters from the navigation service. Without a Navigate command or a
        // URL, it falls back to "/openapp".
        var parameters = NavigationService.ConsumeNavigationParameters();

        if (parameters?.GetValue<NavigationCommand>("command") == NavigationCommand.Navigate)
        {
            var navigateUrl = parameters.GetValue<string>("navigateUrl");
            if (navigateUrl != null) 
                return navigateUrl;
        }
        return "/openapp";
    }

    public override void OnNavigatedFrom(INavigationParameters parameters)
    {
        IsInternetChanged -= WebViewPageViewModel_IsInternetChanged;

        base.OnNavigatedFrom(parameters);
    }

    private string _url = string.Empty;

    public string Url
    {
        get => _url;
        set
        {
            SetProperty(ref _url, value);
            // NavigateBrowserTo fires on every assignment, even when the value is unchanged,
            // because the call does not depend on SetProperty's result.
            OnNavigateBrowserTo(this, _url);
        }
    }

    private bool _isRefreshing;
    private bool _isEnabledRefresh = true;

    public bool IsRefreshing
    {
        get => _isRefreshing;
        set
        {
            SetProperty(ref _isRefreshing, value);
        }
    }
    
    public bool IsEnabledRefresh
    {
        get => _isEnabledRefresh;
        set
        {
            SetProperty(ref _isEnabledRefresh, value);
        }
    }

    private bool _isLoading;
    private bool _isOffline;
    private bool _isLoadingTab = true;

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            SetProperty(ref _isLoading, value);
        }
    }
    public bool IsOffline
    {
        get => _isOffline;
        set
        {
            SetProperty(ref _isOffline, value);
        }
    }

    public bool IsLoadingTab
    {
        get => _isLoadingTab;
        set
        {
            SetProperty(ref _isLoadingTab, value);
        }
    }

    private string _startPath = string.Empty;

    public string StartPath
    {
        get => _startPath;
        set
        {
            SetProperty(ref _startPath, value);
        }
    }

    public override void Destroy()
    {
        timerWebAvailable?.Dispose();

        base.Destroy();
    }

    internal void StartWebAvailable()
    {
        // Acts only when internet is present while marked offline. It cancels the previous token
        // source if a timer exists, then creates a new one.
        if (IsInternet && IsOffline)
        {
            if (timerWebAvailable != null)
            {
                tokenWebAvailableSource?.Cancel();
            }

            tokenWebAvailableSource = new System.Threading.CancellationTokenSource();
        }
    }

    private void WebAvailable(bool isAvailable, string message)
    {
        App.Log?.LogInformation($"API Available {isAvailable}, {message}");

        // On availability it cancels any pending token and, if still offline with internet, queues
        // RefreshBrowser on the main thread.
        if (isAvailable)
        {
            if (timerWebAvailable != null)
            {
                tokenWebAvailableSource?.Cancel();
            }

            if (IsOffline && IsInternet)
            {
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    RefreshBrowser();
                });
            }
        }
    }

    internal void SetRefreshView(bool refreshEnables = false)
    {
    }

    internal void LogoutUser()
    {
    }

    internal void LockScreen()
    {
    }

    internal void ReloadView()
    {
        // Same effect as the refresh command.
        RefreshBrowser();
    }

    internal void SarahJobExecute(string data, string tag)
    {
    }

    internal void SarahScannerReadData()
    {
    }

    internal bool SarahIsScannerReadData()
    {
        App.Log?.LogDebug("SarahIsScannerReadData nie je implementovane, vracia sa false");
        // Always false.
        return false;
    }

    internal void OnDisappearing()
    {
    }
}
