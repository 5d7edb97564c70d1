using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;

namespace Artemis.App.Views.Setup;

/// <summary>
/// Shows a cloud backup's details and the findings of its check before it is restored.
/// </summary>
public partial class BackupRestorePreviewPage : BaseContentPage
{
    public BackupRestorePreviewPage()
    {
        BindingContext = new BackupRestorePreviewViewModel();
        InitializeComponent();
    }
}
