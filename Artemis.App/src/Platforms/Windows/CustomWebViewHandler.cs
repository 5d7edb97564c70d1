/*
 * Hosts a Windows WebView2 for the app's web pages: the native core is started asynchronously, a
 * JavaScript bridge is exposed, and navigation requests are held back until the core is ready.
 * ConnectHandler starts InitializeWebViewAsync, which configures settings and hooks diagnostic
 * events. It then registers the bridge, sets the ready flag, and either navigates to the URL
 * queued by NavigateWhenReady or loads a blank placeholder page. Page script calls .NET through
 * window.AppBridge functions that post JSON web messages, and CoreWebMessageReceived dispatches
 * these by method name to JSBridge. A sync host-object proxy serves one boolean read.
 * DisconnectHandler removes the host object and clears the bridge, ready flag and queued URL.
 */
using Artemis.App.Helpers;
using Microsoft.Maui.Handlers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using WinRT;

namespace Artemis.App.Platforms.Windows
{
    public class CustomWebViewHandler : WebViewHandler
    {
        private const string TAG = nameof(CustomWebViewHandler);
        private const string BridgeName = "AppBridge";
        /// <summary>
        /// Guards RegisterBridgeAsync against registering twice. It is set only after every
        /// registration step succeeds and is cleared on disconnect.
        /// </summary>
        private bool _bridgeRegistered;
        /// <summary>
        /// Holds the JSBridge passed to AddHostObjectToScript. CoreWebMessageReceived drops every
        /// message while this is null.
        /// </summary>
        private JSBridge? _bridge;
        /// <summary>
        /// Written at the end of the async initialization and read by NavigateWhenReady; volatile
        /// makes each read see the latest write.
        /// </summary>
        private volatile bool _coreReady;
        /// <summary>
        /// Only one URL is kept, so a later call before the core is ready overwrites an earlier
        /// one.
        /// </summary>
        private string? _pendingNavigateUrl;

        /// <summary>
        /// Loaded when initialization finishes with no queued URL, so the view shows a plain light
        /// page instead of nothing.
        /// </summary>
        private const string InitMarkerHtml = "<html><body style=\"background:#fafafa\"></body></html>";

        public void NavigateWhenReady(string url)
        {
            var core = PlatformView?.CoreWebView2;
            if (_coreReady && core != null)
            {
                LogTools.LogInfo(TAG, "Navigacia (core ready): " + url.Split('?', 2)[0]);
                core.Navigate(url);
                return;
            }
            LogTools.LogInfo(TAG, "Core nie je pripraveny - URL odlozena: " + url.Split('?', 2)[0]);
            _pendingNavigateUrl = url;
        }

        /// <summary>
        /// Is null when the virtual view is not a WebViewHybrid or the handler has no virtual view.
        /// </summary>
        private Artemis.App.ViewModels.Base.WebViewPageViewModel? WebViewModel
        {
            get
            {
                return (VirtualView as WebViewHybrid)?.ViewModel;
            }
        }

