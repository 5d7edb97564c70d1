using Artemis.App.Helpers;
using Artemis.App.Properties;
using Artemis.App.Views;
using Artemis.App.Views.Base;
using Artemis.App.Views.Setup;
using Artemis.Identity;
using Artemis.UI.BackEnd.Company;
using Artemis.UI.FrontEnd.Rooms;
using Microsoft.Extensions.Logging;

namespace Artemis.App;

/// <summary>
/// The app's shell: the sign-in page, the home page, the setup pages and the menu of till
/// screens (each a Blazor view, under its menu item's route), with the routes of the pages the
/// app pushes on top of them.
/// </summary>
public class AppShell : Shell
{
    /// <summary>
    /// The menu items that open a till screen; the route is also the AppResources key of the title.
    /// </summary>
    internal static readonly string[] BlazorMenuItems =
    [
        "MnuItemSale", "MnuItemDashboard", "MnuItemReceipt", "MnuItemCashUp", "MnuItemContacts", "MnuItemGoods", "MnuItemStore",
        "MnuItemUsers", "MnuItemCompany", "MnuItemCashDesk", "MnuItemPrintOutputBill", "MnuItemRooms", "MnuItemGoodsCategories",
    ];

    /// <summary>
    /// The menu items whose till screen has an address of its own; the others open the view's
    /// start page (/openapp).
    /// </summary>
    private static readonly Dictionary<string, string> MenuItemScreens = new()
    {
        ["MnuItemCompany"] = StoreCompany.Url,
        ["MnuItemRooms"] = Rooms.Url,
    };

    private readonly ILogger<AppShell> _logger;

    /// <summary>
    /// The location the current shell item was opened from.
    /// </summary>
    private string? _openedFrom;

    public AppShell(ILogger<AppShell> logger)
    {
        _logger = logger;
        FlyoutBehavior = FlyoutBehavior.Disabled;

        Items.Add(new ShellContent { Route = nameof(SignInPage), ContentTemplate = new DataTemplate(typeof(SignInPage)), FlyoutItemIsVisible = false });
        Items.Add(new ShellContent { Route = nameof(HomePage), ContentTemplate = new DataTemplate(typeof(HomePage)) });
        foreach (var route in BlazorMenuItems)
            Items.Add(new ShellContent { Route = route, ContentTemplate = new DataTemplate(typeof(BlazorViewPage)) });
        Items.Add(new ShellContent { Route = nameof(SetupHomePage), ContentTemplate = new DataTemplate(typeof(SetupHomePage)) });

        Routing.RegisterRoute(nameof(BlazorViewPage), typeof(BlazorViewPage));
        Routing.RegisterRoute(nameof(WebViewPage), typeof(WebViewPage));
        Routing.RegisterRoute(nameof(SetupBackupPage), typeof(SetupBackupPage));
        Routing.RegisterRoute(nameof(SetupInitDataPage), typeof(SetupInitDataPage));
        Routing.RegisterRoute(nameof(SetupInitDbWizardPage), typeof(SetupInitDbWizardPage));
        Routing.RegisterRoute(nameof(SetupSyncOutboxPage), typeof(SetupSyncOutboxPage));
        Routing.RegisterRoute(nameof(BackupChooseFromServerPage), typeof(BackupChooseFromServerPage));
        Routing.RegisterRoute(nameof(BackupChooseFromGoogleDrivePage), typeof(BackupChooseFromGoogleDrivePage));
        Routing.RegisterRoute(nameof(BackupRestorePreviewPage), typeof(BackupRestorePreviewPage));
        Routing.RegisterRoute(nameof(BasicChooseFileInDirectoryPage), typeof(BasicChooseFileInDirectoryPage));

        ParentChanged += (s, e) => { if (Parent is Window) _logger.LogInformation("Shell: window created."); };
        Navigated += (s, e) =>
        {
            if (e.Source == ShellNavigationSource.ShellItemChanged)
                _openedFrom = e.Previous?.Location?.OriginalString;
            _logger.LogInformation("Shell: {Page} shown ({Location}).", CurrentPage?.GetType().Name, e.Current?.Location);
        };

        UpdateMenuUI();
    }

    /// <summary>
    /// Titles in the current language, and the menu open only to a signed-in user.
    /// </summary>
    public void UpdateMenuUI()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            foreach (var item in Items)
            {
                var key = item.CurrentItem?.CurrentItem?.Route;
                item.Title = key switch
                {
                    nameof(HomePage) => AppResources.MnuItemHome,
                    nameof(SetupHomePage) => AppResources.MnuItemSettings,
                    nameof(SignInPage) => AppResources.MnuItemLogin,
                    _ => AppResources.ResourceManager.GetString(key ?? string.Empty, AppResources.Culture),
                };
            }

            var isLoggedIn = AppServices.GetService<IPersonService>()?.IsPersonLogin ?? false;
            FlyoutBehavior = isLoggedIn ? FlyoutBehavior.Flyout : FlyoutBehavior.Disabled;
        });
    }

    /// <summary>
    /// Back from the current page: a pushed page is popped; a root page (a menu item's) has
    /// nothing to pop and returns to the location it was opened from.
    /// </summary>
    internal string BackRoute => Navigation.NavigationStack.Count > 1 || _openedFrom == null ? ".." : _openedFrom;

    /// <summary>
    /// Opens the menu item registered under the route (its flyout item), at its till screen's
    /// address where it has one; an unknown route is logged and ignored.
    /// </summary>
    public async Task NavigateToMenuItemAsync(string routeRegister)
    {
        var item = Items.FirstOrDefault(x => x.CurrentItem?.CurrentItem?.Route == routeRegister);
        if (item == null)
        {
            _logger.LogWarning("Shell: no menu item {Route}.", routeRegister);
            return;
        }

        FlyoutIsPresented = false;
        var parameters = MenuItemScreens.TryGetValue(routeRegister, out var url)
            ? new NavigationParameters { { "command", NavigationCommand.Navigate }, { "navigateUrl", url } }
            : null;
        await AppServices.GetService<INavigationService>()!.NavigateToAsync("//" + routeRegister, parameters);
    }
}
