/*
 * Shows a yes/no confirmation and returns true when the user accepts, using a native alert on the
 * first window's page if one exists, else the browser's confirm through JavaScript interop.
 */
using System.Linq;
using System.Threading.Tasks;
using Artemis.Localization;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Microsoft.Maui.Controls;

namespace Artemis.App.Services.Services;

internal class DialogService(IJSRuntime js, IStringLocalizer<ArtemisLang> localizer) : IDialogService
{
    public async Task<bool> ShowConfirmDialog(string title, string message)
    {
        if (Application.Current?.Windows?.FirstOrDefault()?.Page is {} page)
        {
            return await page.DisplayAlert(title, message, localizer["OK"], localizer["Cancel"]).ConfigureAwait(false);
        }

        // The browser confirm only takes the message, so the title is not shown on this path.
        return await js.InvokeAsync<bool>("confirm", message).ConfigureAwait(false);
    }

    public Task<bool> ShowConfirmDialog(string message)
    {
        return ShowConfirmDialog(string.Empty, message);
    }
}
