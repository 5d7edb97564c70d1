/*
 * Builds the sync outbox page's whole visual tree in code and binds each control to a
 * SetupSyncOutboxPageViewModel through typed lambda bindings. The page has four rows: a header
 * with the job count, a pull-to-refresh job list, a settings panel shown only in debug mode, and a
 * save row. Toolbar items, the list and the settings all send commands to the view model or write
 * values back to it. The job count and the debug flag are bindings to view model properties, so
 * the layout itself keeps no state.
 */
namespace Artemis.App.Views.Setup;

using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

/// <summary>
/// Synchronization Outbox Page
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SetupSyncOutboxPage : BaseContentPage
{
    public SetupSyncOutboxPage()
    {
        // Every binding is attached here but yields values only once the page's BindingContext
        // holds a SetupSyncOutboxPageViewModel.
        BuildLayout();
    }

    private void BuildLayout()
    {
        // TwoWay means a title set on the page is written back into the view model's Title as
        // well.
        this.SetBinding(TitleProperty, static (SetupSyncOutboxPageViewModel vm) => vm.Title, BindingMode.TwoWay);

        var syncItem = new ToolbarItem { Text = "Sync" };
        syncItem.SetBinding(MenuItem.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SyncCommand);
        ToolbarItems.Add(syncItem);

        var logsItem = new ToolbarItem { Text = "Logs" };
        logsItem.SetBinding(MenuItem.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.LogsPickLogCommand);
        ToolbarItems.Add(logsItem);

        var helpItem = new ToolbarItem { Text = "Help" };
        helpItem.SetBinding(MenuItem.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.HelpCommand);
        ToolbarItems.Add(helpItem);

        // The Star row gives the job list all height left after the three Auto rows size to their
        // content, so the list scrolls inside that space.
        var root = new Grid
        {
            Padding = 10,
            RowSpacing = 10,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
            },
        };

        // Header with hidden debug mode switch
        var header = new HorizontalStackLayout { Spacing = 10 };
        // Each single tap sends DebugModeClickCommand; how taps turn into IsDebugMode is decided
        // in the view model, not here.
        var headerTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        headerTap.SetBinding(TapGestureRecognizer.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.DebugModeClickCommand);
        header.GestureRecognizers.Add(headerTap);

        var jobsCountLabel = new Label { FontAttributes = FontAttributes.Bold };
        // With three jobs the label reads "Jobs: 3"; the text follows Jobs.Count only when a
        // change to it is notified.
        jobsCountLabel.SetBinding(Label.TextProperty, static (SetupSyncOutboxPageViewModel vm) => vm.Jobs.Count, stringFormat: "Jobs: {0}");
        header.Children.Add(jobsCountLabel);
        Grid.SetRow(header, 0);
        root.Children.Add(header);

        // Job list
        var refreshView = new RefreshView();
        // The same debug command is attached here too, so taps on the list area also reach it.
        var refreshTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        refreshTap.SetBinding(TapGestureRecognizer.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.DebugModeClickCommand);
        refreshView.GestureRecognizers.Add(refreshTap);
        // Pulling down sets IsRefreshing to true, the TwoWay binding writes that into IsBusyJobs,
        // and SyncCommand runs; the spinner stops when the view model sets IsBusyJobs to false.
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, static (SetupSyncOutboxPageViewModel vm) => vm.IsBusyJobs, BindingMode.TwoWay);
        refreshView.SetBinding(RefreshView.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SyncCommand);

        // LoadJobTemplate builds the row view for each job item the list shows.
        var jobsView = new CollectionView { ItemTemplate = new DataTemplate(LoadJobTemplate) };
        jobsView.SetBinding(ItemsView.ItemsSourceProperty, static (SetupSyncOutboxPageViewModel vm) => vm.Jobs);
        refreshView.Content = jobsView;
        Grid.SetRow(refreshView, 1);
        root.Children.Add(refreshView);

        // Job statistics
        var stats = new HorizontalStackLayout { Spacing = 15 };
        // The stats panel's BindingContext becomes the JobStatsCount object, so the five labels
        // below bind against it, and replacing JobStatsCount on the view model updates all of
        // them.
        stats.SetBinding(BindingContextProperty, static (SetupSyncOutboxPageViewModel vm) => vm.JobStatsCount);

        var newLabel = new Label();
        // A NewCount of 4 is shown as "New: 4"; the other four labels follow the same pattern.
        newLabel.SetBinding(Label.TextProperty, static (JobStatsCount s) => s.NewCount, stringFormat: "New: {0}");
        stats.Children.Add(newLabel);

        var sendingLabel = new Label();
        sendingLabel.SetBinding(Label.TextProperty, static (JobStatsCount s) => s.SendingCount, stringFormat: "Sending: {0}");
        stats.Children.Add(sendingLabel);

        var retryLabel = new Label();
        retryLabel.SetBinding(Label.TextProperty, static (JobStatsCount s) => s.RetryCount, stringFormat: "Retry: {0}");
        stats.Children.Add(retryLabel);

        var doneLabel = new Label();
        doneLabel.SetBinding(Label.TextProperty, static (JobStatsCount s) => s.DoneCount, stringFormat: "Done: {0}");
        stats.Children.Add(doneLabel);

        var failedLabel = new Label();
        failedLabel.SetBinding(Label.TextProperty, static (JobStatsCount s) => s.FailedCount, stringFormat: "Failed: {0}");
        stats.Children.Add(failedLabel);

        // Settings, only in debug mode
        var settings = new VerticalStackLayout { Spacing = 8 };
        // The statistics are added into this panel, so they are hidden along with the settings
        // whenever IsDebugMode is false.
        settings.SetBinding(IsVisibleProperty, static (SetupSyncOutboxPageViewModel vm) => vm.IsDebugMode);
        settings.Children.Add(stats);

        var cloudRow = new HorizontalStackLayout { Spacing = 10 };
        // This row sits inside the debug panel, so it appears only when IsCloudTenant and
        // IsDebugMode are both true.
        cloudRow.SetBinding(IsVisibleProperty, static (SetupSyncOutboxPageViewModel vm) => vm.IsCloudTenant);
        cloudRow.Children.Add(new Label { Text = "Cloud sync", VerticalOptions = LayoutOptions.Center });
        var cloudSwitch = new Switch();
        cloudSwitch.SetBinding(Switch.IsToggledProperty, static (SetupSyncOutboxPageViewModel vm) => vm.AllowCloudSync, BindingMode.TwoWay);
        cloudRow.Children.Add(cloudSwitch);
        settings.Children.Add(cloudRow);

        var intervalEntry = new Entry { Placeholder = "Interval (min)", Keyboard = Keyboard.Numeric };
        // Typed text is written back to the view model through the TwoWay binding.
        intervalEntry.SetBinding(Entry.TextProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SyncDataFinPapersIntervalMin, BindingMode.TwoWay);
        settings.Children.Add(intervalEntry);

        var skipEntry = new Entry { Placeholder = "Interval skip", Keyboard = Keyboard.Numeric };
        skipEntry.SetBinding(Entry.TextProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SyncDataFinPapersIntervalSkip, BindingMode.TwoWay);
        settings.Children.Add(skipEntry);

        var skipMaxEntry = new Entry { Placeholder = "Skip max count", Keyboard = Keyboard.Numeric };
        skipMaxEntry.SetBinding(Entry.TextProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SyncDataFinPapersSkipMaxCount, BindingMode.TwoWay);
        settings.Children.Add(skipMaxEntry);

        Grid.SetRow(settings, 2);
        root.Children.Add(settings);

        // Actions
        var actions = new HorizontalStackLayout { Spacing = 10 };
        var busyIndicator = new ActivityIndicator();
        // This uses the same IsBusyJobs flag as the refresh view, so the indicator also spins
        // during a pull-to-refresh sync.
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, static (SetupSyncOutboxPageViewModel vm) => vm.IsBusyJobs, BindingMode.TwoWay);
        actions.Children.Add(busyIndicator);

        var saveButton = new Button { Text = "Save" };
        // The entries and the switch have already pushed their values into the view model, so
        // SaveCommand works on the view model's current state.
        saveButton.SetBinding(Button.CommandProperty, static (SetupSyncOutboxPageViewModel vm) => vm.SaveCommand);
        actions.Children.Add(saveButton);
        Grid.SetRow(actions, 3);
        root.Children.Add(actions);

        // The page shows the grid only after all four rows have been built and added to it.
        Content = root;
    }
}
