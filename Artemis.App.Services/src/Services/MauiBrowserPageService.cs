/*
 * Holds the browser model that BrowserService closes on request.
 */
using Artemis.Services;

namespace Artemis.App.Services.Services
{
	public class MauiBrowserPageService : IMauiBrowserPageService
	{
		public IBrowserModel? BrowserModel { get; set; }
	}
}
