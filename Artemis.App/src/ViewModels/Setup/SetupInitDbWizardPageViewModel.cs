/*
 * Backs a setup wizard that collects company, tax and admin details, creates a local tenant and
 * signs its admin in. The constructor fills three option lists and picks defaults, taking the
 * country from the saved culture. CreateLocalTenant validates the input, asks for restart
 * confirmation if a tenant was booted, stops a running sync job and clears device credentials. It
 * then resolves ILocalTenantInitializer from a fresh DI scope. On success it updates Settings and
 * either restarts the app or signs in through a second scope and navigates home. Failures are
 * reported only through WizardError.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Artemis.App.Helpers;
using Artemis.App.Properties;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;

namespace Artemis.App.ViewModels.Setup;

public partial class SetupInitDbWizardPageViewModel : BaseViewModel
{
	private bool _isBusy;

	private LocalWizardOption _selectedLocalCountry;

	private LocalWizardOption _selectedLocalVatPayer;

	private LocalWizardOption _selectedLocalVenueKind;

	private string _wizardError = string.Empty;

	private string _localTenantName = string.Empty;

	private string _localCompanyName = string.Empty;

	private string _localIco = string.Empty;

	private string _localDic = string.Empty;

	private string _localIcDph = string.Empty;

	private string _localAdminLogin = "admin";

	private string _localAdminPassword = string.Empty;

	private string _localAdminPin = string.Empty;

	public bool IsBusy
	{
		get => _isBusy;
		set
		{
			SetProperty(ref _isBusy, value);
			// IsUIEnabled is computed from IsBusy, so bindings must also be told it changed, or
			// controls would not follow the busy state.
			OnPropertyChanged(nameof(IsUIEnabled));
		}
	}

	public bool IsUIEnabled => !IsBusy;

	public string WizardError
	{
		get => _wizardError;
		set => SetProperty(ref _wizardError, value);
	}

	public string LocalTenantName
	{
		get => _localTenantName;
		set => SetProperty(ref _localTenantName, value);
	}

	public string LocalCompanyName
	{
		get => _localCompanyName;
		set => SetProperty(ref _localCompanyName, value);
	}

	public string LocalIco
	{
		get => _localIco;
		set => SetProperty(ref _localIco, value);
	}

	public string LocalDic
	{
		get => _localDic;
		set => SetProperty(ref _localDic, value);
	}

	public string LocalIcDph
	{
		get => _localIcDph;
		set => SetProperty(ref _localIcDph, value);
	}

	public string LocalAdminLogin
	{
		get => _localAdminLogin;
		set => SetProperty(ref _localAdminLogin, value);
	}

	public string LocalAdminPassword
	{
		get => _localAdminPassword;
		set => SetProperty(ref _localAdminPassword, value);
	}

	public string LocalAdminPin
	{
		get => _localAdminPin;
		set => SetProperty(ref _localAdminPin, value);
	}

	public ObservableCollection<LocalWizardOption> LocalCountries { get; } = new ObservableCollection<LocalWizardOption>();

	public ObservableCollection<LocalWizardOption> LocalVatPayers { get; } = new ObservableCollection<LocalWizardOption>();

	public ObservableCollection<LocalWizardOption> LocalVenueKinds { get; } = new ObservableCollection<LocalWizardOption>();

	public LocalWizardOption SelectedLocalCountry
	{
		get => _selectedLocalCountry;
		set
		{
			SetProperty(ref _selectedLocalCountry, value);
			// ShowIcDph is derived from the selected country, so its change is raised here or the
			// IcDph field would not show or hide when the country changes.
			OnPropertyChanged(nameof(ShowIcDph));
		}
	}

	/// <summary>
	/// Only the "sk" key returns true; a null selection gives false.
	/// </summary>
	public bool ShowIcDph => SelectedLocalCountry?.Key == "sk";

	public LocalWizardOption SelectedLocalVatPayer
	{
		get => _selectedLocalVatPayer;
		set => SetProperty(ref _selectedLocalVatPayer, value);
	}

	public LocalWizardOption SelectedLocalVenueKind
	{
		get => _selectedLocalVenueKind;
		set => SetProperty(ref _selectedLocalVenueKind, value);
	}

	public SetupInitDbWizardPageViewModel()
	{
		base.Title = AppResources.SignInLocalWizardTitle;
		InitWizard();
	}

	private void InitWizard()
	{
		LocalCountries.Clear();
		LocalCountries.Add(new LocalWizardOption("sk", AppResources.SignInLocalCountrySk));
		LocalCountries.Add(new LocalWizardOption("cz", AppResources.SignInLocalCountryCz));
		// A culture such as "sk-SK" gives true and selects index 0 ("sk"); any other, such as
		// "cs-CZ" or "en", selects index 1 ("cz").
		bool value = Settings.CultureInfo.StartsWith("sk", StringComparison.InvariantCultureIgnoreCase);
		SelectedLocalCountry = LocalCountries[(!value ? 1 : 0)];
		LocalVatPayers.Clear();
		LocalVatPayers.Add(new LocalWizardOption("notpayer", AppResources.SignInLocalVatNotPayer));
		LocalVatPayers.Add(new LocalWizardOption("payer", AppResources.SignInLocalVatPayer));
		SelectedLocalVatPayer = LocalVatPayers[0];
		LocalVenueKinds.Clear();
		LocalVenueKinds.Add(new LocalWizardOption("store", AppResources.SignInLocalKindStore));
		LocalVenueKinds.Add(new LocalWizardOption("restaurant", AppResources.SignInLocalKindRestaurant));
		SelectedLocalVenueKind = LocalVenueKinds[0];
	}

	[RelayCommand]
	private async Task Cancel()
	{
		// The leading "//" makes this an absolute Shell route, replacing the navigation stack with
		// the sign-in page.
		await base.NavigationService.NavigateToAsync("//SignInPage");
	}

	[RelayCommand]
	private async Task CreateLocalTenant()
	{
		WizardError = string.Empty;
		string ico = LocalIco?.Trim() ?? string.Empty;
		// Any key other than "cz", including a null selection, counts as Slovak here, which makes
		// IcDph required.
		bool isSk = SelectedLocalCountry?.Key != "cz";
		// Every field except the PIN is required, and IcDph only for Slovakia; whitespace-only
		// input counts as empty.
		if (string.IsNullOrWhiteSpace(LocalTenantName) || string.IsNullOrWhiteSpace(LocalCompanyName) || string.IsNullOrWhiteSpace(ico) || string.IsNullOrWhiteSpace(LocalDic) || ((isSk && string.IsNullOrWhiteSpace(LocalIcDph)) || string.IsNullOrWhiteSpace(LocalAdminLogin) || string.IsNullOrWhiteSpace(LocalAdminPassword)))
		{
			WizardError = AppResources.SignInLocalFillRequired;
			return;
		}
		// The trimmed ICO must be exactly eight digits: "12345678" passes, "1234567" and
		// "1234567A" fail.
		if (ico.Length != 8 || !ico.All(char.IsDigit))
		{
			WizardError = AppResources.SignInLocalIcoInvalid;
			return;
		}
		// When a tenant was active at boot, declining the dialog returns before anything is
		// changed.
		if (!string.IsNullOrEmpty(App.BootTenantId) && !await Shell.Current.DisplayAlert(AppResources.TenantSwitchRestartTitle, AppResources.TenantSwitchRestartConfirm, AppResources.TenantSwitchRestartBtn, AppResources.Cancel))
		{
			return;
		}
		try
		{
			// Set inside the try so the finally block resets it on every later exit, including the
			// early returns.
			IsBusy = true;
			// The sync job is stopped only when it reports Started.
			if (Services?.SyncJobServiceState() == ServiceStateEnum.Started)
			{
				Services.SyncJobServiceAction(ServiceAction.Stop);
			}
			base.AuthService?.ConfigDeviceAuth?.ClearCredentials();
			// If the provider is null the scope is null, the using block accepts that, and the
			// null lookup below is reported as a create failure.
			IServiceScope scope = AppServices.ServiceProvider?.CreateScope();
			using (scope)
			{
				Artemis.Services.ILocalTenantInitializer localTenantInitializer = scope?.ServiceProvider.GetService<Artemis.Services.ILocalTenantInitializer>();
				if (localTenantInitializer == null)
				{
					WizardError = AppResources.SignInLocalCreateFailed;
					return;
				}
				// 1 for Czech, 0 for anything else including no selection; it is also stored in
				// Settings below.
				int legislative = ((SelectedLocalCountry?.Key == "cz") ? 1 : 0);
				// Text is trimmed and the login lowercased, so " Admin " becomes "admin". A blank
				// PIN becomes null and IcDph is kept only for Slovakia.
				Artemis.Services.LocalTenantCreateOptions createOptions = new Artemis.Services.LocalTenantCreateOptions
				{
					DisplayName = LocalTenantName.Trim(),
					CompanyName = LocalCompanyName.Trim(),
					Ico = ico,
					Dic = LocalDic.Trim(),
					IcDph = (isSk ? (LocalIcDph?.Trim() ?? string.Empty) : string.Empty),
					IsVatPayer = (SelectedLocalVatPayer?.Key == "payer"),
					Legislative = legislative,
					AdminLogin = LocalAdminLogin.Trim().ToLower(),
					AdminPassword = LocalAdminPassword.Trim(),
					AdminPin = (string.IsNullOrWhiteSpace(LocalAdminPin) ? null : LocalAdminPin.Trim()),
					VenueKind = ((SelectedLocalVenueKind?.Key == "restaurant") ? Artemis.Services.TenantVenueKind.Restaurant : Artemis.Services.TenantVenueKind.Store),
					SetActive = true
				};
				Artemis.Services.TenantProfile profile = await localTenantInitializer.CreateLocalTenantAsync(createOptions);
				if (profile == null)
				{
					WizardError = AppResources.SignInLocalCreateFailed;
					return;
				}
				Settings.ServicesIsInited = true;
				Settings.AllowCloudSync = false;
				Settings.Legislation = createOptions.Legislative;
				// Czech legislation forces the "cs" culture unless it already starts with it. The
				// culture tool and shell menu are then refreshed.
				if ((createOptions.Legislative == 1) && !Settings.CultureInfo.StartsWith("cs", StringComparison.InvariantCultureIgnoreCase))
				{
					Settings.CultureInfo = "cs";
					base.CultureTool?.SetCultureInfo("cs");
					App.Shell?.UpdateMenuUI();
				}
				// If the new tenant needs a restart to activate, the password and PIN are cleared
				// and the user is told. The method then returns without signing in, and a failed
				// restart gets a second alert.
				if (App.RequiresRestartToActivate(profile.TenantId))
				{
					LocalAdminPassword = string.Empty;
					LocalAdminPin = string.Empty;
					await Shell.Current.DisplayAlert(AppResources.TenantSwitchRestartTitle, AppResources.TenantSwitchRestartNowMsg, AppResources.DialogOK);
					if (!(await App.RestartAppAsync()))
					{
						await Shell.Current.DisplayAlert(AppResources.TenantSwitchRestartTitle, AppResources.TenantSwitchRestartFailedMsg, AppResources.DialogOK);
					}
					return;
				}
				// GetRequiredService throws if the auth service is missing, and the catch below
				// turns that into a WizardError message.
				IServiceScope loginScope = AppServices.ServiceProvider?.CreateScope();
				using (loginScope)
				{
					Artemis.Shared.Api.ILocalAuthService localAuth = loginScope?.ServiceProvider.GetRequiredService<Artemis.Shared.Api.ILocalAuthService>();
					// Uses the same trimmed, lowercased login and trimmed password that were given
					// to the initializer.
					if ((localAuth == null) || !(await LocalTenantAuthHelper.SignInToLocalTenantAsync(localAuth, base.PersonService, base.TenantContext, LocalAdminLogin.Trim().ToLower(), LocalAdminPassword.Trim(), profile)))
					{
						WizardError = AppResources.SignInLocalCreateFailed;
						return;
					}
					// The password and PIN are cleared only after a successful sign-in; after a
					// failed one they stay in the fields.
					LocalAdminPassword = string.Empty;
					LocalAdminPin = string.Empty;
					await base.NavigationService.NavigateToAsync("//HomePage");
				}
			}
		}
		catch (Exception ex)
		{
			App.Log?.LogError(ex, "Create local tenant fail.");
			// Adds one level of inner exception, e.g. "Save failed -> constraint violated"; deeper
			// exceptions are not shown.
			string text = ((ex.InnerException != null) ? (ex.Message + " -> " + ex.InnerException.Message) : ex.Message);
			WizardError = AppResources.SignInLocalCreateFailed + " " + text;
		}
		finally
		{
			// Re-enables the UI after success, failure or exception.
			IsBusy = false;
		}
	}
}
