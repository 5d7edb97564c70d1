using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace Artemis.UI.Services
{
    /// <summary>
    /// Opens the manual page of a screen: the web help at the address the configuration gives
    /// under <see cref="HelpUrlKey"/>, in the form "{address}/go?key={slug}". With no address the
    /// help is not available and the screens show no help links.
    /// </summary>
    public class HelpService
    {
        public const string HelpUrlKey = "HelpUrl";

        private readonly IJSRuntime _js;
        private readonly string _helpUrl;

        public HelpService(IJSRuntime js, IConfiguration configuration = null)
        {
            _js = js;
            _helpUrl = configuration?[HelpUrlKey];
        }

        public bool IsHelpAvailable => !string.IsNullOrWhiteSpace(_helpUrl);

        public string GetHelpUrl(string slug) => $"{_helpUrl?.TrimEnd('/')}/go?key={Uri.EscapeDataString(slug ?? string.Empty)}";

        /// <summary>
        /// Opens the page in a new window; does nothing when no help address is set.
        /// </summary>
        public async Task OpenHelpAsync(string slug)
        {
            if (!IsHelpAvailable)
            {
                return;
            }
            await _js.InvokeVoidAsync("open", GetHelpUrl(slug), "_blank");
        }
    }
}
