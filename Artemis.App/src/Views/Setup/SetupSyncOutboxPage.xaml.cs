/*
 * Builds the sync outbox setup page in code: a run item, a logs item and a manual item in the
 * toolbar, then a grid holding two columns, or two stacked rows on phones. The first column shows
 * the run button, the hidden message labels and the job list. The second column shows the job
 * counts by state and, in debug mode only, the sync settings with a save button. Path bindings are
 * created before the view model is assigned in the constructor and resolve once it is set. The
 * small static helpers build the repeated captions, buttons and setting rows.
 */
using System.Collections.Generic;
using Artemis.App.Components;
using Artemis.App.Helpers;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace Artemis.App.Views.Setup;

public partial class SetupSyncOutboxPage : BaseContentPage
{
    /// <summary>
    /// Set to this page when the layout is built; LoadJobTemplate registers it under the name
    /// "Page" so job rows can reach it.
    /// </summary>
    private SetupSyncOutboxPage Page;
    private ToolbarItem TblAdd2;
    private TapGestureRecognizer TapDebugMode;
    private PointerGestureRecognizer ClickDebugMode;
    /// <summary>
    /// The three message labels are created hidden and empty and kept as fields; nothing here sets
    /// their text or visibility.
    /// </summary>
    private Label EntFinalMsg;
    private Label EntErrorMsg;
    private Label EntProgressMsg;

    public SetupSyncOutboxPage(SetupSyncOutboxPageViewModel viewModel)
        : base()
    {
        // Builds the whole tree first, so every path binding made inside waits for the
        // BindingContext set next.
        InitializeComponent();

        // Child elements inherit this context, so every nameof(...) path in the layout resolves
        // against this view model unless a container re-roots it.
        BindingContext = viewModel;
    }

    private static BindingBase Translate(string key)
    {
        // The cast yields a binding rather than a string, so callers attach it with SetBinding and
        // the text tracks the translation source.
        return ((IMarkupExtension<BindingBase>)new TranslateExtension { Key = key }).ProvideValue(null!);
    }

    /// <summary>
    /// Returns null when there is no application, the key is missing or the value is not a Style,
    /// leaving the default look.
    /// </summary>
    private static Style? FindStyle(string key)
    {
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
        {
            return value as Style;
        }

        return null;
    }

    /// <summary>
    /// Starts hidden and empty; the label shows only once something sets IsVisible and Text.
    /// </summary>
    private static Label CreateMessageLabel(Color textColor, LayoutOptions horizontalOptions, Thickness margin)
    {
        return new Label
        {
            StyleClass = new List<string> { "EntryMsg" },
            IsVisible = false,
            Text = "",
            TextColor = textColor,
            HorizontalOptions = horizontalOptions,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = margin
        };
    }

    /// <summary>
    /// The command is bound by path name, so it resolves against whatever BindingContext the button
    /// inherits, here the page view model.
    /// </summary>
    private static ActivityButton CreateActivityButton(string textKey, string commandPath)
    {
        var button = new ActivityButton
        {
            Padding = new Thickness(0, 5, 0, 15),
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 120
        };
        button.SetBinding(ActivityButton.TextProperty, Translate(textKey));
        // Every button made here shares IsBusyJobs, so the run and save buttons show busy
        // together.
        button.SetBinding(ActivityButton.IsBusyProperty, nameof(SetupSyncOutboxPageViewModel.IsBusyJobs));
        // A fixed value, not a binding, so the radius does not follow styles or the view model.
        button.SetValue(ActivityButton.CornerRadiusProperty, 3);
        button.SetBinding(ActivityButton.CommandProperty, commandPath);
        return button;
    }

