using Artemis.App.Enums;
using Artemis.App.ViewModels.Base;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using System;
using System.Threading.Tasks;

namespace Artemis.App.Views.Base;

[XamlFilePath("Views\\Base\\SignInPage.xaml")]
public partial class SignInPage : BaseContentPage
{
    public SignInPage()
    {
        InitializeComponent();
    }

    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();

#if IOS
        // On iOS, crank-scroll inside the ScrollView can't pass through Entry gestures. WinUI's default
        // scroll-on-hover behavior already handles mouse wheel + trackpad two-finger, so only iOS needs this.
        if (Entry_Password.Handler?.PlatformView is Microsoft.Maui.Platform.MauiTextField textField)
        {
            textField.ShouldReceivePressEvents = false;
        }
#endif
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

#if WINDOWS
        CardTenantSelection.Loaded += (_, _) => CardTenantSelectionManager.Instance.Attach(CardTenantSelection);
#endif

        MessagingCenter.Subscribe<BasePageViewModel>(this, "DestinationToUnitSelection", (_) =>
        {
            MessagingCenter.Unsubscribe<BasePageViewModel>(this, "DestinationToUnitSelection");
            _viewModel.FlipAddChoice.Execute(null);

            BaseViewModel.NavigationPage = NavigatorPage.UnitSelection;
        });

        MessagingCenter.Subscribe<BasePageViewModel>(this, "FillPassword", (arg) =>
        {
            MessagingCenter.Unsubscribe<BasePageViewModel>(this, "FillPassword");

            if ((arg as SignInPageViewModel)?.Tenants.Count > 0)
                Entry_Password.Focus();
        });

        await _viewModel.IsSchoolCodeExist(Artemis.Shared.Client.AppSecrets.AppCode, true);
        if (Artemis.Shared.Client.AppSecrets.AppCode == "T911")
        {
            await DisplayAlert("Sample Campus - Only", "Mohon maaf, aplikasi ini hanya digunakan spesfisik di Unit Contoh.", "Oke");
            Environment.Exit(0);
            return;
        }

        double defaultHeight;

#if WINDOWS || IOS || MACCATALYST
        if (MainPage.ImagePresent != null)
        {
            ImageCampusCode.IsVisible = MainPage.ImagePresent.IsVisible;
            ImageCampusCode.Source = MainPage.ImagePresent.Source;
        }

        ContentHeader.WidthRequest = Width*0.55;
        defaultHeight = (Width) * 0.05;

        ContentChoice.WidthRequest = Width * 0.55;
        ContentOffice.WidthRequest = Width * 0.55;

        ContentForm.WidthRequest = Width*0.55;
        ContentForm.Padding = new Microsoft.Maui.Thickness(0, defaultHeight*2, 0, 0);
#else
        defaultHeight = (Width) * 0.2;
        ContentHeader.WidthRequest = Width;
#endif

        ContentMiddle.Padding = new Microsoft.Maui.Thickness(0, defaultHeight, 0, 0);
        LbAppName.FontSize = defaultHeight / 2.5;
        LbAppName.Text = BaseViewModel.InitialText("APPCONFIG_APPNAME", "Artemis Cloud");

        LbVersion.Text = AppVersionDisplay.Text();

        string details = await BaseViewModel.TempGetCompanyDetails();
        LbDeviceInformation.Text = details;
    }

    // === Theme switching ===
    // All palette values come from DesignSystem.xaml as StaticResources so the XAML uses the same names
    // as the compile-time bindings below. The runtime reapply reads those same resources from the
    // page's merged dictionary hierarchy, so XAML and C# always agree.
    protected override void OnDesignSystemReady()
    {
        // Wire the LoginThemePin event handler here, only once SignInPage is instantiated,
        // so Application.Current is not touched during startup-time window creation.
        LoginThemePin.ThemeChanged -= OnLoginThemePinChanged;
        LoginThemePin.ThemeChanged += OnLoginThemePinChanged;
        SyncThemeToggle(LoginThemePin.IsDark);
    }

    private void OnLoginThemePinChanged(object? sender, bool isDark) => SyncThemeToggle(isDark);

    void OnUserNameChanged(object sender, EventArgs e) 
    { 
        if (!string.IsNullOrEmpty(Entry_Username.Text)) 
        {
            Boder_Username.Stroke = Color.FromArgb("#dfdfdf");
        }
    }

    void OnPasswordChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Entry_Password.Text))
        {
            Border_Password.Stroke = Color.FromArgb("#dfdfdf");
        }

    }

    // Vertical offset of `child` relative to the ScrollView's content origin. Walks the visual tree
    // because Y on a child inside a nested Grid tells you the Grid's Y, not the child's offset within
    // the ScrollView's hosted view.
    private double ContentOffsetY(Microsoft.Maui.Controls.View? child)
    {
        if (child == null || ScrLogin == null) return 0;
        double y = 0;
        Microsoft.Maui.Controls.Element? e = child;
        while (e != null && !ReferenceEquals(e, ScrLogin))
        {
            if (e is Microsoft.Maui.Controls.VisualElement ve) y += ve.Y;
            e = e.Parent;
        }
        return y;
    }

    private async Task ScrollFocusedEntryIntoView(bool waitForKeyboard)
    {
        if (_scrollTarget == null || ScrLogin == null || _scrolling) return;
        _scrolling = true;
        try
        {
            if (waitForKeyboard)
            {
                var startHeight = ScrLogin.Height;
                for (int i = 0; i < 20 && Math.Abs(ScrLogin.Height - startHeight) < 1; i++) await Task.Delay(50);
                await Task.Delay(50);
            }

            if (_scrollTarget.IsVisible && ScrLogin.Height > 0)
            {
                double contentH = ScrLogin.ContentSize.Height > 0 ? ScrLogin.ContentSize.Height : (ScrLogin.Content?.Height ?? 0);
                double maxY = contentH - ScrLogin.Height;
                if (maxY > 0)
                {
                    double desiredY = ContentOffsetY(_scrollTarget) + _scrollTarget.Height + ScrollBottomGap - ScrLogin.Height;
                    desiredY = Math.Clamp(desiredY, 0, maxY);
                    if (desiredY > ScrLogin.ScrollY + 1) await ScrLogin.ScrollToAsync(0, desiredY, animated: true);
                }
            }
        }
        catch { /* handlers tore down mid-flight */ }
        finally { _scrolling = false; }
    }
}
