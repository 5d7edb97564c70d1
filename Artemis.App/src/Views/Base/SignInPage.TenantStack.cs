/*
 * Rebuilds the tenant stack from the view model's tenant list, with one bound list-item view per
 * tenant and a tap command that reports that tenant.
 */
using Artemis.App.Platforms;
using Artemis.App.ViewModels.Base;
using Artemis.App.Views.Setup;
using Microsoft.Maui.Controls;

namespace Artemis.App.Views.Base;

/// <summary>
/// MAUI Platform-agnostic sign in page.
/// </summary>
public partial class SignInPage : BaseContentPage
{
    private void RenderList()
    {
        // Clearing comes before the empty check, so a null view model or empty list leaves the
        // stack empty instead of stale.
        TenantStack.Children.Clear();
        if (ViewModel?.Tenants is not { Count: > 0 } tenants)
            return;
        var total = tenants.Count;
        for (var i = 0; i < total; i++)
        {
            var item = tenants[i];
            // Outside the partially signed-in state, the second-to-last item is flagged last: with
            // three tenants, index 1 gets IsLast; a single tenant gets it itself.
            var isLast = ViewModel.IsInPartiallySignedInState ? (i == total - 1) : (i == total - 2 || total == 1);
            var template = new UI.Cross_Platform.Templates.TenantListItemViewTemplate { IsLast = isLast };
            template.SetBinding(UI.Cross_Platform.Templates.TenantListItemViewTemplate.TitleProperty, nameof(TenantListItem.Title));
            template.SetBinding(UI.Cross_Platform.Templates.TenantListItemViewTemplate.SubtitleProperty, nameof(TenantListItem.Subtitle));
            template.BindingContext = item;
            // Only content that is this button type gets a tap command; `item` is a per-iteration
            // local, so each closure keeps its own tenant.
            if (template.Content is UI.Cross_Platform.UI.ArtemisAppListViewButton button)
                button.Command = new Command(() => OnTenantTapped(item));
            TenantStack.Children.Add(template.Content);
        }
    }
}