    /// <summary>
    /// The grid needs two rows: captions in row 0, counts in row 1. countPath resolves against the
    /// grid's BindingContext, not the page view model.
    /// </summary>
    private static void AddStateColumn(Grid grid, int column, string textKey, string countPath)
    {
        var caption = new Label { HorizontalOptions = LayoutOptions.Center };
        Grid.SetRow(caption, 0);
        Grid.SetColumn(caption, column);
        caption.SetBinding(Label.TextProperty, Translate(textKey));
        grid.Children.Add(caption);

        var count = new Label { FontAttributes = FontAttributes.Bold, HorizontalOptions = LayoutOptions.Center };
        Grid.SetRow(count, 1);
        Grid.SetColumn(count, column);
        count.SetBinding(Label.TextProperty, countPath);
        grid.Children.Add(count);
    }

    /// <summary>
    /// The caption fills the star column and the entry keeps a fixed 60 width in the auto column;
    /// Entry.Text binds two-way by default, so typed text goes straight to the view model property.
    /// </summary>
    private static Grid CreateSettingRow(string textKey, string valuePath)
    {
        var row = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto))
        };

        var caption = new Label { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(caption, 0);
        caption.SetBinding(Label.TextProperty, Translate(textKey));
        row.Children.Add(caption);

        var entry = new Entry { WidthRequest = 60, HorizontalTextAlignment = TextAlignment.Center };
        Grid.SetColumn(entry, 1);
        entry.SetBinding(Entry.TextProperty, valuePath);
        row.Children.Add(entry);

        return row;
    }

    /// <summary>
    /// The returned stack is the same object as body. The caller must add the border, not body, to
    /// the layout, or the section shows without its frame.
    /// </summary>
    private static VerticalStackLayout CreateSection(string titleKey, out VerticalStackLayout body, out Border border)
    {
        // The title label goes in first, so anything the caller adds to body appears below it.
        var content = new VerticalStackLayout { Spacing = 0, Padding = new Thickness(10, 10) };

        var title = new Label { Style = FindStyle("SectionTitleLabel") };
        title.SetBinding(Label.TextProperty, Translate(titleKey));
        content.Children.Add(title);

        // FindStyle can return null, in which case the border and title keep their default look.
        border = new Border { Style = FindStyle("SectionBorder"), Content = content };
        body = content;
        return content;
    }

    /// <summary>
    /// On phones the second column has zero width and statistics drop to row 1. Otherwise the
    /// second row has zero height.
    /// </summary>
    private void InitializeComponent()
    {
        Page = this;
        this.SetBinding(TitleProperty, nameof(SetupSyncOutboxPageViewModel.Title));

        var runItem = new ToolbarItem { Order = ToolbarItemOrder.Primary, Priority = 1 };
        runItem.SetBinding(MenuItem.TextProperty, Translate("TbRun"));
        runItem.SetBinding(MenuItem.CommandProperty, nameof(SetupSyncOutboxPageViewModel.SyncCommand));
        ToolbarItems.Add(runItem);

        TblAdd2 = new ToolbarItem { Order = ToolbarItemOrder.Secondary, Priority = 15, CommandParameter = "1" };
        TblAdd2.SetBinding(MenuItem.TextProperty, Translate("LogsToWeb"));
        TblAdd2.SetBinding(MenuItem.CommandProperty, nameof(SetupSyncOutboxPageViewModel.LogsPickLogCommand));
        ToolbarItems.Add(TblAdd2);

        var manualItem = new ToolbarItem { Priority = 999, Order = ToolbarItemOrder.Secondary, CommandParameter = "posmobile2.navody.android.setup-syncoutbox" };
        manualItem.SetBinding(MenuItem.TextProperty, Translate("TblManual"));
        manualItem.SetBinding(MenuItem.CommandProperty, nameof(SetupSyncOutboxPageViewModel.HelpCommand));
        ToolbarItems.Add(manualItem);

        bool isPhone = DeviceInfo.Idiom == DeviceIdiom.Phone;

        var layoutGrid = new Grid();
        layoutGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        layoutGrid.ColumnDefinitions.Add(new ColumnDefinition(isPhone ? new GridLength(0) : GridLength.Star));
        layoutGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        layoutGrid.RowDefinitions.Add(new RowDefinition(isPhone ? GridLength.Auto : new GridLength(0)));

        // Basic setup column
        var basicColumn = new VerticalStackLayout { Spacing = 0, MaximumWidthRequest = 600, Padding = new Thickness(10, 10, 10, 0) };
        Grid.SetColumn(basicColumn, 0);
        Grid.SetRow(basicColumn, 0);

        CreateSection("BasicSetup", out var basicBody, out var basicBorder);

        var runLayout = new VerticalStackLayout { Padding = new Thickness(10, 6), Spacing = 6 };

        TapDebugMode = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        TapDebugMode.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SetupSyncOutboxPageViewModel.DebugModeClickCommand));
        runLayout.GestureRecognizers.Add(TapDebugMode);

        ClickDebugMode = new PointerGestureRecognizer();
        ClickDebugMode.SetBinding(PointerGestureRecognizer.PointerPressedCommandProperty, nameof(SetupSyncOutboxPageViewModel.DebugModeClickCommand));
        runLayout.GestureRecognizers.Add(ClickDebugMode);

        runLayout.Children.Add(CreateActivityButton("TbRun", nameof(SetupSyncOutboxPageViewModel.SyncCommand)));

        EntFinalMsg = CreateMessageLabel(Colors.Green, LayoutOptions.CenterAndExpand, new Thickness(5, 2, 5, 2));
        runLayout.Children.Add(EntFinalMsg);

        EntErrorMsg = CreateMessageLabel(Colors.Red, LayoutOptions.CenterAndExpand, new Thickness(5, 2, 5, 2));
        runLayout.Children.Add(EntErrorMsg);

        basicBody.Children.Add(runLayout);

        var jobsLayout = new VerticalStackLayout { Padding = new Thickness(10, 6), Spacing = 12 };

        var jobsHeader = new Grid
        {
            MinimumWidthRequest = 200,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)),
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto))
        };

        var jobsTitle = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = 18,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(jobsTitle, 0);
        jobsTitle.SetBinding(Label.TextProperty, Translate("LblSyncJobs"));
        jobsHeader.Children.Add(jobsTitle);

        var jobsCount = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(jobsCount, 1);
        jobsCount.SetBinding(Label.TextProperty, new Binding("Jobs.Count", stringFormat: " ({0})"));
        jobsHeader.Children.Add(jobsCount);

        var spacer = new BoxView { WidthRequest = 0 };
        Grid.SetColumn(spacer, 2);
        jobsHeader.Children.Add(spacer);

        EntProgressMsg = CreateMessageLabel(Colors.Black, LayoutOptions.Center, new Thickness(10, 0, 10, 2));
        Grid.SetRow(EntProgressMsg, 1);
        Grid.SetColumnSpan(EntProgressMsg, 4);
        jobsHeader.Children.Add(EntProgressMsg);

        jobsLayout.Children.Add(jobsHeader);

        var jobsView = new CollectionView { ItemTemplate = new DataTemplate(LoadJobTemplate) };
        jobsView.SetBinding(ItemsView.ItemsSourceProperty, nameof(SetupSyncOutboxPageViewModel.Jobs));
        jobsLayout.Children.Add(jobsView);

        basicBody.Children.Add(jobsLayout);
        basicColumn.Children.Add(basicBorder);
        layoutGrid.Children.Add(basicColumn);

        // Statistics and settings column
        var statsColumn = new VerticalStackLayout { Spacing = 0, Padding = new Thickness(10, 10, 10, 0), MaximumWidthRequest = 600 };
        Grid.SetColumn(statsColumn, isPhone ? 0 : 1);
        Grid.SetRow(statsColumn, isPhone ? 1 : 0);

        CreateSection("FrmSyncStatsJobsInfo", out var statsBody, out var statsBorder);

        var statsLayout = new VerticalStackLayout { Padding = new Thickness(10, 6), Spacing = 6 };

        var statsInfo = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(10, 4, 2, 4)
        };
        statsInfo.SetBinding(Label.TextProperty, Translate("LblSyncJobsStateInfo"));
        statsLayout.Children.Add(statsInfo);

        var statsGrid = new Grid
        {
            ColumnSpacing = 8,
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto)),
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(2, 4, 10, 4),
            Padding = new Thickness(5)
        };
        statsGrid.SetBinding(BindingContextProperty, nameof(SetupSyncOutboxPageViewModel.JobStatsCount));

        AddStateColumn(statsGrid, 0, "LblSyncJobStateNew", nameof(JobStatsCount.NewCount));
        AddStateColumn(statsGrid, 1, "LblSyncJobStateSending", nameof(JobStatsCount.SendingCount));
        AddStateColumn(statsGrid, 2, "LblSyncJobStateRetry", nameof(JobStatsCount.RetryCount));
        AddStateColumn(statsGrid, 3, "LblSyncJobStateDone", nameof(JobStatsCount.DoneCount));
        AddStateColumn(statsGrid, 4, "LblSyncJobStateFailed", nameof(JobStatsCount.FailedCount));

        statsLayout.Children.Add(statsGrid);
        statsBody.Children.Add(statsLayout);
        statsColumn.Children.Add(statsBorder);

        CreateSection("FrmSyncStatsSetupInfo", out var setupBody, out var setupBorder);
        setupBorder.SetBinding(IsVisibleProperty, nameof(SetupSyncOutboxPageViewModel.IsDebugMode));

        var setupLayout = new VerticalStackLayout { Padding = new Thickness(10, 6), Spacing = 10 };

        var cloudRow = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto))
        };
        cloudRow.SetBinding(IsVisibleProperty, nameof(SetupSyncOutboxPageViewModel.IsCloudTenant));

        var cloudLabel = new Label { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(cloudLabel, 0);
        cloudLabel.SetBinding(Label.TextProperty, Translate("LblSyncAllowSyncDataToServer"));
        cloudRow.Children.Add(cloudLabel);

        var cloudSwitch = new Switch { HorizontalOptions = LayoutOptions.End };
        Grid.SetColumn(cloudSwitch, 1);
        cloudSwitch.SetBinding(Switch.IsToggledProperty, nameof(SetupSyncOutboxPageViewModel.AllowCloudSync));
        cloudRow.Children.Add(cloudSwitch);

        setupLayout.Children.Add(cloudRow);
        setupLayout.Children.Add(CreateSettingRow("LblSyncSyncDataFinPapersIntervalMin", nameof(SetupSyncOutboxPageViewModel.SyncDataFinPapersIntervalMin)));
        setupLayout.Children.Add(CreateSettingRow("LblSyncSyncDataFinPapersIntervalSkip", nameof(SetupSyncOutboxPageViewModel.SyncDataFinPapersIntervalSkip)));
        setupLayout.Children.Add(CreateSettingRow("LblSyncSyncDataFinPapersSkipMaxCount", nameof(SetupSyncOutboxPageViewModel.SyncDataFinPapersSkipMaxCount)));
        setupLayout.Children.Add(CreateActivityButton("TbSave", nameof(SetupSyncOutboxPageViewModel.SaveCommand)));

        setupBody.Children.Add(setupLayout);
        statsColumn.Children.Add(setupBorder);
        layoutGrid.Children.Add(statsColumn);

        Content = new ScrollView { Content = layoutGrid };
    }

    /// <summary>
    /// A job row (built by <see cref="dp"/>); its run button finds this page under the name
    /// "Page" and runs its view model's RunJobCommand.
    /// </summary>
    private object LoadJobTemplate()
    {
        // On the first template load nothing is found under "Page", so a new name scope is
        // attached to the page and the page is registered in it; later loads find the name and
        // skip this step.
        if (this.FindByName<object>(nameof(Page)) == null)
        {
            var nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
            Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
            ((Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName(nameof(Page), Page);
        }
        // Each call makes a new dp with root set to this page, so every job row is built
        // separately but refers to the same page.
        return new dp { root = this }.LoadDataTemplate();
    }

    private sealed partial class dp
    {
        /// <summary>
        /// The page whose rows this instance builds; set by LoadJobTemplate before LoadDataTemplate
        /// runs.
        /// </summary>
        internal SetupSyncOutboxPage root;
    }
}
