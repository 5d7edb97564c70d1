/*
 * Shows server backups through its view model; selecting one stores it as the selected backup and
 * runs the choose command.
 */
using Artemis.App.Views.Base;
using Artemis.App.ViewModels.Setup;
using Artemis.Shared.Data;
using Microsoft.Maui.Controls;
using System.Linq;

namespace Artemis.App.Views.Setup;

public partial class BackupChooseFromServerPage : BaseContentPage
{
    public BackupChooseFromServerPage()
    {
        BindingContext = new BackupChooseFromServerViewModel();
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws if BindingContext is replaced by another type.
    /// </summary>
    private BackupChooseFromServerViewModel Model => (BackupChooseFromServerViewModel)BindingContext;

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // An empty selection, or an item that is not BackupMetadataDto, does nothing.
        if (e.CurrentSelection.FirstOrDefault() is BackupMetadataDto selectedItem)
        {
            Model.SelectedBackup = selectedItem;
            // If the command is null, the selection is stored but nothing runs.
            Model.ChooseBackupCommand?.Execute(null);
        }
    }
}
