/*
 * Hosts a main WebView and a popup WebView inside an overlay, both driven by a
 * WebViewPageViewModel that the page creates for itself. Navigation requests from the model are
 * held back until the main WebView is loaded and has a nonzero size, then go through the custom
 * handler. WebView events switch the model's loading, offline and refresh flags, and each finished
 * load runs that view's queued scripts and then calls extFinishedLoadingUrl. While the page is
 * shown, messenger registrations turn device and job data into JavaScript calls on the main or
 * popup view; OnAppearing registers them and OnDisappearing removes them, so those two calls must
 * alternate.
 */
using CommunityToolkit.Mvvm.Messaging;
using Artemis.App.Helpers;
using Artemis.App.Services;
using Artemis.App.ViewModels.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using Artemis.App.Platforms.Windows;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Artemis.App.Properties;

namespace Artemis.App.Views.Base;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WebViewPage : BaseContentPage
{
    /// <summary>
    /// Log tag used by every LogTools call in this page.
    /// </summary>
    const string TAG = "WebViewPage";

    /// <summary>
    /// Start page of the main view: back presses step through history until Model.Url equals this
    /// string. It is replaced only while it is empty or contains "/api/".
    /// </summary>
    private string UrlRoot;

    /// <summary>
    /// URL prijaté pred tým, než bol MainWebView platný (0-veľkosť pri handler init).
    /// Handler nemá schopnosť navigovať keď LayoutWidth/Height = 0 — buď badne neviditeľne,
    /// alebo zostane prázdny. Odložíme navigáciu a riešíme ju v Loaded / SizeChanged.
    /// </summary>
    private string? _pendingNavigateUrl;

    /// <summary>
    /// Null if BindingContext ever holds another type; most members use it without a null check.
    /// </summary>
    private WebViewPageViewModel? Model => BindingContext as WebViewPageViewModel;

    public WebViewPage()
    {
        InitializeComponent();
        
        // Must be set before the subscriptions below, since Model reads BindingContext.
        BindingContext = new WebViewPageViewModel();

        Model.AfterNavigate += Model_AfterNavigate;
        Model.NavigateBrowserTo += Model_NavigateBrowserTo;

        // ReloadBrowserClicked invokes this delegate, so the refresh button closes any popup and
        // reloads the main view.
        Model.RefreshDataModel = () => ReloadBrowser(); //priradenie delegáta, event
        Model.ClosePopup = () => ClosePopup();

        // Handler sa často inicializuje pri size 0, takže Loaded aj SizeChanged môžu doplniť
        // čakajúcu navigáciu (Model_NavigateBrowserTo ju odkladá pri neplatnej geometrii).
        MainWebView.Loaded += (s, e) => TryNavigatePending("Loaded");
        // Either event may arrive first or several times; TryNavigatePending checks readiness on
        // each one.
        MainWebView.SizeChanged += (s, e) => TryNavigatePending("SizeChanged");

        MainWebView.Navigating += (s, e) =>
        {
            OnStartLoadingUrlMain(e.Url);
        };

        MainWebView.Navigated += (s, e) =>
        {
            // A cancelled navigation is ignored; any other non-success result goes to the error
            // path, which marks the page offline.
            if (e.Result == WebNavigationResult.Success)
            {
                // Prázdna url alebo about:blank (napr. pri odhlásení) nie je chyba - len skryjeme načítavanie.
                if (string.IsNullOrEmpty(e.Url) || e.Url.Equals("about:blank", StringComparison.OrdinalIgnoreCase))
                {
                    Model.IsLoading = false;
                    return;
                }

                //na WebView2 akceptuj len success
                OnFinishedLoadingUrlMain(e.Url);
            }
            else if (e.Result != WebNavigationResult.Cancel)
                OnReceivedErrorMain(e.Url, e.Result.ToString(), null);
        };
    }

