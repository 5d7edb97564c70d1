/*
 * Exposes a fixed set of commands that page script in a WebView2 control can call, forwarding each
 * one to a page view model or broadcasting it as a messenger message. Every command is queued onto
 * the main thread, then re-checks that the control's current address is an accepted host before
 * doing anything, so calls from other pages are silently dropped. The control is held only weakly
 * and the view model is fetched through a provider on each access. Exceptions are logged and
 * swallowed, so script callers never see a failure.
 */
using Artemis.App.Helpers;
using Artemis.App.ViewModels.Base;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml.Controls;
using System.Runtime.InteropServices;

namespace Artemis.App.Platforms.Windows
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class JSBridge
    {
        private const string TAG = nameof(JSBridge);
        /// <summary>
        /// Weak so the bridge does not keep the control alive; once it is collected, IsValidCall
        /// returns false and every command becomes a no-op.
        /// </summary>
        private readonly WeakReference<WebView2> _webView;
        private readonly Func<WebViewPageViewModel?>? _viewModelProvider;

        private WebViewPageViewModel? ViewModel
        {
            get
            {
                // The provider runs on every access, so a command may see a different view model
                // than an earlier one; a throwing provider counts as no view model.
                try { return _viewModelProvider?.Invoke(); }
                catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); return null; }
            }
        }
        private WebView2? WebView
        {
            get
            {
                WebView2? target = null;
                _webView?.TryGetTarget(out target);
                return target;
            }
        }

        /// <summary>
        /// Wraps a fixed view model in a provider that always returns that same instance.
        /// </summary>
        public JSBridge(WebView2 webView, WebViewPageViewModel? viewModel)
            : this(webView, () => viewModel)
        {
        }

        public JSBridge(WebView2 webView, Func<WebViewPageViewModel?>? viewModelProvider)
        {
            _webView = new WeakReference<WebView2>(webView);
            _viewModelProvider = viewModelProvider;
        }

        [ComVisible(true)]
        public void CloseView()
        {
            // Runs asynchronously, so the script call returns before the command executes.
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.CloseView(false);
            });
        }
        [ComVisible(true)]
        public void ClosePopup()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                // When the view model has no ClosePopup handler, or the handler returns false, the
                // whole view is closed instead.
                if (ViewModel is not null && ViewModel.ClosePopup?.Invoke() is not true)
                    ViewModel.CloseView(false);
            });
        }
        [ComVisible(true)]
        public void DisableRefresh()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.SetRefreshView(false);
            });
        }
        [ComVisible(true)]
        public void EnableRefresh()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.SetRefreshView(true);
            });
        }
        [ComVisible(true)]
        public void LogoutUser()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.LogoutUser();
            });
        }
        [ComVisible(true)]
        public void LockScreen()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.LockScreen();
            });
        }
        [ComVisible(true)]
        public void ReloadView()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.ReloadView();
            });
        }
        [ComVisible(true)]
        public void OpenMenu()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.OpenMenu();
            });
        }

        [ComVisible(true)]
        public void SarahJobExecute(string data, string tag)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.SarahJobExecute(data, tag);
            });
        }

        [ComVisible(true)]
        public void SendDataToMain(string tag, string dataStr1, string dataStr2)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                // The message is broadcast first, and the same values are then passed to the view
                // model; both steps depend only on the host check passing.
                WeakReferenceMessenger.Default.Send(new WebExecuteJSInMain(new Tuple<string, string, string>(tag, dataStr1, dataStr2)));
                ViewModel?.ProcessSavingData(tag, dataStr1, dataStr2);
            });
        }

        [ComVisible(true)]
        public void SendDataToTab(string tag, string dataStr1, string dataStr2)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                WeakReferenceMessenger.Default.Send(new WebExecuteJSInTab(new Tuple<string, string, string>(tag, dataStr1, dataStr2)));
            });
        }

        [ComVisible(true)]
        public void SendDataToMainEval(string dataEval)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                WeakReferenceMessenger.Default.Send(new WebExecuteJSInMainEval(new Tuple<string>(dataEval)));
            });
        }

        [ComVisible(true)]
        public void SendDataToTabEval(string dataEval)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                WeakReferenceMessenger.Default.Send(new WebExecuteJSInTabEval(new Tuple<string>(dataEval)));
            });
        }

        [ComVisible(true)]
        public void SendDataToTabAfterLoadEval(string dataEval)
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                WeakReferenceMessenger.Default.Send(new WebExecuteJSInTabAfterLoadEval(new Tuple<string>(dataEval)));
            });
        }

        [ComVisible(true)]
        public void SarahScannerReadData()
        {
            InvokeSafe(() =>
            {
                if (!IsValidCall())
                    return;

                ViewModel?.SarahScannerReadData();
            });
        }

        [ComVisible(true)]
        public bool SarahIsScannerReadData()
        {
            // Unlike the void commands, this needs a result, so it uses the synchronous helper; it
            // returns false whenever the call is rejected or no view model exists.
            return InvokeFunctionSafe(() =>
            {
                if (!IsValidCall())
                    return false;

                return ViewModel?.SarahIsScannerReadData() ?? false;
            });
        }

        [ComVisible(false)]
        private void InvokeSafe(Action action)
        {
            try
            {
                // Only queues the action; a failure inside it is logged on the main thread, not
                // reported to the caller.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    try { action(); }
                    catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
                });
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
        }

        [ComVisible(false)]
        private bool InvokeFunctionSafe(Func<bool> func)
        {
            try
            {
                // Already on the main thread the function runs inline; otherwise the view model's
                // InvokeFunction is asked to run it.
                if (MainThread.IsMainThread)
                    return func();

                // With no view model available off the main thread, the function is never run and
                // false is returned.
                if (ViewModel is WebViewPageViewModel vm)
                    return vm.InvokeFunction(func);
            }
            catch (Exception ex) { LogTools.LogWarning(TAG, ex.ToString()); }
            return false;
        }

        [ComVisible(false)]
        private bool IsValidCall()
        {
            if (WebView is WebView2 view)
            {
                try
                {
                    string? nativeUri = null;
                    // The core control's live address is preferred; if it throws or is empty, the
                    // control's Source property is used.
                    try { nativeUri = view.CoreWebView2?.Source; }
                    catch (Exception) { }

                    if (string.IsNullOrEmpty(nativeUri))
                        nativeUri = view.Source?.ToString();

                    // No known address means the page cannot be checked, so the call is rejected.
                    if (string.IsNullOrEmpty(nativeUri))
                        return false;
                    // An address that does not parse as an absolute URI throws here and ends up as
                    // a rejection via the catch below.
                    var baseUrl = new Uri(nativeUri);
                    var host = baseUrl.Host;
                    var parts = host.Split('.');
                    // Because && binds tighter than ||, this accepts either an HTTPS host whose
                    // last two labels match the expected domain and "com", or the host "localhost"
                    // under any scheme. For example, a subdomain under the expected domain over
                    // HTTPS splits into three labels, and only the last two are compared, so it
                    // passes. A single-label host is compared whole and still needs its only label
                    // to be "com", so it fails unless it is "localhost".
                    if ((parts.Length > 1 ? parts[parts.Length - 2] : host) == "lorvito" && parts[parts.Length - 1] == "com" && baseUrl.Scheme == Uri.UriSchemeHttps || host == "localhost")
                        return true;
                }
                catch (Exception) { }
            }

            return false;
        }
    }
}