        /// <summary>
        /// Initialization is started without awaiting, so InitializeWebViewAsync must catch its own
        /// exceptions.
        /// </summary>
        protected override void ConnectHandler(WebView2 nativeView)
        {
            base.ConnectHandler(nativeView);
            if (nativeView != null)
            {
                _ = InitializeWebViewAsync(nativeView);
            }
        }
        /// <summary>
        /// Each cleanup step has its own try, so a failure removing the host object still lets
        /// state reset, Cleanup and the base disconnect run.
        /// </summary>
        protected override void DisconnectHandler(WebView2? platformView)
        {
            try
            {
                platformView?.CoreWebView2?.RemoveHostObjectFromScript(BridgeName);
            }
            catch (Exception ex)
            {
                LogTools.LogWarning(TAG, ex.ToString());
            }
            // After this reset, a reconnect repeats bridge registration, and a URL queued before
            // the disconnect is dropped.
            _bridgeRegistered = false;
            _bridge = null;
            _coreReady = false;
            _pendingNavigateUrl = null;
            try
            {
                (VirtualView as WebViewHybrid)?.Cleanup();
            }
            catch (Exception ex)
            {
                LogTools.LogWarning(TAG, ex.ToString());
            }
            base.DisconnectHandler(platformView);
        }
        /// <summary>
        /// The order matters: settings and events first, then the bridge, and only then the ready
        /// flag and the first navigation.
        /// </summary>
        private async Task InitializeWebViewAsync(WebView2 nativeView)
        {
            try
            {
                await nativeView.EnsureCoreWebView2Async();
                var core = nativeView.CoreWebView2;
                if (core != null)
                {
                    core.Settings.IsScriptEnabled = true;
                    core.Settings.AreDefaultContextMenusEnabled = true;
                    core.Settings.AreDevToolsEnabled = true;
                    core.Settings.IsWebMessageEnabled = true;
                    // Appends a marker to the default user agent, which pages can test for to
                    // detect this host.
                    core.Settings.UserAgent = core.Settings.UserAgent + " posmobile";

                    // Diagnostics: log nav failures, processfailure, page load state
                    core.NavigationStarting += CoreNavigationStarting;
                    core.NavigationCompleted += CoreNavigationCompleted;
                    core.ProcessFailed += CoreProcessFailed;

                    // Awaited before the ready flag is set, so no navigation happens before the
                    // bridge and alias script are in place.
                    await RegisterBridgeAsync(nativeView, core);

                    // Ensures a WebContent folder exists under the app's local data folder.
                    var wwwFolder = System.IO.Path.Combine(global::Windows.Storage.ApplicationData.Current.LocalFolder.Path, "WebContent");
                    if (!System.IO.Directory.Exists(wwwFolder))
                        System.IO.Directory.CreateDirectory(wwwFolder);

                    // The flag is set before the pending URL is read, so a NavigateWhenReady call
                    // after this point navigates directly instead of queueing.
                    _coreReady = true;
                    if (_pendingNavigateUrl != null)
                    {
                        var pending = _pendingNavigateUrl;
                        _pendingNavigateUrl = null;
                        LogTools.LogInfo(TAG, "Core pripraveny - flush odlozenej URL: " + pending.Split('?', 2)[0]);
                        core.Navigate(pending);
                    }
                    else
                    {
                        // Reached only when nothing was queued.
                        core.NavigateToString(InitMarkerHtml);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, _coreReady stays false, so later NavigateWhenReady calls keep
                // storing their URL.
                LogTools.LogWarning(TAG, $"WebView2 initialization failed: {ex}");
            }
        }
        /// <summary>
        /// Exposes JSBridge to script as a host object and installs the alias script that builds
        /// window.AppBridge on each document.
        /// </summary>
        private async Task RegisterBridgeAsync(WebView2 nativeView, CoreWebView2 core)
        {
            if (_bridgeRegistered) return;
            try
            {
                // The view-model provider holds the handler only weakly, so the bridge does not
                // keep the handler alive. The provider returns null once the handler is collected.
                var handlerRef = new WeakReference<CustomWebViewHandler>(this);
                Func<Artemis.App.ViewModels.Base.WebViewPageViewModel?> vmProvider = () =>
                {
                    handlerRef.TryGetTarget(out var self);
                    return self?.WebViewModel;
                };
                object hostObject = new JSBridge(nativeView, vmProvider);
                // The host object is passed by ref through the interop interface, and _bridge is
                // taken from the value after the call.
                var instance = core.As<ICoreWebView2Interop>();
                instance.AddHostObjectToScript(BridgeName, ref hostObject);
                _bridge = (JSBridge)hostObject;

                core.WebMessageReceived += CoreWebMessageReceived;

                // Runs on every new document; the DOMContentLoaded handler runs the same script
                // again for the loaded page.
                await core.AddScriptToExecuteOnDocumentCreatedAsync(BridgeAliasScript);
                core.DOMContentLoaded += CoreDOMContentLoaded;
                // If any earlier step throws, the flag stays false and the catch only logs.
                _bridgeRegistered = true;
            }
            catch (Exception ex)
            {
                LogTools.LogWarning(TAG, $"Error adding JSBridge: {ex}");
            }
        }
        /// <summary>
        /// Expects the shape posted by the alias script: {type:'AppBridge', method:'&lt;.NET
        /// name&gt;', args:[...]}.
        /// </summary>
        private void CoreWebMessageReceived(CoreWebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
        {
            try
            {
                var bridge = _bridge;
                if (bridge == null) return;

                var json = JObject.Parse(args.WebMessageAsJson);
                var type = (string?)json["type"];
                // Messages with any other type are ignored, so other web messages can share this
                // channel.
                if (type != BridgeName) return;

                var method = (string?)json["method"] ?? string.Empty;
                var jsArgs = json["args"] as JArray;
                // Returns "" for a missing or null argument. For args ["a"], Arg(0) is "a" and
                // Arg(1) is "".
                string Arg(int i) => (jsArgs != null && jsArgs.Count > i) ? ((string?)jsArgs[i]) ?? string.Empty : string.Empty;

                switch (method)
                {
                    case "CloseView": bridge.CloseView(); break;
                    case "ClosePopup": bridge.ClosePopup(); break;
                    case "DisableRefresh": bridge.DisableRefresh(); break;
                    case "EnableRefresh": bridge.EnableRefresh(); break;
                    case "LogoutUser": bridge.LogoutUser(); break;
                    case "LockScreen": bridge.LockScreen(); break;
                    case "ReloadView": bridge.ReloadView(); break;
                    case "OpenMenu": bridge.OpenMenu(); break;
                    case "SarahJobExecute": bridge.SarahJobExecute(Arg(0), Arg(1)); break;
                    case "SendDataToMain": bridge.SendDataToMain(Arg(0), Arg(1), Arg(2)); break;
                    case "SendDataToTab": bridge.SendDataToTab(Arg(0), Arg(1), Arg(2)); break;
                    case "SendDataToMainEval": bridge.SendDataToMainEval(Arg(0)); break;
                    case "SendDataToTabEval": bridge.SendDataToTabEval(Arg(0)); break;
                    case "SendDataToTabAfterLoadEval": bridge.SendDataToTabAfterLoadEval(Arg(0)); break;
                    case "SarahScannerReadData": bridge.SarahScannerReadData(); break;
                    // Method names are matched exactly, so a name not in the JS map or spelled
                    // differently ends here.
                    default:
                        LogTools.LogWarning(TAG, $"AppBridge WebMessage: neznama metoda '{method}'");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Malformed JSON and exceptions from bridge methods are both logged here instead
                // of reaching WebView2.
                LogTools.LogWarning(TAG, $"AppBridge WebMessage spracovanie zlyhalo: {ex}");
            }
        }
        /// <summary>
        /// Logs only the URL before '?', since the query may be large.
        /// </summary>
        private void CoreNavigationStarting(CoreWebView2 sender, CoreWebView2NavigationStartingEventArgs args)
        {
            try
            {
                string url = args?.Uri ?? string.Empty;
                int q = url.IndexOf('?');
                if (q >= 0) url = url.Substring(0, q); // truncate query (may be large / contain b64)
                LogTools.LogInfo(TAG, "NavigationStarting: " + url);
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
        }
        /// <summary>
        /// Successful navigations are not logged; only failures, with their WebErrorStatus and HTTP
        /// status code.
        /// </summary>
        private void CoreNavigationCompleted(CoreWebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            try
            {
                if (args != null && !args.IsSuccess)
                {
                    string reason = $"NavigationCompleted FAILED: WebErrorStatus={args.WebErrorStatus}, HttpStatusCode={args.HttpStatusCode}";
                    LogTools.LogWarning(TAG, reason);
                }
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
        }
        /// <summary>
        /// The null-conditional accesses keep the log call from throwing when args is null.
        /// </summary>
        private void CoreProcessFailed(CoreWebView2 sender, CoreWebView2ProcessFailedEventArgs args)
        {
            try
            {
                string tag = TAG;
                LogTools.LogWarning(tag, $"ProcessFailed: Kind={args?.ProcessFailedKind}, Reason={args?.Reason}, ExitCode={args?.ExitCode}");
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
        }
        /// <summary>
        /// Re-runs the alias script for the loaded document. The returned task is not awaited, so
        /// the catch only sees exceptions thrown synchronously.
        /// </summary>
        private void CoreDOMContentLoaded(CoreWebView2 sender, CoreWebView2DOMContentLoadedEventArgs args)
        {
            try
            {
                sender.ExecuteScriptAsync(BridgeAliasScript);
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
        }
        /// <summary>
        /// Builds window.AppBridge, returning early when window.chrome.webview is absent. Every
        /// mapped name is exposed under both its camelCase JS name and its PascalCase .NET name.
        /// Each function posts its arguments as an array in a web message, and calls return
        /// nothing. sarahIsScannerReadData instead reads SarahIsScannerReadData from the sync proxy
        /// and returns it as a boolean, or false when there is no proxy or the read throws. Running
        /// the script twice only reassigns window.AppBridge.
        /// </summary>
        private const string BridgeAliasScript = @"(function () {
    try {
        if (!window.chrome || !window.chrome.webview) { return; }

        //sync host proxy - pouziva sa LEN na synchronne citanie (property-get metodu vykona a vrati vysledok)
        var hostObjects = window.chrome.webview.hostObjects;
        var host = hostObjects && hostObjects.sync ? hostObjects.sync.AppBridge : null;

        // mapovanie JS nazov (rovnaky ako Android [Export]) -> .NET nazov metody (void, bez navratovej hodnoty)
        var map = {
            closeView: 'CloseView',
            closePopup: 'ClosePopup',
            disableRefresh: 'DisableRefresh',
            enableRefresh: 'EnableRefresh',
            logoutUser: 'LogoutUser',
            lockScreen: 'LockScreen',
            reloadView: 'ReloadView',
            openMenu: 'OpenMenu',
            sarahJobExecute: 'SarahJobExecute',
            sendDataToMain: 'SendDataToMain',
            sendDataToTab: 'SendDataToTab',
            sendDataToMainEval: 'SendDataToMainEval',
            sendDataToTabEval: 'SendDataToTabEval',
            sendDataToTabAfterloadEval: 'SendDataToTabAfterLoadEval',
            sarahScannerReadData: 'SarahScannerReadData'
        };

        var api = {};
        Object.keys(map).forEach(function (jsName) {
            var netName = map[jsName];
            var fn = function () {
                window.chrome.webview.postMessage({
                    type: 'AppBridge',
                    method: netName,
                    args: Array.prototype.slice.call(arguments)
                });
            };
            api[jsName] = fn;
            //aj PascalCase varianta, ak by ju niekto volal priamo
            api[netName] = fn;
        });

        //synchronna navratova hodnota - property-get na sync proxy metodu vykona a vrati bool
        var isScannerFn = function () {
            try { return host ? !!host['SarahIsScannerReadData'] : false; }
            catch (e) { console.error('AppBridge sarahIsScannerReadData failed', e); return false; }
        };
        api.sarahIsScannerReadData = isScannerFn;
        api.SarahIsScannerReadData = isScannerFn;

        api.hostObject = host;
        api.platform = 'windows';

        window.AppBridge = api;
    }
    catch (e) {
        console.error('AppBridge init failed', e);
    }
})();";
    }
}
