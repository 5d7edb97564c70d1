/*
 * Builds, in code, the visual tree for one job row: a padded grid with the job's description in
 * bold on the first row, and its duration, progress text and last run time on the second, plus a
 * run button. Each label binds by path to the row's data item, so nothing shows until the binding
 * context is set. The button's command is instead taken from the binding context of the element
 * named Page, and the row item itself is passed as its parameter.
 */
#nullable disable
using Artemis.App.Components;
using Artemis.App.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Artemis.App.Views.Setup;

public partial class SetupSyncOutboxPage : Artemis.App.Views.Base.BaseContentPage
{
	private sealed partial class dp
	{
		internal object LoadDataTemplate()
		{
			var grid = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(
					new ColumnDefinition(GridLength.Auto),
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Auto),
					new ColumnDefinition(GridLength.Auto)),
				RowDefinitions = new RowDefinitionCollection(
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto)),
				Padding = new Thickness(8)
			};

			var descriptionLabel = new Label
			{
				FontAttributes = FontAttributes.Bold
			};
			Grid.SetRow(descriptionLabel, 0);
			Grid.SetColumn(descriptionLabel, 0);
			// Spanning the first two columns lets a long description run above both the duration
			// and the progress text.
			Grid.SetColumnSpan(descriptionLabel, 2);
			descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
			grid.Children.Add(descriptionLabel);

			var durationLabel = new Label
			{
				Opacity = 0.8,
				HorizontalOptions = LayoutOptions.Start,
				Padding = new Thickness(5, 0, 0, 0)
			};
			Grid.SetRow(durationLabel, 1);
			Grid.SetColumn(durationLabel, 0);
			// The converter is made by calling the markup extension's ProvideValue with a null
			// service provider and casting the result.
			durationLabel.SetBinding(Label.TextProperty, new Binding("Duration",
				converter: (IValueConverter)((IMarkupExtension)new DurationToMinSecConverter()).ProvideValue(null)));
			grid.Children.Add(durationLabel);

			var progressLabel = new Label
			{
				Opacity = 0.8,
				HorizontalOptions = LayoutOptions.Start,
				Padding = new Thickness(5, 0, 0, 0)
			};
			Grid.SetRow(progressLabel, 1);
			Grid.SetColumn(progressLabel, 1);
			progressLabel.SetBinding(Label.TextProperty, new Binding("ProgressDescription"));
			grid.Children.Add(progressLabel);

			var lastRunLabel = new Label
			{
				HorizontalOptions = LayoutOptions.End,
				Opacity = 0.8,
				Padding = new Thickness(0, 0, 5, 0)
			};
			Grid.SetRow(lastRunLabel, 1);
			Grid.SetColumn(lastRunLabel, 2);
			lastRunLabel.SetBinding(Label.TextProperty, new Binding("LastRun",
				converter: (IValueConverter)((IMarkupExtension)new DateTimeShortToStringConverter()).ProvideValue(null)));
			grid.Children.Add(lastRunLabel);

			var runButton = new ActivityButton();
			Grid.SetColumn(runButton, 4);
			// Spanning both rows sets the button beside both lines of text.
			Grid.SetRowSpan(runButton, 2);
			runButton.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(0, 0, 0, 0));
			runButton.SetBinding(ActivityButton.TextProperty, new Binding("JobStateInt",
				converter: (IValueConverter)((IMarkupExtension)new IntToRunningTextConverter()).ProvideValue(null)));
			runButton.SetBinding(ActivityButton.IsBusyProperty, new Binding("IsRunning"));
			runButton.SetValue(ActivityButton.CornerRadiusProperty, 3);
			// The row item has no command of its own, so the binding starts at the Page element
			// found from root and reads its BindingContext.
			runButton.SetBinding(ActivityButton.CommandProperty,
				new Binding("BindingContext.RunJobCommand", source: ((Element)root).FindByName<object>("Page")));
			// The path "." passes the row's own data item, telling the page command which job to
			// run.
			runButton.SetBinding(ActivityButton.CommandParameterProperty, new Binding("."));
			grid.Children.Add(runButton);

			return grid;
		}
	}
}
