/*
 * Creates the home page with a new view model, loads its markup, then copies any logo source into
 * the Logo element.
 */
using Artemis.App.ViewModels;
using Artemis.App.Views.Base;
using Microsoft.Maui.Controls.Xaml;

namespace Artemis.App.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HomePage : BaseContentPage
{
    public HomePage()
    {
        this.BindingContext = new HomePageViewModel();
        InitializeComponent();

        // A null LogoSource leaves Logo's existing source unchanged.
        if (this.BindingContext is HomePageViewModel { LogoSource: not null } vm)
            Logo.Source = vm.LogoSource;
    }
}
