/*
 * Binds a new view model and, when a backup row is selected, stores it as the selected backup and
 * runs the choose command.
 */
using Artemis.App.Helpers;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;

namespace Artemis.App.Views.Setup;

public partial class BackupChooseFromGoogleDrivePage : BaseContentPage
{
	public BackupChooseFromGoogleDrivePage()
	{
        BindingContext = new BackupChooseFromGoogleDriveViewModel();
        InitializeComponent();
    }
    private BackupChooseFromGoogleDriveViewModel Model => (BackupChooseFromGoogleDriveViewModel)BindingContext;

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // An empty selection or an item of another type does nothing.
        if (e.CurrentSelection.FirstOrDefault() is GoogleDriveBackupDisplayItem item)
        {
            Model.SelectedBackup = item;
            // The command gets null, so it depends on SelectedBackup having been set just before.
            Model.ChooseBackupCommand?.Execute(null);
        }
    }
}
