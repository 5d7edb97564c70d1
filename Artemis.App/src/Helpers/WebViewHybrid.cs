/*
 * Extends the MAUI WebView to track the URL of the current navigation and to expose swipe events.
 * It holds a single string callback and forwards close and reload requests to its owning
 * WebViewPage.
 */
using Artemis.App.ViewModels.Base;
using Artemis.App.Views.Base;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;
using Artemis.App.Platforms.Windows.Services;

namespace Artemis.App.Helpers;


public class WebViewHybrid : WebView
{
		string _url;

		public WebViewPageViewModel ViewModel => (BindingContext as WebViewPageViewModel);

		public WebViewHybrid()
		{
			Navigated += WebViewHybrid_Navigated;
			Navigating += WebViewHybrid_Navigating;
		}

		void WebViewHybrid_Navigating(object sender, WebNavigatingEventArgs e)
		{
			// Cleared first so a navigation without a URL leaves Url empty instead of keeping the
			// previous page. Navigated later overwrites it with the final URL.
			_url = null;

			if (e is not null && !string.IsNullOrEmpty(e.Url))
				_url = e.Url;
		}

		public string Url { get => _url ?? string.Empty; set => _url = value; }

		void WebViewHybrid_Navigated(object sender, WebNavigatedEventArgs e)
		{
			_url = e.Url;
		}

		public event EventHandler SwipeDown;
		public event EventHandler SwipeTopDown;
		public event EventHandler SwipeUp;

		public void OnSwipeDown()
        {
            SwipeDown?.Invoke(this, null);
        }

        public void OnSwipeUp()
        {
            SwipeUp?.Invoke(this, null);
        }

        public void OnSwipeTopDown()
        {
            SwipeTopDown?.Invoke(this, null);
        }

		private Action<string> action;

		public void RegisterAction(Action<string> callback)
		{
			// Only one callback is held, and a new registration replaces the old one. Cleanup
			// drops it, after which InvokeAction does nothing.
			action = callback;
		}

		public void Cleanup()
        {
            action = null;
        }
        public void InvokeAction(string data)
        {
            if (action == null || data == null) return;

			action(data);
		}

		public void CloseView(bool logout = false)
		{
			ViewPage?.CloseView(logout);
		}

		public void ReloadView()
		{
            // Clears the offline flag before asking the page to reload.
            if (ViewPage != null && ViewPage.IsOffline) ViewPage.IsOffline = false;
			ViewPage?.ReloadBrowser();
		}

		public bool IsLayoutChildVisible()
        {
            return false;
		}

		public WebViewPage? ViewPage { get ; set ; }
	}
