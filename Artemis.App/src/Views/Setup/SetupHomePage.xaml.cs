/*
 * A setup page that loads its XAML, gets a fresh view model, and can build a two-row grid for
 * showing one job's state: description, a spinner while it runs, progress text and the last-run
 * text.
 */
using Artemis.Shared;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Serilog;
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Text.Json;
using Microsoft.Extensions.Options;
using System.Timers;
using CommunityToolkit.Mvvm.Input;
using static SQLite.TableMapping;
using Artemis.App.Helpers;
using Callisto.Api;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;


namespace Artemis.App.Views.Setup
{
    public partial class SetupBackupPage : BaseContentPage
    {

        public SetupBackupPage()
        {
            InitializeComponent();
            // Each page instance makes its own view model, so no state is shared between two
            // instances of the page.
            BindingContext = new SetupBackupPageViewModel();
        }

        /// <summary>
        /// Every binding uses a typed getter on JobDetailState, so the grid's binding context must
        /// be a JobDetailState for the labels and spinner to fill in.
        /// </summary>
        object LoadDataTemplate()
        {
            // The star column takes the leftover width for the description and progress, and the
            // auto column sizes to the spinner and last-run text. The spinner binds IsRunning to
            // both its animation and its visibility, so it is hidden while idle. The small-font
            // lookup requires a FontSizeSmall resource that holds a double, or the cast throws.
            return new Grid {
                ColumnDefinitions = {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                },
                RowDefinitions = {
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto)
                },
                Padding = new Thickness(4, 6),
                Children = {
                    // Row 0: Description
                    new Label { FontAttributes = FontAttributes.Bold }
                        .Row(0).Column(0)
                        .Bind(Label.TextProperty, getter: (JobDetailState s) => s.Description),

                    // Row 0: Spinner
                    new ActivityIndicator {
                        WidthRequest = 20, HeightRequest = 20
                    }
                    .Row(0).Column(1)
                    .Bind(ActivityIndicator.IsRunningProperty, getter: (JobDetailState s) => s.IsRunning)
                    .Bind(VisualElement.IsVisibleProperty, getter: (JobDetailState s) => s.IsRunning),

                    // Row 1: Progress
                    new Label { Opacity = 0.7, FontSize = (double)Application.Current.Resources["FontSizeSmall"] }
                        .Row(1).Column(0)
                        .Bind(Label.TextProperty, getter: (JobDetailState s) => s.ProgressDescription),

                    // Row 1: Last run
                    new Label { Opacity = 0.7, FontSize = (double)Application.Current.Resources["FontSizeSmall"], HorizontalOptions = LayoutOptions.End }
                        .Row(1).Column(1)
                        .Bind(Label.TextProperty, getter: (JobDetailState s) => s.LastRun)
                }
            };
        }
    }

}
