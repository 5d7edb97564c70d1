/*
 * View model for a web view page, holding bindable refresh, loading and offline flags and passing
 * host requests such as logout, menu, scanner and job runs to app services. Exceptions from those
 * calls are logged rather than thrown. It listens for connectivity changes only between
 * OnNavigatedTo and OnNavigatedFrom, and clears the offline state and invokes RefreshDataModel
 * when the internet returns. StartWebAvailable polls API reachability through CheckApiAvailable
 * and stops once WebAvailable reports success. Arriving with a Navigate command and a navigateUrl
 * raises NavigateBrowserTo with that URL.
 */
using System.Diagnostics;
using Artemis.App.Helpers;
using Artemis.App.Services;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;

namespace Artemis.App.ViewModels.Base;

public partial class WebViewPageViewModel : BaseViewModel
{
    private const string TAG = "WebViewPageViewModel";

    public delegate void NavigateBrowserToHandler(object sender, string url);

    /// <summary>
    /// Supplied by the owner, and invoked on every refresh and whenever connectivity comes back
    /// while offline.
    /// </summary>
    public Action RefreshDataModel;
    public Func<bool> ClosePopup;

    private System.Threading.Timer timerWebAvailable;
    /// <summary>
    /// Cancelling this source stops the polling timer, and the timer itself is disposed in Destroy.
    /// </summary>
    private CancellationTokenSource tokenWebAvailableSource;
    private string _url;
    private bool _isRefreshing;
    private bool _isLoading;
    private bool _isOffline;
    /// <summary>
    /// Created once and reused as the cancellation token for every job that ProcessSavingData
    /// triggers.
    /// </summary>
    private CancellationTokenSource _cts;
    private bool _isEnabledRefresh = true;
    private bool _isLoadingTab = true;

    public WebViewPageViewModel()
    {
        Title = string.Empty;
        Url = string.Empty;
        _ = IsInternet;
    }

    private void WebViewPageViewModel_IsInternetChanged(object sender, bool e)
    {
        // Acts only when the page is marked offline and the internet is available again, and does
        // nothing otherwise.
        if (IsOffline && IsInternet)
        {
            if (IsOffline)
            {
                IsOffline = false;
            }
            RefreshDataModel?.Invoke();
            IsRefreshing = false;
        }
    }

    public event NavigateBrowserToHandler NavigateBrowserTo;

    public void OnNavigateBrowserTo(object sender, string e)
    {
        NavigateBrowserTo?.Invoke(sender, e);
    }

    /// <summary>
    /// IsOffline is cleared first and then set again when there is no internet, so afterwards it
    /// mirrors !IsInternet. The refresh is invoked either way, and the refreshing indicator is
    /// cleared.
    /// </summary>
    [RelayCommand]
    private void RefreshBrowser()
    {
        if (IsOffline)
        {
            IsOffline = false;
        }
        if (!IsInternet)
        {
            IsOffline = true;
        }
        RefreshDataModel?.Invoke();
        IsRefreshing = false;
    }

