/*
 * Builds the Google Drive backup section of the setup page in code once the page receives its view
 * model, and appends it to the page's root layout. Each created control gets the view model as its
 * binding context. View-model properties drive visibility and enabled state: the section shows
 * only in Google Drive mode, sign-in is usable only while disconnected, and disconnect, backup and
 * restore depend on being connected. Button taps go straight to the view model's commands.
 */
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Microsoft.Maui.Controls;

namespace Artemis.App.Views.Setup
{
    public partial class SetupBackupPage : BaseContentPage
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A null context or a context of any other type returns early and leaves the page
            // untouched, including the local-restore button.
            if (BindingContext is not SetupBackupPageViewModel vm)
            {
                return;
            }

            // Only the command is assigned to the existing local-restore button; its other
            // properties are left as they are.
            BtnChooseLocal.Command = vm.ChooseRestoreLocalCommand;

            // Google Drive section
            {
                var display = new Microsoft.Maui.Controls.Label { FontSize = 12 };
                display.BindingContext = vm;
                display.SetBinding(
                    Microsoft.Maui.Controls.Label.TextProperty,
                    static (SetupBackupPageViewModel model) => model.GoogleDriveStatusText);

                var scroller = new Microsoft.Maui.Controls.ScrollView();
                scroller.BindingContext = vm;
                // The scroller and the inner stack share the same visibility binding, so the whole
                // section disappears outside Google Drive mode.
                scroller.SetBinding(
                    Microsoft.Maui.Controls.VisualElement.IsVisibleProperty,
                    static (SetupBackupPageViewModel model) => model.IsModeGoogleDrive);

                var gdStack = new Microsoft.Maui.Controls.StackLayout();
                gdStack.BindingContext = vm;
                gdStack.SetBinding(
                    Microsoft.Maui.Controls.VisualElement.IsVisibleProperty,
                    static (SetupBackupPageViewModel model) => model.IsModeGoogleDrive);

                scroller.Content = gdStack;
                // The status label is added first, so it sits above the activity indicator and the
                // buttons added further down.
                gdStack.Add(display);

                var busyGoogleDrive = new Microsoft.Maui.Controls.ActivityIndicator();
                busyGoogleDrive.BindingContext = vm;
                busyGoogleDrive.SetBinding(
                    Microsoft.Maui.Controls.ActivityIndicator.IsRunningProperty,
                    static (SetupBackupPageViewModel model) => model.IsBusyGoogleDrive);

                var btnConnect = new Microsoft.Maui.Controls.Button { Text = "Sign in to Google Drive", Margin = new Microsoft.Maui.Thickness(0, 8, 0, 8) };
                btnConnect.BindingContext = vm;
                // The converter inverts the connected flag, so sign-in is enabled only while
                // disconnected: IsGoogleDriveConnected false gives IsEnabled true.
                btnConnect.SetBinding(Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, static (SetupBackupPageViewModel model) => model.IsGoogleDriveConnected, converter: new Artemis.App.Helpers.InverseBoolConverter());
                btnConnect.Command = vm.ConnectGoogleDriveCommand;

                var btnDisconnect = new Microsoft.Maui.Controls.Button { Text = "Disconnect" };
                btnDisconnect.BindingContext = vm;
                // Disconnect is hidden rather than disabled while not connected, so it only
                // appears once a connection exists.
                btnDisconnect.SetBinding(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, static (SetupBackupPageViewModel model) => model.IsGoogleDriveConnected);
                btnDisconnect.Command = vm.DisconnectGoogleDriveCommand;

                var btnBackup = new Microsoft.Maui.Controls.Button { Text = "Backup to Google Drive" };
                btnBackup.BindingContext = vm;
                btnBackup.SetBinding(Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, static (SetupBackupPageViewModel model) => model.IsGoogleDriveConnected);
                btnBackup.Command = vm.RunBackupGoogleDriveCommand;

                var busyBackup = new Microsoft.Maui.Controls.ActivityIndicator();
                busyBackup.BindingContext = vm;
                // The backup and restore indicators both bind to IsBusyJobs, so they spin together
                // whichever job is running.
                busyBackup.SetBinding(
                    Microsoft.Maui.Controls.ActivityIndicator.IsRunningProperty,
                    static (SetupBackupPageViewModel model) => model.IsBusyJobs);

                var lastBackup = new Microsoft.Maui.Controls.Label { FontSize = 12 };
                lastBackup.BindingContext = vm;
                lastBackup.SetBinding(
                    Microsoft.Maui.Controls.Label.TextProperty,
                    static (SetupBackupPageViewModel model) => model.LastBackupInfo);

                var busyRestore = new Microsoft.Maui.Controls.ActivityIndicator();
                busyRestore.BindingContext = vm;
                busyRestore.SetBinding(
                    Microsoft.Maui.Controls.ActivityIndicator.IsRunningProperty,
                    static (SetupBackupPageViewModel model) => model.IsBusyJobs);

                var btnRestore = new Microsoft.Maui.Controls.Button { Text = "Restore from Google Drive" };
                btnRestore.BindingContext = vm;
                btnRestore.Command = vm.ChooseRestoreGoogleDriveCommand;
                // Restore is enabled on the same condition as backup, the connected flag.
                btnRestore.SetBinding(Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, static (SetupBackupPageViewModel model) => model.IsGoogleDriveConnected);

                // The order of these Add calls sets the top-to-bottom order of the controls under
                // the status label.
                gdStack.Add(busyGoogleDrive);
                gdStack.Add(btnConnect);
                gdStack.Add(btnDisconnect);
                gdStack.Add(btnBackup);
                gdStack.Add(busyBackup);
                gdStack.Add(lastBackup);
                gdStack.Add(busyRestore);
                gdStack.Add(btnRestore);

                // The section is attached only when the page content is a Layout. Otherwise the
                // controls are built but never shown.
                if (Content is Microsoft.Maui.Controls.Layout root)
                {
                    root.Add(scroller);
                }
            }
        }

    }
}
