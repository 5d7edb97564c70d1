/*
 * Builds the setup page in code, binding its title, toolbar and controls to
 * SetupHomePageViewModel.
 */
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;

namespace Artemis.App.Views.Setup;

public partial class SetupHomePage : BaseContentPage
{
    public SetupHomePage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Typed bindings only resolve when the page's BindingContext is a SetupHomePageViewModel.
    /// </summary>
    private void InitializeComponent()
    {
        this.Bind(TitleProperty,
            (SetupHomePageViewModel vm) => vm.Title,
            (SetupHomePageViewModel vm, string value) => vm.Title = value);

        ToolbarItems.Add(new ToolbarItem()
            .Bind(MenuItem.CommandProperty, (SetupHomePageViewModel vm) => vm.SaveCommand));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Children =
                {
                    new Button()
                        .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.LogsPickLogCommand),
                    new Button()
                        .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.LogsPickLogCommand),
                    new Button()
                        .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.NavBackupCommand),
                    new Button()
                        .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.HelpCommand),
                    new Label
                    {
                        GestureRecognizers =
                        {
                            new TapGestureRecognizer()
                                .Bind(TapGestureRecognizer.CommandProperty, (SetupHomePageViewModel vm) => vm.DebugModeClickCommand)
                        }
                    },
                    new Label
                    {
                        GestureRecognizers =
                        {
                            new TapGestureRecognizer()
                                .Bind(TapGestureRecognizer.CommandProperty, (SetupHomePageViewModel vm) => vm.DebugModeClickCommand)
                        }
                    },
                    new Entry()
                        .Bind(Entry.TextProperty,
                            (SetupHomePageViewModel vm) => vm.DeviceName,
                            (SetupHomePageViewModel vm, string value) => vm.DeviceName = value),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new ActivityIndicator()
                                .Bind(ActivityIndicator.IsRunningProperty,
                                    (SetupHomePageViewModel vm) => vm.IsBusy,
                                    (SetupHomePageViewModel vm, bool value) => vm.IsBusy = value),
                            new Button()
                                .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.RegisterDeviceCommand)
                        }
                    }.Bind(VisualElement.IsVisibleProperty, (SetupHomePageViewModel vm) => vm.ShowDeviceRegistration),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new Switch()
                                .Bind(Switch.IsToggledProperty,
                                    (SetupHomePageViewModel vm) => vm.DebugMode,
                                    (SetupHomePageViewModel vm, bool value) => vm.DebugMode = value)
                        }
                    }.Bind(VisualElement.IsVisibleProperty,
                        (SetupHomePageViewModel vm) => vm.IsDebugMode,
                        (SetupHomePageViewModel vm, bool value) => vm.IsDebugMode = value),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new ActivityIndicator()
                                .Bind(ActivityIndicator.IsRunningProperty,
                                    (SetupHomePageViewModel vm) => vm.IsBusy,
                                    (SetupHomePageViewModel vm, bool value) => vm.IsBusy = value),
                            new Button()
                                .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.SyncJobServiceCommand)
                        }
                    }.Bind(VisualElement.IsVisibleProperty,
                        (SetupHomePageViewModel vm) => vm.IsDebugMode,
                        (SetupHomePageViewModel vm, bool value) => vm.IsDebugMode = value),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new ActivityIndicator()
                                .Bind(ActivityIndicator.IsRunningProperty,
                                    (SetupHomePageViewModel vm) => vm.IsBusy,
                                    (SetupHomePageViewModel vm, bool value) => vm.IsBusy = value),
                            new Button()
                                .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.DeleteTenantDbCommand)
                        }
                    }.Bind(VisualElement.IsVisibleProperty,
                        (SetupHomePageViewModel vm) => vm.IsDebugMode,
                        (SetupHomePageViewModel vm, bool value) => vm.IsDebugMode = value),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new ActivityIndicator()
                                .Bind(ActivityIndicator.IsRunningProperty,
                                    (SetupHomePageViewModel vm) => vm.IsBusy,
                                    (SetupHomePageViewModel vm, bool value) => vm.IsBusy = value),
                            new Button()
                                .Bind(Button.CommandProperty, (SetupHomePageViewModel vm) => vm.OpenDataFolderCommand),
                            new Label()
                                .Bind(Label.TextProperty, (SetupHomePageViewModel vm) => vm.DataFolderPath)
                        }
                    }.Bind(VisualElement.IsVisibleProperty, (SetupHomePageViewModel vm) => vm.ShowOpenDataFolder),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new Switch()
                                .Bind(Switch.IsToggledProperty,
                                    (SetupHomePageViewModel vm) => vm.UnattendMode,
                                    (SetupHomePageViewModel vm, bool value) => vm.UnattendMode = value)
                        }
                    }.Bind(VisualElement.IsVisibleProperty,
                        (SetupHomePageViewModel vm) => vm.IsDebugMode,
                        (SetupHomePageViewModel vm, bool value) => vm.IsDebugMode = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.AlwaysOpenSale,
                            (SetupHomePageViewModel vm, bool value) => vm.AlwaysOpenSale = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.AutoStart,
                            (SetupHomePageViewModel vm, bool value) => vm.AutoStart = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.PostNotifications,
                            (SetupHomePageViewModel vm, bool value) => vm.PostNotifications = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.PINLoginAllow,
                            (SetupHomePageViewModel vm, bool value) => vm.PINLoginAllow = value),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new Switch()
                                .Bind(VisualElement.IsEnabledProperty,
                                    (SetupHomePageViewModel vm) => vm.IsDebugMode,
                                    (SetupHomePageViewModel vm, bool value) => vm.IsDebugMode = value)
                                .Bind(Switch.IsToggledProperty,
                                    (SetupHomePageViewModel vm) => vm.UseWebView,
                                    (SetupHomePageViewModel vm, bool value) => vm.UseWebView = value)
                        }
                    }.Bind(VisualElement.IsVisibleProperty,
                        (SetupHomePageViewModel vm) => vm.IsWebBrowserAvailable,
                        (SetupHomePageViewModel vm, bool value) => vm.IsWebBrowserAvailable = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.SendCrashAutomatic,
                            (SetupHomePageViewModel vm, bool value) => vm.SendCrashAutomatic = value),
                    new Switch()
                        .Bind(Switch.IsToggledProperty,
                            (SetupHomePageViewModel vm) => vm.AnalyticsMode,
                            (SetupHomePageViewModel vm, bool value) => vm.AnalyticsMode = value),
                    new Label()
                        .Bind(VisualElement.IsVisibleProperty, (SetupHomePageViewModel vm) => vm.IsDebugMode, mode: BindingMode.OneWay)
                }
            }
        };
    }
}