    public void InvokeAction(Action action)
    {
        try
        {
            MainThread.BeginInvokeOnMainThread(action);
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex);
        }
    }

    /// <summary>
    /// Blocks the calling thread on the task result until func has run on the main thread. Any
    /// exception, including one thrown by func, is traced and turned into default(T).
    /// </summary>
    internal T InvokeFunction<T>(Func<T> func)
    {
        try
        {
            var tcs = new TaskCompletionSource<T>();
            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    T result = func();
                    tcs.SetResult(result);
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            });
            return tcs.Task.Result;
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex);
            return default;
        }
    }

    /// <summary>
    /// A logout returns to the parent route with the Logout command and the sign-in path, and
    /// otherwise with Back and an empty path. Being async void, the caller cannot observe failures.
    /// </summary>
    public async void CloseView(bool logout = false)
    {
        var parameters = new NavigationParameters
        {
            { "command", logout ? NavigationCommand.Logout : NavigationCommand.Back },
            { "navigate", logout ? "/NavigationPage/SignInPage" : string.Empty }
        };
        await NavigationService.NavigateToAsync("..", parameters);
    }

    public override void OnNavigatedTo(INavigationParameters parameters)
    {
        // This must stay paired with the removal in OnNavigatedFrom, or repeated visits would
        // stack duplicate handlers.
        IsInternetChanged += WebViewPageViewModel_IsInternetChanged;
        base.OnNavigatedTo(parameters);
        if (parameters.GetNavigationCommand() == NavigationCommand.Navigate)
        {
            string navigateUrl = parameters.GetValue<string>("navigateUrl");
            if (navigateUrl != null)
            {
                OnNavigateBrowserTo(this, navigateUrl);
            }
        }
    }

    public override void OnNavigatedFrom(INavigationParameters parameters)
    {
        IsInternetChanged -= WebViewPageViewModel_IsInternetChanged;
        base.OnNavigatedFrom(parameters);
    }

    public override void Destroy()
    {
        timerWebAvailable?.Dispose();
        base.Destroy();
    }

    /// <summary>
    /// Polling starts only when the internet is up but the page is offline. Any earlier polling is
    /// cancelled through its token before a new source and timer replace it.
    /// </summary>
    internal void StartWebAvailable()
    {
        if (IsInternet && IsOffline)
        {
            if (timerWebAvailable != null)
            {
                tokenWebAvailableSource?.Cancel();
            }
            tokenWebAvailableSource = new CancellationTokenSource();
            timerWebAvailable = CheckApiAvailable.CheckApiAvailableTimer(WebAvailable, tokenWebAvailableSource, 60, 3500, 2000);
        }
    }

    /// <summary>
    /// Unavailable results are only logged. Once the API responds, polling is cancelled and the
    /// refresh is queued on the main thread, because it changes bound properties.
    /// </summary>
    private void WebAvailable(bool isAvailable, string message)
    {
        App.Log?.LogInformation($"API Available {isAvailable}, {message}");
        if (isAvailable)
        {
            if (timerWebAvailable != null)
            {
                tokenWebAvailableSource?.Cancel();
            }
            if (IsOffline && IsInternet)
            {
                MainThread.BeginInvokeOnMainThread(() => RefreshBrowser());
            }
        }
    }

    /// <summary>
    /// Called with no argument, this disables refresh.
    /// </summary>
    internal void SetRefreshView(bool refreshEnables = false)
    {
        IsEnabledRefresh = refreshEnables;
    }

    /// <summary>
    /// Order matters here: the server logout runs first, then the saved login GUID and the user are
    /// cleared, then the view closes to sign-in. A failure reported in the returned result does not
    /// stop the local cleanup, but an exception skips all of it.
    /// </summary>
    internal async void LogoutUser()
    {
        try
        {
            await App.ApiService.LogoutUserAsync();
            Settings.AlwaysLoginUserGuid = string.Empty;
            PersonService.ClearUser();
            CloseView(true);
        }
        catch (Exception ex)
        {
            LogTools.LogWarning(TAG, ex?.ToString());
        }
    }

    internal void LockScreen()
    {
    }

    internal void ReloadView()
    {
        RefreshBrowser();
    }

    internal void OpenMenu()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            Shell.Current.FlyoutIsPresented = !Shell.Current.FlyoutIsPresented;
        });
    }

    internal void SarahJobExecute(string data, string tag)
    {
        try
        {
            App.Services.SarahServiceJob(data, tag);
        }
        catch (Exception ex)
        {
            LogTools.LogWarning(TAG, ex?.ToString());
        }
    }

    internal void SarahScannerReadData()
    {
        try
        {
            App.Services.SarahServiceScannerReadData();
        }
        catch (Exception ex)
        {
            LogTools.LogWarning(TAG, ex?.ToString());
        }
    }

    internal bool SarahIsScannerReadData()
    {
        try
        {
            return App.Services.SarahServiceIsScannerReadData();
        }
        catch (Exception ex)
        {
            LogTools.LogWarning(TAG, ex?.ToString());
        }
        // Reached only when the service call throws.
        return false;
    }

    public string Url
    {
        get => _url;
        set => SetProperty(ref _url, value);
    }

    public bool IsRefreshing
    {
        get => _isRefreshing;
        set => SetProperty(ref _isRefreshing, value);
    }

    public bool IsEnabledRefresh
    {
        get => _isEnabledRefresh;
        set => SetProperty(ref _isEnabledRefresh, value);
    }

    public bool IsLoading
    {
        get => _isLoading;
        set => SetProperty(ref _isLoading, value);
    }

    public bool IsOffline
    {
        get => _isOffline;
        set => SetProperty(ref _isOffline, value);
    }

    public bool IsLoadingTab
    {
        get => _isLoadingTab;
        set => SetProperty(ref _isLoadingTab, value);
    }

    /// <summary>
    /// Looks up the jobs registered under the tag and, if a scheduler exists, triggers each one
    /// without awaiting it. Errors from each trigger are logged by the callback without resuming on
    /// the captured context.
    /// </summary>
    internal void ProcessSavingData(string tag, string dataStr1, string dataStr2)
    {
        try
        {
            var jobs = App.Services.GetJobsDetailStateByTag(tag, null);
            if (jobs.Count > 0)
            {
                if (_cts == null)
                {
                    _cts = new CancellationTokenSource();
                }
                var scheduler = App.Services.GetScheduler();
                if (scheduler != null)
                {
                    foreach (JobDetailState job in jobs)
                    {
                        scheduler.TriggerJob(job.JobKey, _cts.Token).SafeFireAndForget(ex =>
                        {
                            LogTools.LogError(TAG, "Run job after save error {Exception}", ex);
                        }, false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogTools.LogWarning(TAG, ex?.ToString());
        }
    }
}
