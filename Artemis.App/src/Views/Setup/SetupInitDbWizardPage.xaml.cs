/*
 * Code-behind for a setup wizard page that binds itself to a new view model.
 */
using Artemis.App.ViewModels.Setup;

namespace Artemis.App.Views.Setup;

public partial class SetupInitDbWizardPage
{
    public SetupInitDbWizardPage()
    {
        // Each page instance creates its own view model, so pages share no state.
        BindingContext = new SetupInitDbWizardPageViewModel();
        InitializeComponent();
    }
}
