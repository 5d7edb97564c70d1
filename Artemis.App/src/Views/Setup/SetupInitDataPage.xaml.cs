/*
 * Setup page bound to its own new view model.
 */
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;

namespace Artemis.App.Views.Setup;

public partial class SetupInitDataPage : BaseContentPage
{
    public SetupInitDataPage()
    {
        // Set before XAML loads so bindings start with it.
        BindingContext = new SetupInitDataPageViewModel();
        InitializeComponent();
    }
}