    /// <summary>
    /// Returns true only when a visible popup was closed, so callers can tell whether anything was
    /// dismissed.
    /// </summary>
    bool ClosePopup()
    {
        if (PopupOverlay.IsVisible)
        {
            OnClosePopup(this, EventArgs.Empty);
            return true;
        }
        return false;
    }

    void UpdateUISize()
    {
        //nenastavovat lebo MAUI propaguje GridRowDefinition a ColumnDefinition do PageHandler
    }

    private void OnMainDisplayInfoChanged(object sender, DisplayInfoChangedEventArgs e)
    {
        UpdateUISize();//scale sa ovplyvni len kvoli velkosti obrazu lebo velkost okna je fixna
    }

    /// <summary>
    /// A lost render process in the main view closes the whole view through the model.
    /// </summary>
    void OnRenderProcessGoneMain(bool arg1, string arg2)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.CloseView();
        });
    }

    /// <summary>
    /// A lost render process in the popup only closes the overlay and leaves the main view alone.
    /// </summary>
    void OnRenderProcessGonePopup(bool arg1, string arg2)
    {
        RunOnMainThreadAsync(() =>
        {
            OnClosePopup(this, EventArgs.Empty);
        });
    }

    void OnReceivedErrorMain(string arg1, string arg2, int? arg3)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.IsOffline = true;
            Model.IsEnabledRefresh = true;
            Model.StartWebAvailable();
        });
    }

    /// <summary>
    /// Same offline handling as the main view, and also closes the popup.
    /// </summary>
    void OnReceivedErrorPopup(string arg1, string arg2, int? arg3)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.IsOffline = true;
            Model.IsEnabledRefresh = true;
            Model.StartWebAvailable();
            OnClosePopup(this, EventArgs.Empty);
        });
    }

    /// <summary>
    /// Returns true when WebUrl handled the address as a mail or phone link. It blocks
    /// synchronously on the async helper, and new Uri throws on a relative or malformed string.
    /// </summary>
    bool OnOnverrideUrlLoadingMain(string arg)
    {
        if (WebUrl.OpenIfUriIsMailtoOrPhoneNumber(new Uri(arg)).GetAwaiter().GetResult())
            return true;

        return false;
    }

    bool OnOnverrideUrlLoadingPopup(string arg)
    {
        if (WebUrl.OpenIfUriIsMailtoOrPhoneNumber(new Uri(arg)).GetAwaiter().GetResult())
            return true;

        return false;
    }

    private void OnStartLoadingUrlMain(string url)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.IsLoading = true;
        });

        // This flag is set on the calling thread, outside the dispatched block.
        IsEnabledRefresh = true;
    }

    private void OnFinishedLoadingUrlMain(string url)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.IsLoading = false;
        });

        if (string.IsNullOrEmpty(UrlRoot) || UrlRoot.Contains("/api/"))
        {
            // Pri odhlásení sa WebView načíta na prázdnu url. Tá nesmie prepísať UrlRoot.
            if (!string.IsNullOrEmpty(url) && !url.Equals("about:blank"))
                UrlRoot = url;
        }

        Model.Url = url;

        // Scripts queued for the main view (target 1) run first, then the page is told loading
        // finished.
        ExtJsExecuteAfterLoad(1);
        ExtJsExecuteEval($"extFinishedLoadingUrl();", 1);
    }

    private void OnStartLoadingUrlPopup(string obj)
    {
        RunOnMainThreadAsync(() =>
        {
            Model.IsLoadingTab = true;
        });

        IsEnabledRefresh = true;
    }

    /// <summary>
    /// The finally block clears IsLoadingTab even if reading document.title throws. That exception
    /// still leaves the lambda, so the queued popup scripts and extFinishedLoadingUrl do not run in
    /// that case.
    /// </summary>
    private void OnFinishedLoadingUrlPopup(string obj)
    {
        RunOnMainThreadAsync(async () =>
        {
            try
            {
                var TabTitle = await PopupWebView.EvaluateJavaScriptAsync("document.title");
                if (!string.IsNullOrEmpty(TabTitle))
                    PopupTitleLabel.Text = TabTitle;
            }
            finally
            {
                IsLoadingTab = false;
            }

            ExtJsExecuteAfterLoad(2);
            ExtJsExecuteEval($"extFinishedLoadingUrl();", 2);
        });

        // These run on the calling thread right away, usually before the dispatched block above.
        IsEnabledRefresh = false;
        PopupOverlay.IsEnabled = true;
        PopupTitleLabel.IsEnabled = true;
    }

    //zoznam JS kodov ktore sa spustia po nacitani vebstranky
    private List<Tuple<int, string>> jsAfterLoadEval = new List<Tuple<int, string>>();

    /// <summary>
    /// Queues a script for target 1 (main) or 2 (popup); it runs when that view next finishes
    /// loading.
    /// </summary>
    private void ExtJsAfterLoadEval(string jsScript, int webViewExecute) => jsAfterLoadEval.Add(new Tuple<int, string>(webViewExecute, jsScript));

    /// <summary>
    /// Example: the queue holds (2,a), (1,b), (2,c); a call with 2 dispatches a then c and leaves
    /// only (1,b). Removal happens after the loop because changing the list while enumerating it
    /// throws.
    /// </summary>
    private void ExtJsExecuteAfterLoad(int nativeWebView)
    {
        if (jsAfterLoadEval.Count > 0)
        {
            //spracuj len JS ktore su priradene nativeWebView
            foreach (var item in jsAfterLoadEval)
                if (item.Item1 == nativeWebView)
                    ExtJsExecuteEval(item.Item2, item.Item1);

            jsAfterLoadEval.RemoveAll(t => t.Item1 == nativeWebView);//hotove vymaz
        }
    }

    /// <summary>
    /// Only the latest deferred URL is kept; a second request before the view is ready overwrites
    /// the first.
    /// </summary>
    private void Model_NavigateBrowserTo(object sender, string url)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (!IsMainWebViewReady)
            {
                LogTools.LogInfo(TAG, $"WebView nie je pripraveny - navigacia odlozena (loaded={MainWebView.IsLoaded}, w={MainWebView.Width}, h={MainWebView.Height})");
                _pendingNavigateUrl = url;
                return;
            }
            NavigateMainWebView(url);
        });
    }

    /// <summary>
    /// WebView je zivy iba ked je loaded + ma realnu geometriu. Handler WebView2 sa inicializuje
    /// aj s velkostou 0 - vtedy sa navigacia odklada.
    /// </summary>
    private bool IsMainWebViewReady =>
        MainWebView.IsLoaded && MainWebView.Width > 0 && MainWebView.Height > 0;

    /// <summary>
    /// The pending URL is cleared before navigating, so later Loaded or SizeChanged events do not
    /// navigate again.
    /// </summary>
    private void TryNavigatePending(string trigger)
    {
        if (_pendingNavigateUrl == null)
            return;

        LogTools.LogInfo(TAG, $"WebView pending nav ({trigger}): loaded={MainWebView.IsLoaded}, w={MainWebView.Width}, h={MainWebView.Height}");

        if (!IsMainWebViewReady)
            return;

        var url = _pendingNavigateUrl;
        _pendingNavigateUrl = null;
        NavigateMainWebView(url);
    }

    /// <summary>
    /// Nasmeruje hlavny WebView na URL. Ide cez CustomWebViewHandler.NavigateWhenReady, ak handler
    /// nie je k dispozicii, nastavi sa len Source.
    /// </summary>
    private void NavigateMainWebView(string url)
    {
        // Only the part before '?' is logged, so query strings stay out of the log.
        LogTools.LogInfo(TAG, $"WebView navigate (w={MainWebView.Width}, h={MainWebView.Height}): {url.Split('?')[0]}");

        if (MainWebView.Handler is CustomWebViewHandler customHandler)
        {
            customHandler.NavigateWhenReady(url);
        }
        else
        {
            LogTools.LogWarning(TAG, "WebView navigate: custom handler nenajdeny, fallback cez Source");
            MainWebView.Source = null;
            MainWebView.Source = new Uri(url);
        }
    }

    /// <summary>
    /// The popup is closed first, so only the main view is reloaded.
    /// </summary>
    public void ReloadBrowser()
    {
        ClosePopup();
        
        MainWebView.Reload();
    }

    public bool IsLayoutChildVisible()
    {
        return PopupOverlay.IsVisible;
    }

    public void CloseView(bool logout = false)
    {
        Model?.CloseView(logout);
    }

    private void Model_AfterNavigate(object sender, INavigationParameters parameters)
    {
    }

    public void OnNavigating(object sender, WebNavigatingEventArgs e)
    {
        Model.IsLoading = true;
    }


    private void OnBack(object sender, EventArgs args)
    {
        MainWebView.GoBack();
    }

    /// <summary>
    /// Order of handling: close the popup, then go back in main history unless the current URL
    /// equals UrlRoot exactly, else fall back to the default behaviour.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        if (PopupOverlay.IsVisible)
        {
            OnClosePopup(this, EventArgs.Empty);
            return true;
        }

        //ked nie som na zaciatocnej webstranke tak sa vratime o 1 krok spat
        var CurrentUrl = GetCurrentMainUrl();
        if (CurrentUrl != null && CurrentUrl != UrlRoot)
        {
            MainWebView.GoBack();
            return true;
        }

        return base.OnBackButtonPressed();
    }

    protected override void OnAppearing()
    {
        // WeakReferenceMessenger throws if the same recipient registers twice for one message
        // type, which is why each registration below is undone in OnDisappearing.
        DeviceDisplay.MainDisplayInfoChanged += OnMainDisplayInfoChanged;
        UpdateUISize();

        //register new NFC data  for current view
        WeakReferenceMessenger.Default.Register<NfcDataMessage>(this, (r, m) =>
        { ExtJsExecute("extNfcReader", m.Value); });

        //register Url load for current view
        WeakReferenceMessenger.Default.Register<UrlLoadMessage>(this, (r, m) =>
        { LoadPage(m.Value); });

        //register new Scanner data  for current view
        WeakReferenceMessenger.Default.Register<ScannerDataMessage>(this, (r, m) =>
        { ExtJsExecute("extScannerReader", m.Value); });

        //register new Scale data  for current view
        WeakReferenceMessenger.Default.Register<ScaleDataMessage>(this, (r, m) =>
        { ExtJsExecute("extScaleData", m.Value); });

        //register Sarah progress
        WeakReferenceMessenger.Default.Register<SarahProgressMessage>(this, (r, m) =>
        { ExtJsExecute("extSarahProgress", m.Value); });

        //register Sarah job answer
        WeakReferenceMessenger.Default.Register<SarahJobAnswerMessage>(this, (r, m) =>
        { ExtJsExecute("extSarahJob", m.Value); });

        //register Sarah job permission state
        WeakReferenceMessenger.Default.Register<SarahJobStateMessage>(this, (r, m) =>
        { ExtJsExecute("extSarahJobState", m.Value); });

        //register new js
        WeakReferenceMessenger.Default.Register<WebExecuteJSInMain>(this, (r, m) =>
        { ExtJsExecute("extDataToMain", m.Value, 1); });

        // These messages always go to a fixed view (1 main, 2 popup) whether or not the popup is
        // visible; messages without a target go to whichever view is in front.
        WeakReferenceMessenger.Default.Register<WebExecuteJSInTab>(this, (r, m) =>
        { ExtJsExecute("extDataToTab", m.Value, 2); });

        WeakReferenceMessenger.Default.Register<WebExecuteJSInMainEval>(this, (r, m) =>
        { ExtJsExecuteEval(m.Value.Item1, 1); });

        WeakReferenceMessenger.Default.Register<WebExecuteJSInTabEval>(this, (r, m) =>
        { ExtJsExecuteEval(m.Value.Item1, 2); });

        // Nothing runs now; the script waits for the popup's next finished load.
        WeakReferenceMessenger.Default.Register<WebExecuteJSInTabAfterLoadEval>(this, (r, m) =>
        { ExtJsAfterLoadEval(m.Value.Item1, 2); });

        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        DeviceDisplay.MainDisplayInfoChanged -= OnMainDisplayInfoChanged;
        Model.AfterNavigate -= Model_AfterNavigate;

        WeakReferenceMessenger.Default.Unregister<NfcDataMessage>(this);
        WeakReferenceMessenger.Default.Unregister<UrlLoadMessage>(this);
        WeakReferenceMessenger.Default.Unregister<ScannerDataMessage>(this);
        WeakReferenceMessenger.Default.Unregister<ScaleDataMessage>(this);
        WeakReferenceMessenger.Default.Unregister<SarahProgressMessage>(this);
        WeakReferenceMessenger.Default.Unregister<SarahJobAnswerMessage>(this);
        WeakReferenceMessenger.Default.Unregister<SarahJobStateMessage>(this);
        WeakReferenceMessenger.Default.Unregister<WebExecuteJSInMain>(this);
        WeakReferenceMessenger.Default.Unregister<WebExecuteJSInTab>(this);
        WeakReferenceMessenger.Default.Unregister<WebExecuteJSInMainEval>(this);
        WeakReferenceMessenger.Default.Unregister<WebExecuteJSInTabEval>(this);
        WeakReferenceMessenger.Default.Unregister<WebExecuteJSInTabAfterLoadEval>(this);

        base.OnDisappearing();
    }

    /// <summary>
    /// Unlike OnFinishedLoadingUrlMain, this handler does not filter empty or about:blank URLs
    /// before storing UrlRoot.
    /// </summary>
    public void OnNavigated(object sender, WebNavigatedEventArgs e)
    {
        //prvu vebstranku zapami
        if (string.IsNullOrEmpty(UrlRoot) || UrlRoot.Contains("/api/"))
            UrlRoot = e.Url;

        Model.Url = e.Url;
        Model.IsLoading = false;
    }

    /// <summary>
    /// The refresh state is saved before it is disabled, and OnClosePopup restores it.
    /// </summary>
    void OpenInPopup(string url)
    {
        Dispatcher.Dispatch(() =>
        {
            PopupWebView.Source = url;
            PopupOverlay.IsVisible = true;

            memIsEnabledRefresh = IsEnabledRefresh;
            IsEnabledRefresh = false;
        });
    }

    /// <summary>
    /// Loading about:blank stops the popup page from running in the background; the title goes back
    /// to the loading text for the next popup.
    /// </summary>
    void OnClosePopup(object sender, EventArgs e)
    {
        PopupOverlay.IsVisible = false;
        PopupWebView.Source = "about:blank";//zrus interaciu v pozadi
        PopupTitleLabel.Text = AppResources.WebViewLoadingPopUpBrowser;
        IsEnabledRefresh = memIsEnabledRefresh;
    }

    void OpenInSamePopup(string url)
    {
        Dispatcher.Dispatch(() =>
        {
            PopupWebView.Source = url;
        });
    }

    void OnPopupBackClicked(object sender, EventArgs e)
    {
        if (PopupWebView.CanGoBack)
            PopupWebView.GoBack();
    }

    void OnPopupForwardClicked(object sender, EventArgs e)
    {
        if (PopupWebView.CanGoForward)
            PopupWebView.GoForward();
    }

    public bool IsLoadingTab
    {
        get => Model.IsLoadingTab;
        set => Model.IsLoadingTab = value;
    }

    public bool IsLoading
    {
        get => Model.IsLoading;
        set => Model.IsLoading = value;
    }

    public bool IsOffline
    {
        get => Model.IsOffline;
        set => Model.IsOffline = value;
    }

    public bool IsEnabledRefresh
    {
        get => Model.IsEnabledRefresh;
        set => Model.IsEnabledRefresh = value;
    }

    /// <summary>
    /// Defaults to true, so closing a popup that was never opened through OpenInPopup enables
    /// refresh.
    /// </summary>
    bool memIsEnabledRefresh = true;//pamaetaj iba nastavenie ci moze urobit refresh v popupe

    void ReloadBrowserClicked(object sender, EventArgs e)
    {
        Model?.RefreshDataModel();//only for Main WebView
    }

    private void backOfflineButton_Clicked(object sender, EventArgs e)
    {
        CloseView();
    }

    public void StartWebAvailable()
    {
        Model.StartWebAvailable();
    }

    /// <summary>
    /// Goes to the popup when it is visible, otherwise to the main view.
    /// </summary>
    void LoadPage(string url)
    {
        if (PopupOverlay.IsVisible)
            PopupWebView.Source = url;
        else
            MainWebView.Source = url;
    }

    public string GetCurrentMainUrl() => Model.Url;

    /// <summary>
    /// Prepares text for a single-quoted JS literal. Example: it's plus a newline becomes it\'s\n;
    /// null returns an empty string.
    /// </summary>
    static string JsEscape(string? value)
    {
        if (string.IsNullOrEmpty(value))
            return value ?? string.Empty;

        return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
    }

    /// <summary>
    /// Integer items go in unquoted and strings are escaped and quoted. Example: extScaleData with
    /// ("a",5,"b") yields extScaleData('a',5,'b');.
    /// </summary>
    void ExtJsExecute(string method, Tuple<int, string> data1, int webViewExecute = 0)
        => ExecuteJavascriptInWebView($"{method}({data1.Item1},'{JsEscape(data1.Item2)}');", method, webViewExecute);

    void ExtJsExecute(string method, Tuple<string, string> data1, int webViewExecute = 0)
        => ExecuteJavascriptInWebView($"{method}('{JsEscape(data1.Item1)}','{JsEscape(data1.Item2)}');", method, webViewExecute);

    void ExtJsExecute(string method, Tuple<string, string, string> data1, int webViewExecute = 0)
        => ExecuteJavascriptInWebView($"{method}('{JsEscape(data1.Item1)}','{JsEscape(data1.Item2)}','{JsEscape(data1.Item3)}');", method, webViewExecute);

    void ExtJsExecute(string method, Tuple<string, int, string> data1, int webViewExecute = 0)
        => ExecuteJavascriptInWebView($"{method}('{JsEscape(data1.Item1)}',{data1.Item2},'{JsEscape(data1.Item3)}');", method, webViewExecute);

    /// <summary>
    /// The script is passed unescaped and logged under the tag "Eval".
    /// </summary>
    void ExtJsExecuteEval(string dataEval, int webViewExecute = 0) => ExecuteJavascriptInWebView($"{dataEval}", "Eval", webViewExecute);

    /// <summary>
    /// A null argument produces a call with no arguments, while an empty string produces
    /// method('').
    /// </summary>
    void ExtJsExecute(string method, string? data1 = null, int webViewExecute = 0)
    {
        if (data1 == null)
            ExecuteJavascriptInWebView($"{method}();", method, webViewExecute);
        else
            ExecuteJavascriptInWebView($"{method}('{JsEscape(data1)}');", method, webViewExecute);
    }

    /// <summary>
    /// Target 0 means the popup if it is visible, otherwise main; 2 means the popup; any other
    /// value means main. The choice is made before dispatching, and script errors are logged, not
    /// thrown.
    /// </summary>
    void ExecuteJavascriptInWebView(string JSCode, string TagCode, int webViewExecute)
    {
        var webView = ((webViewExecute == 0 && PopupOverlay.IsVisible) || webViewExecute == 2) ? PopupWebView : MainWebView;

        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                await webView.EvaluateJavaScriptAsync(JSCode);
            }
            catch (Exception ex)
            {
                LogTools.LogWarning(TAG, "Javascript in " + (webView == PopupWebView ? "Tab" : "Main") + " webview crash " + TagCode + " url:" + webView.Url + " ex:" + ex.ToString(), ex);
            }
        });
    }
}
