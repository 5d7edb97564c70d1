/*
 * Binds a new view model, hides two toolbar items for local tenants and syncs the stored
 * phone-availability flag; tapping a setting toggles the label named by the tap parameter.
 */
using System;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views.Base;
using Artemis.Shared;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Artemis.App.Views.Setup;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SetupHomePage : BaseContentPage
{
	public SetupHomePage()
	{
		var viewModel = new SetupHomePageViewModel();

		BindingContext = viewModel;
		// Must run before the removals below, since it creates TblAdd2 and TblAdd3.
		InitializeComponent();
		if (viewModel.IsLocalTenant)
		{

			ToolbarItems.Remove(TblAdd2);
			ToolbarItems.Remove(TblAdd3);


		}


		bool isPhoneAwailable = false;
		// Any failure leaves the stored flag unchanged.
		try
		{
			isPhoneAwailable = App.Services.IsPhoneAwailable();
			if (Settings.IsPhoneAwailable != isPhoneAwailable)
			{
				Settings.IsPhoneAwailable = isPhoneAwailable;
			}
		}
		catch (Exception)
		{
		}


	}

	private void OnSettingTapped(object sender, TappedEventArgs e)
	{
		var type = e.Parameter as string;
		if (type != null)
		{
			// A missing name or a non-Label element gives null, so the tap does nothing.
			var templateItem = this.FindByName(type) as Label;
			if (templateItem != null)
			{
				templateItem.IsVisible = !templateItem.IsVisible;
			}
		}

	}
}
