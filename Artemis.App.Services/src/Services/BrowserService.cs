/*
 * Answers window-related requests for the app: dimensions come from the first MAUI window when one
 * exists, otherwise from the JavaScript function getDimensions. Refreshes invoke JavaScript
 * functions by name, and closing goes through the browser model held by the shared page service.
 */
using Artemis.Services;
using Microsoft.JSInterop;

namespace Artemis.App.Services.Services
{
	public class BrowserService : IBrowserService
	{
		private readonly IJSRuntime _js;
		private readonly IMauiBrowserPageService _pageService;

		public BrowserService(IJSRuntime js, IMauiBrowserPageService pageService)
		{
			_js = js;
			_pageService = pageService;
		}

		public Task<BrowserDimension> GetDimensions(CancellationToken cancellationToken = default)
		{
			var mainWindow = Microsoft.Maui.Controls.Application.Current?.Windows?.FirstOrDefault();

			if (mainWindow != null)
			{
				// The window's Height and Width are doubles cast to int, truncating fractions, so
				// 812.6 becomes 812.
				return Task.FromResult(new BrowserDimension { Height = (int?)mainWindow?.Height ?? 0, Width = (int?)mainWindow?.Width ?? 0 });
			}

			return GetDimensionsBrowser(cancellationToken);
		}

		public async Task<BrowserDimension> GetDimensionsBrowser(CancellationToken cancellationToken = default)
		{
			return await _js.InvokeAsync<BrowserDimension>("getDimensions");
		}

		public async Task HardRefreshWindow(CancellationToken cancellationToken = default)
		{
			await _js.InvokeAsync<BrowserDimension>("refreshWebViewHardReload");
		}

		public async Task RefreshWindow(CancellationToken cancellationToken = default)
		{
			await _js.InvokeAsync<BrowserDimension>("refreshWebvieApplication");
		}

		public Task CloseApplicationWindow(CancellationToken cancellationToken = default)
		{
            // When no browser model has been set, nothing is closed and the task still completes.
            _pageService?.BrowserModel?.CloseView(false);
			return Task.FromResult(true);
		}

		public bool EnableRefreshWindow => false;
	}
}
