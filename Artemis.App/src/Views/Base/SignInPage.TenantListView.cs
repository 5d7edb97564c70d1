/*
 * Drives the sign-in page's tenant list: once the page loads, it initializes the view model and
 * then shows or hides an empty-state label based on how many tenants were loaded. If
 * initialization throws, it shows one fallback tenant instead. Rows come from a code-built
 * template: each row binds a title and subtitle, shows an arrow image and a themed separator, and
 * forwards taps to the view model's select command. Resources resolve from the page first, then
 * from the application.
 */
using Artemis.App.ViewModels.Base;
using Artemis.App.ViewModels.Setup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Artemis.App.Views.Base;

public partial class SignInPage : BaseContentPage
{
    public SignInPage(SignInPageModel vm)
    {
        InitializeComponent();
        BindingContext = vm;

        // Initialization runs on Loaded rather than in the constructor. Any exception is caught,
        // so a failed load still leaves the list usable.
        this.Loaded += async (_, _) =>
        {
            try
            {
                await vm.InitializeAsync();
                UpdateTenantEmptyState(vm.Tenants.Count);
            }
            catch
            {
                ApplyFallbackTenants(vm);
            }
        };
    }

    /// <summary>
    /// Throws instead of returning null, so a missing XAML element fails loudly here.
    /// </summary>
    private ListView ResolveTenantListView()
    {
        if (TenantList is not null)
            return TenantList;

        throw new InvalidOperationException("TenantList was not initialized from SignInPage.xaml.");
    }

    private void UpdateTenantEmptyState(int count)
    {
        // If the label is not found, this does nothing.
        var emptyLabel = FindByName<Label>("EmptyTenantLabel");
        if (emptyLabel is not null)
        {
            emptyLabel.IsVisible = count == 0;
        }
    }

    private void ApplyFallbackTenants(SignInPageModel vm)
    {
        // Tenants that loaded before the failure are kept. The fallback entry is added only when
        // the list is empty.
        if (vm.Tenants.Count > 0)
        {
            UpdateTenantEmptyState(vm.Tenants.Count);
            return;
        }

        vm.Tenants.Add(new TenantListItem
        {
            Title = "Thư mục máy nhân viên",
            Subtitle = "local / Smart Contract"
        });

        // The count is now 1, so the empty-state label is hidden.
        UpdateTenantEmptyState(vm.Tenants.Count);
    }

    private DataTemplate CreateTenantItemTemplate() => new(() =>
    {
        var titleLabel = new Label();
        // The font size is set only if the resource resolves to a double; otherwise the default
        // size stays.
        if (LookupResource("FontSizeMedium") is double fontSize)
            titleLabel.FontSize = fontSize;
        titleLabel.SetBinding(Label.TextProperty, static (TenantListItem item) => item.Title);

        var subtitleLabel = new Label { StyleClass = new List<string> { "Caption" } };
        subtitleLabel.SetBinding(Label.TextProperty, static (TenantListItem item) => item.Subtitle);

        var textStack = new VerticalStackLayout
        {
            VerticalOptions = LayoutOptions.Center,
            Spacing = 0,
            Children = { titleLabel, subtitleLabel }
        };
        Grid.SetColumn(textStack, 0);

        var arrowImage = new Image
        {
            Source = ImageSource.FromFile("ic_pick_arrows.png"),
            HeightRequest = 30,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(arrowImage, 1);

        // The star column gives the text all remaining width, and the auto column is sized to fit
        // the arrow.
        var row = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            },
            MinimumHeightRequest = 50,
            Padding = new Thickness(10, 6, 2, 6),
            BackgroundColor = Colors.Transparent
        };

        var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        // The tap is attached to the grid itself, so the handler receives that grid as the sender.
        tap.Tapped += OnTenantRowTapped;
        row.GestureRecognizers.Add(tap);

        row.Children.Add(textStack);
        row.Children.Add(arrowImage);

        var separator = new BoxView
        {
            HeightRequest = 1,
            Margin = new Thickness(10, 0)
        };
        // A missing colour resource passes null for that theme.
        separator.SetAppThemeColor(BoxView.ColorProperty,
            LookupResource("Gray200") as Color,
            LookupResource("Gray600") as Color);

        return new VerticalStackLayout
        {
            Spacing = 0,
            Children = { row, separator }
        };
    });

    private object? LookupResource(string key)
    {
        // Page-level resources win over application resources with the same key.
        if (Resources.TryGetValue(key, out var value))
            return value;

        return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
    }

    private void OnTenantRowTapped(object? sender, TappedEventArgs e)
    {
        if(BindingContext is not SignInPageModel vm)
            return;

        // The grid inherits the TenantListItem as its binding context from the template root.
        if (sender is not Grid tappedGrid || tappedGrid.BindingContext is not TenantListItem selectedTenant)
            return;

        // Checking CanExecute first means a disabled command ignores the tap.
        if (vm.SelectTenantCommand.CanExecute(selectedTenant))
        {
            vm.SelectTenantCommand.Execute(selectedTenant);
        }
    }
}
