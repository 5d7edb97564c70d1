/*
 * Runs the sign-in page. It fills the form from the active tenant profile and signs a user in
 * either by e-mail and password or by PIN, against a cloud server or a local tenant. It also lets
 * the user switch tenants or add a new one. Both login commands first pass CanLogin and hold
 * IsBusy while they work. They then store credentials through the auth service, update the active
 * TenantProfile and navigate to the home page. A tenant change that needs a new process goes
 * through SafeConfirmAsync and RestartAfterTenantSwitchAsync. Adding a tenant stores an intent in
 * Settings.PendingAddTenant, which OnNavigatedTo hands to ResumePendingAddTenant on a later pass.
 */
using Artemis.App.Properties;
using Artemis.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Artemis.App.Helpers;
using AsyncAwaitBestPractices;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;
using System.Linq;

namespace  Artemis.App.ViewModels.Base
{
    /// <summary>
    /// View model of the sign-in page: e-mail / PIN login and tenant (prevádzka) selection.
    /// </summary>
    public partial class SignInPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Used only by LoginUser, with RegexOptions.IgnoreCase, to decide whether the typed login
        /// is treated as an e-mail address from which a subdomain can be derived. A login that does
        /// not match leaves the subdomain empty, and the user is then asked for the tenant name.
        /// </summary>
        const string emailRegex = "^(?(\")(\".+?(?<!\\\\)\"@)|(([0-9a-z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-z][-\\w]*[0-9a-z]*\\.)+[a-z0-9][\\-a-z0-9]{0,22}[a-z0-9]))$";

        /// <summary>
        /// Counts failed PIN and e-mail logins on this instance and is only ever incremented. From
        /// the fifth failure on, each further failure sets Settings.LockOutExpiration to twice the
        /// count in seconds from now.
        /// </summary>
        int badLoginCount;
        /// <summary>
        /// Set in the finally block of the first OnNavigatedTo pass, so the automatic sign-in
        /// attempt runs at most once per view model instance.
        /// </summary>
        bool isInitialized;

        /// <summary>
        /// Focus  command used for move cursor on visual control with focus.
        /// </summary>
        public IRelayCommand? FocusCommand { get; set; }

        /// <summary>
        /// Predajnym identifekator prihlasovacich udajov pouzivatela
        /// </summary>
        public string Login 
        { 
            get => _login;
            set
            {
                SetProperty(ref _login, value);
            }
        }
        string _login;

        /// <summary>
        /// Heslo pouzivatela
        /// </summary>
        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
            }
        }
        string _password;

        /// <summary>
        /// Pouzivatelsky PIN
        /// </summary>
        public string PIN
        {
            get => _pin;
            set
            {
                SetProperty(ref _pin, value);
            }
        }
        string _pin;

        /// <summary>
        /// Zobrazi cast pre vlozenie nazvu prevadzky
        /// </summary>
        public bool IsName
        {
            get => _isName;
            set
            {
                // ShowActiveTenantInfo depends on IsName, so it is re-announced only when the
                // value really changes.
                if (SetProperty(ref _isName, value))
                {
                    OnPropertyChanged(nameof(ShowActiveTenantInfo));
                }
            }
        }
        bool _isName;

        /// <summary>
        /// Nazov (subdomena) prevadzky
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                SetProperty(ref _name, value);
            }
        }
        string _name;

        /// <summary>
        /// Prihlasovanie prave neprebieha
        /// </summary>
        public bool IsNotSigning
        {
            get => _isNotSigning;
            set
            {
                SetProperty(ref _isNotSigning, value);
            }
        }
        /// <summary>
        /// Starts true so the form is usable before any login has begun.
        /// </summary>
        bool _isNotSigning = true;

        /// <summary>
        /// The inverse of IsNotSigning, stored in the same backing field. LoginPIN, LoginUser and
        /// the automatic sign-in set it to true before their work and back to false in their
        /// finally blocks.
        /// </summary>
        public bool IsBusy
        {
            get => !_isNotSigning;
            set
            {
                if (SetProperty(ref _isNotSigning, !value))
                    IsNotSigning = _isNotSigning;
            }
        }

        /// <summary>
        /// Derived from IsBusy. Bindings are told to re-read it in
        /// Connectivity_ConnectivityChanged.
        /// </summary>
        public bool IsUIEnabled
        {
            get => !IsBusy;
        }


        /// <summary>
        /// Zostancime prihlaseny a nemusi sa prihlasovat - separatnou obrazovkou LoginPage
        /// </summary>
        public bool AlwaysLogin
        {
            get => _alwaysLogin;
            set
            {
                SetProperty(ref _alwaysLogin, value);
            }
        }
        bool _alwaysLogin;

        /// <summary>
        /// Device is register with actual configuration
        /// </summary>
        public bool IsActiveDevice
        {
            get => _isActiveDevice;
            set
            {
                SetProperty(ref _isActiveDevice, value);
            }
        }
        bool _isActiveDevice;

        /// <summary>
        /// We can try allow PIN login or allow only classic login true= allow.
        /// </summary>
        public bool AllowPINLogin
        {
            get => _allowPINLogin;
            set
            {
                SetProperty(ref _allowPINLogin, value);
            }
        }
        bool _allowPINLogin;

        /// <summary>
        /// Zobrazi vstupny UI prvok pre vlozenie predajneho PINu  
        /// </summary>
        public bool VisiblePINLogin
        { 
            get => _visiblePINLogin;
            set
            {
                SetProperty(ref _visiblePINLogin, value);
            }
        }
        bool _visiblePINLogin;

        /// <summary>
        /// Zobrazi vstupny UI prvok pre vlozenie prihlasovacieho emailu 
        /// </summary>
        public bool VisibleEmailLogin
        {
            get => _visibleEmailLogin;
            set
            {
                SetProperty(ref _visibleEmailLogin, value);
            }
        }
        /// <summary>
        /// The e-mail panel is the initial one. OnNavigatedTo switches to the PIN panel when
        /// AllowPINLogin ends up true.
        /// </summary>
        bool _visibleEmailLogin = true;

        /// <summary>Zoznam prevádzok pre výber prevádzky.</summary>
        public ObservableCollection<TenantListItem> Tenants { get; } = new();

        // Resolved lazily from the service provider.
        protected ITenantContext? TenantContext => _tenantContext ?? (_tenantContext = AppServices.ServiceProvider?.GetService<ITenantContext>());
        /// <summary>
        /// Cache behind TenantContext. It is filled on the first access that finds the service, and
        /// while it stays null every access asks the service provider again.
        /// </summary>
        ITenantContext? _tenantContext;

        /// <summary>
        /// The setter re-announces CanChangeTenant and ShowActiveTenantInfo on every assignment,
        /// even when the value is unchanged, because both require the picker to be closed.
        /// </summary>
        public bool VisibleTenantPicker
        {
            get => _visibleTenantPicker;
            set
            {
                SetProperty(ref _visibleTenantPicker, value);
                OnPropertyChanged(nameof(CanChangeTenant));
                OnPropertyChanged(nameof(ShowActiveTenantInfo));
            }
        }
        bool _visibleTenantPicker;

        /// <summary>Change of tenant se offeruje až ve chvíli, kdy ve skutečnosti existují aspoň dvě prevádzky.</summary>
        public bool CanChangeTenant => (TenantContext?.Tenants.Count ?? 0) >= 2 && !VisibleTenantPicker;

        /// <summary>
        /// Vysvetľovací riadok nad loginom — zobrazuje sa IBA keď existuje aspoň jedna
        /// prevádzka, nie je otvorený picker, nie sú rozpísané možnosti
        /// pridania a nezadáva sa názov prevádzky (IsName). Úplne prvé
        /// spustenie systému (žiadna prevádzka) preto ostáva bez automaticky zobrazeného
        /// textu pod titulkom.
        /// </summary> 
        public bool ShowActiveTenantInfo =>
            (TenantContext?.Tenants.Count ?? 0) >= 1
            && !VisibleTenantPicker
            && !VisibleAddChoice
            && !IsName;

        /// <summary>
        /// Text shown on the active-tenant line. RefreshTenantUiState fills it from
        /// ActiveTenantDisplayName, and ResolveLoginTarget overwrites it with the matched local
        /// tenant's display name, or its id when the display name is empty.
        /// </summary>
        public string TenantInfoText
        {
            get => _tenantInfoText;
            set => SetProperty(ref _tenantInfoText, value);
        }
        string _tenantInfoText;

        /// <summary>Nový tenant disclosure — ponuka typu pridania (cloud doména alebo lokálna prevádzka).</summary>
        public bool VisibleAddChoice
        {
            get => _visibleAddChoice;
            set
            {
                // Announces ShowActiveTenantInfo only on a real change, because the info line is
                // hidden while the add choice is open.
                if (SetProperty(ref _visibleAddChoice, value))
                    OnPropertyChanged(nameof(ShowActiveTenantInfo));
            }
        }
        bool _visibleAddChoice;

        /// <summary>
        /// Going back from the add choice needs at least one tenant to return to. With zero
        /// tenants, OnNavigatedTo opens the add choice directly instead.
        /// </summary>
        public bool CanBackFromAddChoice => (TenantContext?.Tenants.Count ?? 0) >= 1;

        /// <summary>
        /// After the base handler has processed the connectivity change, IsNotSigning and
        /// IsUIEnabled are re-announced so that bound controls re-evaluate their enabled state.
        /// </summary>
        public override void Connectivity_ConnectivityChanged(object? sender, Microsoft.Maui.Networking.ConnectivityChangedEventArgs e)
        {
            base.Connectivity_ConnectivityChanged(sender, e);
            var isInternet = IsInternet;
            OnPropertyChanged(nameof(IsNotSigning));
            OnPropertyChanged(nameof(IsUIEnabled));
        }

        /// <summary>
        /// Only sets the title and hides the tenant name field. The real form state is built later
        /// by RefreshTenantUiState, which OnNavigatedTo calls each time the page is shown.
        /// </summary>
        public SignInPageViewModel()
        {
            Title = "Sign In";

            IsName = false;
        }


        /// <summary>
        /// Zobrazi policko pre vlozenie nazvu prevadzky
        /// </summary>
        [RelayCommand]
        void NameShow()
        {
            // Only reveals the tenant name field. While IsName is true, LoginUser takes the
            // subdomain from Name instead of from the active tenant.
            IsName = true; 
        }
        [RelayCommand]
        void EmailShow()
        {
            // Switches from the PIN panel to the e-mail panel and moves focus there.
            // BackFromAddChoice, SelectTenantCore and ShowAddCloudTenantForm reuse it.
            VisiblePINLogin = false;
            VisibleEmailLogin = true;
            FocusCommand?.Execute(null);
        }

        /// <summary>
        /// Zobrazi PIN vstupnu obrazovku 
        /// </summary>
        [RelayCommand]
        void PINShow()
        {
            PINShow(false);
        }

        /// <summary>
        /// Hides the e-mail and name panels and loads Name with the active tenant subdomain, so a
        /// PIN login always targets the active tenant. Passing noFocus as true skips the focus
        /// move.
        /// </summary>
        void PINShow(bool noFocus)
        {
            VisibleEmailLogin = false;
            IsName = false;
            Name = Settings.ActiveTenantSubdomain;
            VisiblePINLogin = true;
            if (!noFocus)
                FocusCommand?.Execute(null);
        }

        /// <summary>
        /// Obnovi UI vstupneho formulara podla aktivnej prevadzky
        /// </summary>
        void RefreshTenantUiState()
        {
            // LoginFormSubdomain = ACTIVE tenant subdomain.
            // Login field = ACTIVE tenant's last email/meno.
            var active = TenantContext?.ActiveTenant;
            // Prefill order for Login: the active tenant's last user login wins, then
            // Settings.LoginFormName. When both are empty, Login keeps whatever it already holds.
            if (!string.IsNullOrEmpty(active?.LastUserLogin))
                Login = active!.LastUserLogin!;
            else if (!string.IsNullOrEmpty(Settings.LoginFormName))
                Login = Settings.LoginFormName;

            // Keeps Settings.LoginFormSubdomain equal to the active tenant subdomain. The
            // comparison ignores case, and the setting is written only when the two differ.
            if (!string.IsNullOrEmpty(active?.Subdomain) &&
                !string.Equals(Settings.LoginFormSubdomain, active!.Subdomain, StringComparison.InvariantCultureIgnoreCase))
            {
                Settings.LoginFormSubdomain = active.Subdomain!;
            }

            // Name / Prevádzka field reflects the ACTIVE tenant subdomain.
            Name = Settings.ActiveTenantSubdomain;

            // The info line uses ActiveTenantDisplayName, which is defined outside this class.
            TenantInfoText = ActiveTenantDisplayName;

            // IsName notifies only on a change, so ShowActiveTenantInfo is raised explicitly as
            // well. This covers a tenant count that changed while IsName was already false.
            IsName = false;
            OnPropertyChanged(nameof(ShowActiveTenantInfo));

            // Known-device PIN login: Settings + TenantProfile.AllowPinLogin decide.
            IsActiveDevice = !string.IsNullOrEmpty(Settings.AppIdent)
                && !string.IsNullOrEmpty(Settings.ActiveTenantSubdomain)
                && AuthService.IsActiveConfigDeviceAuth;
            // Example: Settings.AllowPINLogin is true, the device is not active, and the active
            // tenant has AllowPinLogin true, so the result is true. If Settings.AllowPINLogin is
            // false, the result is false whatever the other values are.
            AllowPINLogin = Settings.AllowPINLogin && (IsActiveDevice || (active?.AllowPinLogin ?? false));
            AlwaysLogin = Settings.AlwaysLogin;
            // The tenant count may have changed since the last check, so the change-tenant button
            // is re-evaluated.
            OnPropertyChanged(nameof(CanChangeTenant));
        }

        /// <summary>
        /// Zobrazi potvrdzovaci dialog na hlavnom vlakne; ak sa ho neda zobrazit, vrati false.
        /// </summary>
        private static async Task<bool> SafeConfirmAsync(string title, string message, string accept, string? cancel = null)
        {
            try
            {
                // Runs the dialog on the main thread. It shows the dialog on Shell.Current, or
                // else on the page of the application's first window.
                return await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    Microsoft.Maui.Controls.Page? page = Microsoft.Maui.Controls.Shell.Current
                        ?? Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page;
                    // With no page to show the dialog on, the call is logged and counts as not
                    // confirmed.
                    if (page == null)
                    {
                        LogTools.AppendRawLog("SafeConfirmAsync: nie je kam zobrazit dialog (" + title + ").");
                        return false;
                    }

                    // With no cancel text this is a one-button alert, and true only means it was
                    // shown and dismissed. With a cancel text, the user's choice is returned.
                    if (cancel == null)
                    {
                        await page.DisplayAlert(title, message, accept);
                        return true;
                    }
                    return await page.DisplayAlert(title, message, accept, cancel);
                });
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog is logged and returned as false, so callers
                // treat it the same as Cancel.
                LogTools.AppendRawLog($"SafeConfirmAsync: dialog sa nepodarilo zobrazit ({title}). {ex}");
                return false;
            }
        }

        /// <summary>
        /// Restartuje aplikaciu po zmene prevadzky; ak restart zlyha, vrati sa na vyber prevadzky.
        /// </summary>
        private async Task RestartAfterTenantSwitchAsync()
        {
            // When RestartAppAsync reports true, the restart is under way and nothing more is done
            // here. Otherwise the user is told it failed and the tenant picker is reopened so
            // another choice can be made.
            if (await App.RestartAppAsync())
                return;

            await SafeConfirmAsync(AppResources.TenantSwitchRestartTitle,
                AppResources.TenantSwitchRestartFailedMsg, AppResources.DialogOK);
            ShowTenantPicker();
        }

        /// <summary>
        /// PIN command after login
        /// </summary>
        /// <param name="loginPin"></param>
        [RelayCommand]
        public async Task LoginPIN(string? loginPin)
        {
            // CanLogin shows the lockout message itself when it refuses. In that case the command
            // does nothing else.
            if (CanLogin())
            {
                try
                {
                    // Set inside the try block so that the finally block clears it on every exit,
                    // including the early returns for validation and bad PINs.
                    IsBusy = true;
                    var pin = PIN;
                    // A PIN passed as the parameter (LoginExternal passes scanned or NFC data)
                    // takes precedence over the typed PIN field.
                    if (!string.IsNullOrEmpty(loginPin))
                        pin = loginPin;
                    if (string.IsNullOrEmpty(pin))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.EnterValidPIN, Key = "EntGlobal", KeyFocus = "EntPIN" });
                        return;
                    }

                    var tenantType = TenantContext?.ActiveTenant?.Type;
                    // Local tenants are signed in without a server. Here single is true only when
                    // the active tenant's type is Local.
                    var single = tenantType == TenantType.Local;

                    // Name is reset to the active tenant subdomain, so the form shows which tenant
                    // the PIN is checked against.
                    Name = Settings.ActiveTenantSubdomain;
                    var liveServer = Settings.ActiveTenantSubdomain;
                    var webServer = Settings.WebCoreDomain;
                    var serverURL = Settings.ServiceURL;
                    var protocol = Settings.WebCoreProtocol;

                    var appIdent = Settings.AppIdent;
                    // A PIN login needs a stored app ident. A non-local tenant also needs the
                    // ServiceURL that a successful e-mail login stores in LoginUser. If either is
                    // missing, PIN login is switched off and the user is asked to sign in by
                    // e-mail.
                    if (string.IsNullOrEmpty(appIdent) || (!single && string.IsNullOrEmpty(serverURL)))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.SignInByEmailFirst, Key = "EntGlobal" });
                        AllowPINLogin = false;
                        return;
                    }

                    var deviceToken = AuthService.ConfigDeviceAuth.AccessToken;
                    // The online attempt is requested only for non-local tenants with internet
                    // access, so local tenants always pass false. The device access token comes
                    // from the config device authentication.
                    var loginCredentials = await AuthService.LoginUserPin(
                        pin, deviceToken,
                        IsInternet && !single,
                        appIdent, Settings.DeviceID, token: CancellationToken.None).ConfigureAwait(false);

                    // Local tenant: credentials for the signed user are created locally.
                    if (single && loginCredentials?.User?.Guid != null && loginCredentials.UserCredentials == null)
                    {
                        loginCredentials.UserCredentials = LocalTenantAuthHelper.CreateLocalCredentials(loginCredentials.User.Guid, appIdent);

                        await AuthService.SetCredentialsToPreferences(loginCredentials.User.Guid, loginCredentials.UserCredentials)
                            .ConfigureAwait(false);
                    }

                    // A null result, a missing access token or a missing user guid all count as a
                    // bad PIN. Example: the fifth failure locks login for 10 seconds, and the
                    // sixth for 12 seconds.
                    if (loginCredentials == null || string.IsNullOrEmpty(loginCredentials.UserCredentials?.AccessToken)
                        || loginCredentials.User?.Guid == null)
                    {
                        // Bad pin
                        badLoginCount++;
                        if (badLoginCount > 4)
                            Settings.LockOutExpiration = DateTime.Now.AddSeconds(badLoginCount * 2);
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.BadLoginOrPassword, Key = "EntPIN" });

                        return;
                    }

                    // Offline results are not stored again. Online credentials must be written to
                    // preferences, or the login stops with a retry message.
                    if (!loginCredentials.IsOffline && !await AuthService
                        .SetCredentialsToPreferences(loginCredentials.UserCredentials.Guid, loginCredentials.UserCredentials)
                        .ConfigureAwait(false))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginCredentialNotSavedTryAgain, Key = "EntEmail" });
                        return;
                    }

                    // Makes the PIN user the signed-in person through PersonService.
                    await AuthService.SetUserByLoginUserCredentials(PersonService, loginCredentials, true, CancellationToken.None).ConfigureAwait(false);

                    try
                    {
                        // Records on the active tenant that PIN login worked for this user. The
                        // profile is written only when the flag or the last user changes. A
                        // failure here is only logged, because the sign-in itself has already
                        // succeeded.
                        var tp = TenantContext?.ActiveTenant;
                        if (tp != null)
                        {
                            if (!tp.AllowPinLogin || tp.LastUserGuid != loginCredentials.User?.Guid)
                            {
                                tp.AllowPinLogin = true;
                                tp.LastUserGuid = loginCredentials.User?.Guid;
                                TenantContext!.AddOrUpdate(tp);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        App.Log?.LogError(ex, "Update tenant profile after PIN login fail.");
                    }

                    // Logged in
                    _pin = string.Empty;
                }
                catch (Exception ex)
                {
                    // Unexpected errors are logged and shown as a general message. The return
                    // skips the navigation below.
                    App.Log?.LogError(ex, AppResources.LoginErrorException);

                    OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntGlobal" });
                    return;
                }
                finally
                {
                    IsBusy = false;
                }

                // Start background token refresh — fire-and-forget.
                if (TenantContext?.ActiveTenant?.Type != TenantType.Local)
                {
                    RefreshUserDeviceTokenIfNeedAsync()
                    .SafeFireAndForget(ex => App.Log?.LogError(ex, AppResources.LoginErrorException));
                }

                NavigationParameters? navParameters = null;
                // Force navigate to sale (alwaysOpenSale)
                if (Settings.AlwaysOpenSale)
                {
                    navParameters = new NavigationParameters
                {
                    { "command", NavigationCommand.Navigate },
                    { "navigateMethod", "NavSaleMethod" },
                };
                }
                // Goto Home
                await NavigationService.NavigateToAsync("//HomePage", navParameters);

            }
        }

        [RelayCommand]
        void TabSignUp()
        {
            // Opens the sign-up page without waiting. A failure to open it is only logged as a
            // warning.
            WebUrl.OpenURL(WebUrl.GetURL("posmobile.signup"))
                .SafeFireAndForget(e => App.Log?.LogWarning(e, "Sign-up web open failed"));
        }

        /// <summary>
        /// Stores the culture code, applies it through CultureTool and then refreshes the shell
        /// menu so its texts follow the new culture.
        /// </summary>
        public void ChangeLanguage(string code)
        {
            Settings.CultureInfo = code;
            CultureTool.SetCultureInfo(code);

            App.Shell.UpdateMenuUI();
        }

        bool CanLogin()
        {
            // While the lockout time lies ahead, the login is refused and the message carries the
            // remaining TimeSpan. Example: a lockout set 10 seconds ago for 12 seconds reports
            // about 2 seconds.
            if (Settings.LockOutExpiration > DateTime.Now)
            {
                var timeout = Settings.LockOutExpiration - DateTime.Now;
                OnDisplayMessage(this, new DisplayMessageArgs { Message = string.Format(AppResources.SignInLockOut, timeout), Key = "EntGlobal", Timeout = timeout });
                return false;
            }
            else if (Settings.LockOutExpiration > new DateTime(2024, 1, 1, 1, 1, 1) && Settings.LockOutExpiration < DateTime.Now)
            {
                return true;
            }

            // Refuses when the count exceeds 4 but no lockout later than the cutoff is stored. The
            // reported timeout is then the difference to that earlier stored moment.
            if (badLoginCount > 4)
            {
                var timeout = Settings.LockOutExpiration - DateTime.Now;
                OnDisplayMessage(this, new DisplayMessageArgs { Message = string.Format(AppResources.SignInLockOut, timeout), Key = "EntGlobal", Timeout = timeout });
                return false;
            }
            return true;
        }

        /// <summary>
        ///  Check URL is for server and store
        /// </summary>
        [RelayCommand]
        public async Task LoginUser()
        {
            if (CanLogin())
            {
                // Later holds the subdomain used for the login. After success it becomes the
                // tenant profile's Subdomain.
                var personGuid = string.Empty;
                string? subdomain = default;
                string? email = default;
                string serverURL = string.Empty;
                bool appIdentChange = false;
                Artemis.Shared.Data.LoginUserCredentials? loginCredentials = null;

                // authService serves the login call and localAuthService serves credential storage
                // and device registration. Each one is resolved from its own service scope.
                Artemis.Shared.Api.ILocalAuthService? authService = null;
                Artemis.Shared.Api.ILocalAuthService? localAuthService = null;

                try
                {
                    IsBusy = true;

                    // The e-mail is lowercased with trailing whitespace removed. The subdomain
                    // comes from Name while the name field is shown, and otherwise from the active
                    // tenant; it is trimmed and lowercased.
                    email = Login?.TrimEnd().ToLower();
                    subdomain = IsName ? Name : Settings.ActiveTenantSubdomain!;
                    if (subdomain != null)
                        subdomain = subdomain.Trim().ToLower();
                    var domainURL = Settings.WebCoreDomain;
                    serverURL = string.Empty;
                    var protocol = Settings.WebCoreProtocol;

                    // Checks the login first and the password second. Each failure puts its
                    // message on the matching entry and ends the command.
                    if (string.IsNullOrEmpty(email))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.EnterValidEmailOrLogin, Key = "EntEmail" });
                        return;
                    }
                    else if (string.IsNullOrEmpty(Password))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.EnterValidPassword, Key = "EntPassword" });
                        return;
                    }

                    // ResolveLoginTarget may switch to a local tenant named in Name or start a
                    // restart. AbortRestart covers both a cancelled restart and a started one, and
                    // ends the command here.
                    var loginTarget = await ResolveLoginTarget(IsName ? Name : null);
                    if (loginTarget == LoginTargetKind.AbortRestart) return;
                    // ------------------------------------------------------------------
                    // LOCAL TENANT BRANCH: the password is verified locally, no network login.
                    // ------------------------------------------------------------------
                    if (loginTarget == LoginTargetKind.Local)
                    {
                        // Local branch: the password is checked against the active local tenant
                        // through a freshly scoped ILocalAuthService, and no server address is
                        // worked out.
                        var localTenant = TenantContext!.ActiveTenant;

                        using var localScope = AppServices.ServiceProvider?.CreateScope();
                        var localAuth = localScope?.ServiceProvider.GetRequiredService<Artemis.Shared.Api.ILocalAuthService>();

                        // A missing service, a missing active tenant or a rejected password all
                        // count as a failed login with the same lockout rule.
                        if (localAuth == null || localTenant == null ||
                            !await LocalTenantAuthHelper.SignInToLocalTenantAsync(
                                localAuth, PersonService, TenantContext!, email!, Password.Trim(), localTenant).ConfigureAwait(false))
                        {
                            badLoginCount++;
                            if (badLoginCount > 4)
                                Settings.LockOutExpiration = DateTime.Now.AddSeconds(badLoginCount * 2);
                            OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.BadLoginOrPassword, Key = "EntEmail" });
                            return;
                        }

                        // The keep-signed-in choice is saved. The remembered user is the tenant
                        // profile's LastUserGuid, which OnNavigatedTo later uses for automatic
                        // sign-in.
                        Settings.AlwaysLogin = AlwaysLogin;
                        if (Settings.AlwaysLogin)
                            Settings.AlwaysLoginUserGuid = localTenant!.LastUserGuid;

                        await NavigationService.NavigateToAsync("//HomePage");
                        return;
                    }
                    // ------------------------------------------------------------------

                    // Application ident is known only for an active cloud tenant
                    var activeTenant = TenantContext?.ActiveTenant;
                    // The stored app ident is reused only when the active tenant is a cloud
                    // tenant. An empty ident leads to the server lookup further down.
                    var appIdent = activeTenant != null && activeTenant.Type == TenantType.Cloud ? Settings.AppIdent : string.Empty;

                    // With no subdomain, one is derived from the e-mail address. Two fixed
                    // addresses are excluded, so for them the subdomain stays empty and the user
                    // is asked for the tenant name.
                    if (string.IsNullOrEmpty(subdomain))
                    {
                        // Detect by domain
                        if (Regex.IsMatch(email!, emailRegex, RegexOptions.IgnoreCase) &&
                            !string.Equals(email, "admin@lorvito.com", StringComparison.InvariantCultureIgnoreCase) &&
                            !string.Equals(email, "editor@lorvito.com", StringComparison.InvariantCultureIgnoreCase))
                        {
                            var pos = email!.IndexOf('@');
                            // Addresses with a local part and more than 10 characters are split.
                            // Shorter matching addresses take the fallback branch below.
                            if (pos > 0 && email.Length> 10)
                            {
                                if (email.IndexOf("editor") == 0)
                                {
                                    if(email.Substring(email.Length - 4, 4) == ".pos")
                                    {
                                        subdomain = email.Substring(pos + 1, email.Length - pos - 5); // Editor
                                    }
                                }
                                if (string.IsNullOrEmpty(subdomain))
                                {
                                    var mainDomain = email.Substring(pos + 1, email.Length - pos - (email.Length - email.IndexOf('.', pos) + 1));
                                    // When the part before the first dot is the built-in domain
                                    // name, it is not used as a subdomain, and the next step
                                    // handles the address instead.
                                    if(mainDomain != "lorvito")
                                       subdomain = mainDomain;
                                }
                                if (string.IsNullOrEmpty(subdomain))
                                {
                                    // Takes the local part as the subdomain and everything after
                                    // '@' as the domain. For example, "shop@" followed by the
                                    // built-in domain gives subdomain "shop" under that domain.
                                    subdomain = email[0..pos];
                                    domainURL = email[(pos + 1)..];
                                }

                                // Builds protocol + subdomain + "." + domain, for example the
                                // protocol followed by "shop." and Settings.WebCoreDomain.
                                serverURL = protocol + subdomain + "." + domainURL;
                            } else
                            {
                                // Short addresses become the whole subdomain under a fixed domain.
                                subdomain = email.Trim().ToLower();
                                domainURL = "lorvito.com";
                                serverURL = protocol + subdomain + "." + domainURL;
                            }
                        }
                    }
                    else
                    {
                        // Local test proxies/ports must keep the user-entered scheme (http://localhost:1244).
                        if (subdomain.StartsWith("http://"))
                            protocol = "http://";
                        // In DebugMode, a typed name containing the built-in domain label is used
                        // as the full host. The subdomain is cut back to its first label, for
                        // example "shop" from "shop." followed by the domain. Setting loginTarget
                        // to Local here only keeps that URL at the check further down, because the
                        // local branch has already been passed.
                        if (subdomain.Contains("lorvito.") && Settings.DebugMode)
                        {
                            serverURL = protocol + subdomain; // full domain define
                            loginTarget = LoginTargetKind.Local;
                            subdomain = subdomain[..subdomain.IndexOf('.')];
                        }
                        // Otherwise the server address is built from the subdomain and the
                        // configured domain.
                        if (string.IsNullOrEmpty(serverURL))
                            serverURL = protocol + subdomain + "." + domainURL;
                    }

                    // When a different tenant than the active one is typed, the app ident of the
                    // known tenant with that subdomain is used. If no known tenant matches, the
                    // ident is empty, which forces the server lookup below.
                    if (!string.IsNullOrEmpty(subdomain) && !string.IsNullOrEmpty(appIdent))
                    {
                        // zmeni ident, ked je zadana ina prevadzka nez aktivna
                        if (!string.Equals(subdomain, activeTenant?.Subdomain, StringComparison.InvariantCultureIgnoreCase))
                        {
                            var tenant = TenantContext?.Tenants.FirstOrDefault(t => string.Equals(t.Subdomain, subdomain, StringComparison.InvariantCultureIgnoreCase));
                            appIdent = tenant?.TenantId ?? string.Empty;
                        }
                    }

                    // No server address could be formed, so the tenant name field is opened and
                    // the user must type the name.
                    if (string.IsNullOrEmpty(serverURL))
                    {
                        // neni nadefinovane az do posledneho stupna root/domain/subdomain
                        IsName = true; // Potrebuje zadat nazov
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.EnterPropertyName, Key = "EntName", Code = 1 });
                        return;
                    }

                    if (!string.IsNullOrEmpty(subdomain))
                    {
                        // definuju link pre aplikaciu na prihlasenie
                        if (!loginTarget.HasFlag(LoginTargetKind.Local))
                            serverURL = Settings.WebCoreProtocol + Settings.WebApiUrl + "." + Settings.WebBasicCoreDomain;
                    }

                    // The login service is resolved from a new scope. If it is missing, the
                    // command ends with the general error.
                    using var authScope = AppServices.ServiceProvider?.CreateScope();
                    authService = authScope?.ServiceProvider.GetRequiredService<Artemis.Shared.Api.ILocalAuthService>();
                    if (authService == null)
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntEmail" });
                        return;
                    }

                    // A first login, with no known app ident, needs internet access to ask the
                    // server for the ident of the subdomain. If the server gives none, the name
                    // field is reopened.
                    if (string.IsNullOrEmpty(appIdent))
                    {
                        // First login needs the application ident from the server
                        if (!IsInternet)
                        {
                            OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.NoInternetFirstLoginNeed, Key = "EntEmail" });
                            return;
                        }
                        var urlResult = await authService.IsValidUrlAsync(subdomain!);
                        if (urlResult == null || string.IsNullOrEmpty(urlResult.AppIdent))
                        {
                            IsName = true; // Potrebuje zadat nazov
                            OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.CheckEntryDataCantConnect, Key = "EntName", Code = 1 });
                            return;
                        }
                        appIdent = urlResult.AppIdent;

                        // A ".pos" suffix is removed from the returned ident. Example: "cafe.pos"
                        // becomes "cafe".
                        if (appIdent.EndsWith(".pos", StringComparison.OrdinalIgnoreCase))
                            appIdent = appIdent[..^4];
                    }

                    // Variant email and password - online (IsInternet = false means allow offline login)
                    loginCredentials = await authService.LoginUser(email!, Password.Trim(), IsInternet,
                        appIdent, Settings.DeviceID, token: CancellationToken.None).ConfigureAwait(false);
                    // Offline login should only work for an already known application ident.
                    if (loginCredentials?.IsOffline==true && !string.Equals(appIdent, Settings.AppIdent, StringComparison.InvariantCultureIgnoreCase))
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.NoInternetFirstLoginNeed, Key = "EntEmail" });
                        return;
                    }

                    // The failure handling matches the PIN path: the counter goes up, and from the
                    // fifth failure on a lockout of twice the count in seconds is set.
                    if (loginCredentials == null || string.IsNullOrEmpty(loginCredentials.UserCredentials?.AccessToken)
                        || loginCredentials.User?.Guid == null)
                    {
                        // Bad email and password
                        badLoginCount++;
                        if (badLoginCount > 4)
                            Settings.LockOutExpiration = DateTime.Now.AddSeconds(badLoginCount * 2);
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.BadLoginOrPassword, Key = "EntEmail" });

                        return;
                    }

                    // The subdomain is remembered for the login form. personGuid carries it to the
                    // tenant profile update below.
                    Settings.LoginFormSubdomain = subdomain;
                    personGuid = subdomain;
                    // On the very first login the ident is simply stored. If a different ident was
                    // already stored, the services are stopped, the device credentials are
                    // cleared, the ident is replaced and the services are reloaded. appIdentChange
                    // then forces the sync job to restart later.
                    if (string.IsNullOrEmpty(Settings.AppIdent))
                        Settings.AppIdent = appIdent;
                    // We change app config ident. After login find another config, we must restart services
                    if (!string.IsNullOrEmpty(Settings.AppIdent) &&
                        !string.Equals(Settings.AppIdent, appIdent, StringComparison.InvariantCultureIgnoreCase))
                    {
                        appIdentChange = true;
                        this.Services.SarahServiceAction(ServiceAction.Stop);
                        AuthService.ConfigDeviceAuth.ClearCredentials();

                        Settings.AppIdent = appIdent;
                        this.Services.SarahServiceAction(ServiceAction.Reload);
                    }
                    Settings.AppIdent = appIdent;
                    // Save login email address for next login
                    using var credScope = AppServices.ServiceProvider?.CreateScope();
                    localAuthService = credScope?.ServiceProvider.GetRequiredService<Artemis.Shared.Api.ILocalAuthService>();

                    if (localAuthService == null)
                    {
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntEmail" });
                        return;
                    }

                    // Online credentials must be stored so a later offline or PIN login can use
                    // them. If storing fails, the login stops here, before the user is set.
                    if (!loginCredentials.IsOffline &&
                        ! await localAuthService.SetCredentialsToPreferences(loginCredentials.UserCredentials.Guid, loginCredentials.UserCredentials)
                        .ConfigureAwait(false))
                    {
                        // We cant store user data for offline using
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginCredentialNotSavedTryAgain, Key = "EntEmail" });
                        return;

                    }

                    // Sets the signed-in user and stores the login e-mail and server URL for the
                    // next visit. The keep-signed-in user guid is saved only when AlwaysLogin is
                    // chosen.
                    await localAuthService.SetUserByLoginUserCredentials(PersonService, loginCredentials, true, CancellationToken.None).ConfigureAwait(false);
                    Settings.LoginFormName = email!;
                    Settings.ServiceURL = serverURL;
                    Settings.AlwaysLogin = AlwaysLogin;
                    if (Settings.AlwaysLogin)
                        Settings.AlwaysLoginUserGuid = loginCredentials.UserCredentials.Guid;
                }
                catch (Exception ex)
                {
                    // Unexpected errors are logged and shown as a general message. The return
                    // skips device registration and navigation.
                    App.Log?.LogError(ex, AppResources.LoginErrorException);

                    OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntGlobal" });
                    return;
                }
                finally
                {
                    IsBusy = false;
                }

                // Device registration below needs this service, so without it the command ends
                // with an error message.
                if (localAuthService == null)
                {
                    OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntEmail" });
                    return;
                }

                // After user login device is register on webserver or check remote correct device "ident" in deviceRegister 
                var result = await localAuthService.EnsureDeviceAuthAsync(Settings.AppIdent, Settings.DeviceID, Settings.DeviceID, CancellationToken.None).ConfigureAwait(false);
                // result != null && result.IsSuccess => Device login OK
                if (result == null || !result.IsSuccess ||
                    string.IsNullOrWhiteSpace(result.Credentials?.AccessToken))
                {
                    // Register device on server - webserver
                    var isDeviceInit = await localAuthService.RegisterDevice(
                        loginCredentials.UserCredentials.AccessToken,
                    Settings.DeviceID, Settings.AppIdent, Settings.DeviceName, Settings.DbGuid, CancellationToken.None).ConfigureAwait(false);
                    // A failed registration is only logged, and the user still continues.
                    // IsActiveDevice then stays as it was, which affects the PIN permission saved
                    // below.
                    if (!isDeviceInit.IsSuccess)
                    {
                        // fail device register if pos host is down or device is not valid
                        App.Log?.LogError("Device register fail.");
                    }
                    else
                    {
                        IsActiveDevice = true;
                        // Retry ensure device auth after successful registration so credentials are stored.
                        await localAuthService.EnsureDeviceAuthAsync(Settings.AppIdent, Settings.DeviceID, Settings.DeviceID, CancellationToken.None).ConfigureAwait(false);
                    }
                }
                else
                {
                    // The device login already works, so PIN login may be allowed.
                    IsActiveDevice = true;
                }

                // Po uspesnom prihlaseni uloz do profilu prevadzky posledneho pouzivatela a povolenie PIN loginu.
                Artemis.Services.TenantProfile? tp;
                try
                {
                    // Updates the active tenant profile with the subdomain, the last user and the
                    // PIN permission. A first cloud sign-in with no active profile creates one
                    // under the app ident and makes it active.
                    tp = TenantContext?.ActiveTenant;
                    // A first cloud sign-in has no profile yet: it is made under the app ident,
                    // stored and made active, as LocalTenantInitializer does for a local tenant.
                    bool isNewTenant = tp == null && TenantContext != null;
                    if (isNewTenant)
                        tp = new Artemis.Services.TenantProfile { TenantId = Settings.AppIdent, Type = TenantType.Cloud };
                    if (tp != null)
                    {
                        tp.Subdomain = string.IsNullOrEmpty(personGuid) ? tp.Subdomain : personGuid;
                        tp.LastUserGuid = loginCredentials?.User?.Guid;
                        tp.LastUserLogin = email;
                        // PIN login is allowed for this tenant only when the setting allows it and
                        // the device is registered.
                        tp.AllowPinLogin = Settings.AllowPINLogin && IsActiveDevice;
                        TenantContext!.AddOrUpdate(tp);
                        if (isNewTenant)
                            TenantContext.SetActive(tp.TenantId);
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only logged, because the sign-in itself has already
                    // succeeded.
                    App.Log?.LogError(ex, "Update tenant profile after login fail.");
                }

                // When the active tenant changes, the process restarts so that all static references
                // initialize under the final tenant. SelectTenant behaves the same.
                if (App.RequiresRestartToActivate(TenantContext?.ActiveTenantId))
                {
                    await SafeConfirmAsync(AppResources.TenantSwitchRestartTitle,
                        AppResources.TenantSwitchRestartNowMsg, AppResources.DialogOK);
                    await RestartAfterTenantSwitchAsync();
                    return;
                }

                // Fire-and-forget token refresh, the navigation does not wait for it.
                RefreshUserDeviceTokenIfNeedAsync()
                    .SafeFireAndForget(ex => App.Log?.LogError(ex, AppResources.LoginErrorException));

                // Cloud sync: ak sync job este nie je nacitany, sluzbu treba spustit.
                bool syncServiceChanged = false;
                // The sync service must be started when cloud sync is on but no job named
                // "SyncDataOutbox" is loaded. A failing check is logged and leaves
                // syncServiceChanged false.
                try
                {
                    syncServiceChanged = Settings.AllowCloudSync &&
                        !(this.Services?.GetJobsDetailState().Any(j => ((Quartz.Util.Key<Quartz.JobKey>)j.JobKey)?.Name == "SyncDataOutbox") ?? false);
                }
                catch (Exception ex)
                {
                    App.Log?.LogError(ex, "Kontrola nacitanych sync jobov po prihlaseni zlyhala.");
                }

                // The sync job service is restarted if it is already running and started
                // otherwise, after an app ident change or a missing sync job.
                if ((appIdentChange || syncServiceChanged) && this.Services != null)
                {
                    if (this.Services.SyncJobServiceState() == ServiceStateEnum.Started)
                        this.Services!.SyncJobServiceAction(ServiceAction.Restart);
                    else
                        this.Services!.SyncJobServiceAction(ServiceAction.Start);
                }

                // Same home navigation as in LoginPIN, including the direct jump to the sale
                // screen with AlwaysOpenSale.
                NavigationParameters? navParameters = null;
                // Force navigate to sale (alwaysOpenSale)
                if (Settings.AlwaysOpenSale)
                {
                    navParameters = new NavigationParameters
                {
                    { "command", NavigationCommand.Navigate },
                    { "navigateMethod", "NavSaleMethod" },
                };
                }
                // Goto Home
                await NavigationService.NavigateToAsync("//HomePage", navParameters);

            }
        }

        /// <summary>
        /// Otvori WebBrowser
        /// </summary>
        [RelayCommand]
        async Task TabTry()
        {
            // Picks the key for the try-out page by the culture string. It checks for "en" first,
            // then "cz", and otherwise keeps the first key.
            var tryURL = WebUrl.GetTryURL("skusit");
            if (Settings.CultureInfo.Contains("en"))
            {
                tryURL = WebUrl.GetTryURL("try");
            }
            else if (Settings.CultureInfo.Contains("cz"))
            {
                tryURL = WebUrl.GetTryURL("zkusit");
            }
            await WebUrl.OpenURL(tryURL);
        }


        /// <summary>
        /// async void override: exceptions from the awaited calls are not returned to the caller.
        /// The try/finally only resets IsBusy and marks the first pass done.
        /// </summary>
        public override async void OnNavigatedTo(Artemis.App.Services.INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            App.Shell.UpdateMenuUI();
            // Without parameters navCommand stays at its default value. An explicit Navigate
            // command suppresses the automatic sign-in.
            var navCommand = parameters == null ? default : (NavigationCommand)(int)parameters.GetNavigationCommand();

            // The password field is emptied every time the page is shown.
            Password = string.Empty;

            RefreshTenantUiState();

            if (!isInitialized)
            {
                try
                {
                    // Automatic sign-in needs all of these: no explicit Navigate command, no
                    // unattended mode, no pending tenant add, keep-signed-in on with a remembered
                    // user, and a device id and app ident.
                    if (navCommand != NavigationCommand.Navigate &&
                        !Settings.UnattendMode &&
                        !IsAddTenantInProgress &&
                        AlwaysLogin && !string.IsNullOrEmpty(Settings.AlwaysLoginUserGuid) &&
                        !string.IsNullOrEmpty(Settings.DeviceID) && !string.IsNullOrEmpty(Settings.AppIdent))
                    {
                        IsBusy = true;
                        OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.SignInAutoSignIn, Key = "EntGlobal" });

                        Artemis.Shared.Data.CredentialsTokenBase? devCred = null;

                        // When a person is already signed in, the stored token is not read and
                        // devCred stays null, which also skips the device check below.
                        var haveUser = PersonService.IsPersonLogin;
                        if (!haveUser)
                        {
                            devCred = await AuthService.GetCredentialsFromPreferences(Settings.AlwaysLoginUserGuid).ConfigureAwait(false);

                            // The stored token must be valid and issued for the current app ident.
                            // Otherwise the user is told to sign in again.
                            if (devCred?.IsValidToken() != true || !devCred.AppIdent.Equals(Settings.AppIdent))
                            {
                                // Token is expired - need sign in
                                OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.SignInTokenExpiredNeedSignIn, Key = "EntGlobal" });
                                haveUser = false;
                            }
                            else
                            {
                                // Token is valid - only load user credentials.
                                // The signed-in state is confirmed by PersonService.IsPersonLogin.
                                if (!await AuthService.SetUserByUserCredentials(PersonService, devCred).ConfigureAwait(false)
                                    && !PersonService.IsPersonLogin)
                                    OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.SignInCantSignInWithTokenNeedSignIn, Key = "EntGlobal" });
                                haveUser = PersonService.IsPersonLogin;
                            }
                        }

                        // Cloud tenant: device credentials must be valid too.
                        if (haveUser && devCred != null && AuthService != null
                            && TenantContext?.ActiveTenant?.Type != TenantType.Local)
                        {
                            var ensured = await AuthService.EnsureDeviceAuthAsync(
                                Settings.AppIdent, Settings.DeviceID, Settings.DeviceID, CancellationToken.None).ConfigureAwait(false);
                            if (ensured == null || !ensured.IsSuccess
                                || string.IsNullOrWhiteSpace(ensured.Credentials?.AccessToken)
                                || string.IsNullOrEmpty(ensured.Credentials?.RefreshToken))
                                haveUser = false;
                        }

                        // A successful automatic sign-in starts the token refresh for non-local
                        // tenants and navigates home, like the manual logins.
                        if (haveUser)
                        {
                            if (TenantContext?.ActiveTenant?.Type != TenantType.Local)
                            {
                                RefreshUserDeviceTokenIfNeedAsync()
                                    .SafeFireAndForget(ex => App.Log?.LogError(ex, AppResources.LoginErrorException));
                            }

                            NavigationParameters? navParameters = null;
                            // Force navigate to sale (alwaysOpenSale)
                            if (Settings.AlwaysOpenSale)
                            {
                                navParameters = new NavigationParameters
                            {
                                { "command", NavigationCommand.Navigate },
                                { "navigateMethod", "NavSaleMethod" },
                            };
                            }
                            // Goto Home
                            await NavigationService.NavigateToAsync("//HomePage", navParameters);
                            return;
                        }
                    }
                }
                finally
                {
                    // IsBusy is cleared and the first pass is marked done even when the automatic
                    // sign-in threw.
                    if (IsBusy) IsBusy = false;
                    isInitialized = true;
                }
            }

            // A tenant add saved before a restart takes priority over the normal form.
            if (ResumePendingAddTenant())
                return;

            // With no tenants yet, the page opens straight to the add-tenant choice.
            if ((TenantContext?.Tenants.Count ?? 0) == 0)
            {
                // Prazdne spustenie (zatial ziadna prevadzka) — rovno NOVÁ PREVÁDZKA choice.
                ShowAddTenantChoice();
                return;
            }

            // Otherwise the PIN panel is opened when allowed, or focus goes to the current panel.
            if (AllowPINLogin)
                PINShow();
            else
                FocusCommand?.Execute(null);
        }

        private void LoginExternal(string type, string data)
        {
            // Scanned or NFC values shorter than 4 or longer than 32 characters are ignored.
            if (string.IsNullOrEmpty(data) || data.Length > 32 || data.Length < 4)
                return;
            try
            {
                // The value is used as a PIN only when Settings.AllowPINLogin is on. The login is
                // not awaited, and its errors are logged.
                if (Settings.AllowPINLogin)
                {
                    LoginPIN(data)
                        .SafeFireAndForget(e => App.Log?.LogError(e, "External PIN login failed"));
                    return;
                }
            }
            catch { }
        }

        /// <summary>
        /// On disapearing page
        /// </summary>
        public override void OnNavigatedFrom(Artemis.App.Services.INavigationParameters? parameters)
        {
            base.OnNavigatedFrom(parameters);
        }

        // External scan/NFC login messages are registered while the page is shown.
        bool isMessageSubscribe = false;

        /// <summary>
        /// Scanner and NFC messages are received only while the page is shown and only when config
        /// device authentication is active. In that case the raw value goes to LoginExternal.
        /// </summary>
        internal void OnAppearing()
        {
            if (AuthService.IsActiveConfigDeviceAuth)
            {
                // Send scan or nfc trigger value to external login method
                try
                {
                    WeakReferenceMessenger.Default.Register<ScannerDataMessage>(this, (r, m) =>
                    {
                        LoginExternal("extScannerReader", m.Value);
                    });
                    WeakReferenceMessenger.Default.Register<NfcDataMessage>(this, (r, m) =>
                    {
                        LoginExternal("extNfcReader", m.Value);
                    });
                    // Marks that the handlers were registered, so OnDisappearing knows whether to
                    // remove them.
                    isMessageSubscribe = true;
                }
                catch { }
            }
        }

        internal void OnDisappearing()
        {
            if (isMessageSubscribe)
            {
                try
                {
                    // Removes every message registration of this instance at once.
                    WeakReferenceMessenger.Default.UnregisterAll(this);
                }
                catch { }
            }
        }

        /// <summary>
        /// Obnovi tokeny prihlaseneho pouzivatela a overi prihlasenie zariadenia.
        /// </summary>
        private async Task RefreshUserDeviceTokenIfNeedAsync()
        {
            // Nothing is refreshed without a signed-in user guid.
            var userGuid = PersonService?.User?.Guid;
            if (string.IsNullOrEmpty(userGuid))
                return;

            // Only the concrete LocalAuthService offers RefreshTokensIfNeedAsync. With any other
            // implementation nothing is done.
            if (AuthService is not Artemis.App.Services.Services.LocalAuthService authService)
                return;

            // New tokens, if any, are put on the current user. The device login is then checked
            // again with the stored ident and device id.
            var credentials = await authService.RefreshTokensIfNeedAsync(Settings.AppIdent, userGuid, Settings.DeviceID, null, CancellationToken.None).ConfigureAwait(false);
            if (credentials != null && PersonService != null)
                PersonService.SetUser(PersonService.User, credentials);

            await authService.EnsureDeviceAuthAsync(Settings.AppIdent, Settings.DeviceID, Settings.DeviceID, CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// Result of ResolveLoginTarget. Cloud = 0, Local = 1 and AbortRestart = 2; LoginUser
        /// relies on these values for its HasFlag test.
        /// </summary>
        enum LoginTargetKind { Cloud, Local, AbortRestart }

        /// <summary>
        /// Re-renders the login form for the given tenant.
        /// </summary>
        private void ApplyActiveTenantToLoginContext(TenantProfile profile)
        {
            // A local tenant has no remote subdomain, so the form subdomain is emptied. The login
            // is prefilled with the tenant's last user, and both secrets are cleared.
            Settings.LoginFormSubdomain = profile.Type != TenantType.Cloud
                ? string.Empty // local tenant has no remote subdomain
                : profile.Subdomain ?? string.Empty;

            Login = profile.LastUserLogin ?? string.Empty;
            Password = string.Empty;
            PIN = string.Empty;
        }

        /// <summary>
        /// Opens the in-page "zmena prevádzky" picker with all known tenants.
        /// </summary>
        private void ShowTenantPicker()
        {
            // Rebuilds the picker list from scratch out of the tenant context. With no context the
            // list ends up empty.
            Tenants.Clear();
            foreach (var profile in (TenantContext?.Tenants ?? Enumerable.Empty<TenantProfile>()))
            {
                Tenants.Add(new TenantListItem(profile));
            }

            // Hides every other panel while the picker is open.
            VisibleEmailLogin = false;
            VisiblePINLogin = false;
            VisibleAddChoice = false;
            IsName = false;
            VisibleTenantPicker = true;
            OnPropertyChanged(nameof(CanChangeTenant));
        }

        /// <summary>
        /// User taps a tenant in the picker → make it active. If activation needs a restart,
        /// the user confirms it and the app restarts under the selected tenant.
        /// </summary>
        [RelayCommand]
        private async Task SelectTenant(TenantProfile? tenant)
        {
            // Does nothing without a tenant or a tenant context. Any failure is logged and shown,
            // and the picker is reopened so it stays usable.
            if (tenant == null || TenantContext == null) return;

            try
            {
                await SelectTenantCore(tenant);
            }
            catch (Exception ex)
            {
                App.Log?.LogError(ex, "SelectTenant zlyhal - prevadzka {Tenant}", tenant.TenantId);
                OnDisplayMessage(this, new DisplayMessageArgs { Message = AppResources.LoginErrorException, Key = "EntGlobal" });

                // Picker must remain usable after a handled failure.
                ShowTenantPicker();
            }
        }
        private async Task SelectTenantCore(TenantProfile tenant)
        {
            // A switch that needs a new process is confirmed first, and Cancel leaves everything
            // unchanged. Before the restart, the device credentials are cleared, a running sync
            // job is stopped, the tenant is made active and the form is prepared.
            if (App.RequiresRestartToActivate(tenant.TenantId))
            {
                var confirmed = await SafeConfirmAsync(AppResources.TenantSwitchRestartTitle,
                    AppResources.TenantSwitchRestartConfirm,
                    AppResources.TenantSwitchRestartBtn, AppResources.Cancel);
                if (!confirmed)
                {
                    return;
                }

                AuthService?.ConfigDeviceAuth?.ClearCredentials();
                if (this.Services?.SyncJobServiceState() == ServiceStateEnum.Started)
                {
                    this.Services!.SyncJobServiceAction(ServiceAction.Stop);
                }

                TenantContext.SetActive(tenant.TenantId);
                ApplyActiveTenantToLoginContext(tenant);

                await RestartAfterTenantSwitchAsync();
                return;
            }

            // Pri zmene prevadzky sa zastavi sync sluzba a zmazu sa prihlasovacie udaje zariadenia
            var isTenantChange = !string.Equals(tenant.TenantId, TenantContext.ActiveTenantId, StringComparison.InvariantCultureIgnoreCase);
            // An in-process switch to a different tenant also clears the device credentials and
            // stops a running sync job. Choosing the tenant that is already active skips both
            // steps.
            if (isTenantChange)
            {
                AuthService?.ConfigDeviceAuth?.ClearCredentials();
                if (this.Services?.SyncJobServiceState() == ServiceStateEnum.Started)
                {
                    this.Services!.SyncJobServiceAction(ServiceAction.Stop);
                }
            }

            // The tenant is made active even when it was already active. The form is reset only
            // when the tenant really changed.
            TenantContext.SetActive(tenant.TenantId);
            if (isTenantChange)
            {
                // zobraz login formular pripraveny pre cielovy tenant
                ApplyActiveTenantToLoginContext(tenant);
            }

            // Reload device credentials of the newly active tenant.
            if (isTenantChange)
            {
                try
                {
                    using var sScope = AppServices.ServiceProvider?.CreateScope();
                    var localAuth = sScope?.ServiceProvider.GetService<Artemis.Shared.Api.ILocalAuthService>();
                    // Only reads the access token of the newly resolved device authentication.
                    // Errors are logged.
                    _ = localAuth?.ConfigDeviceAuth?.AccessToken;
                }
                catch (Exception ex)
                {
                    App.Log?.LogError(ex, "Reload device credentials on tenant switch fail.");
                }
            }

            // Rebuilds the form for the new tenant, closes the picker and opens the PIN panel when
            // allowed, otherwise the e-mail panel.
            RefreshTenantUiState();
            VisibleTenantPicker = false;
            OnPropertyChanged(nameof(CanChangeTenant));
            if (AllowPINLogin)
                PINShow();
            else
                EmailShow();
        }

        // ====================================================================
        // NEW-TENANT ADD FLOW — two modes:
        //   ▸ PRIDAT CLOUD — the login form with the Prevádzka field.
        //   ▸ PRIDAT LOCAL — new LOCAL tenant → SetupInitDbWizardPage.
        // ====================================================================

        const string PendingAddChoice = "choice";
        /// <summary>
        /// Values stored in Settings.PendingAddTenant. They tell ResumePendingAddTenant which add
        /// screen to reopen.
        /// </summary>
        const string PendingAddCloud = "cloud";
        const string PendingAddLocal = "local";
        /// <summary>
        /// Set when a pending add has been resumed. It keeps IsAddTenantInProgress true after the
        /// stored setting is cleared.
        /// </summary>
        bool _addTenantResumed;

        /// <summary>
        /// Blocks the automatic sign-in while an add is pending or has just been resumed.
        /// </summary>
        private bool IsAddTenantInProgress => _addTenantResumed || !string.IsNullOrEmpty(Settings.PendingAddTenant);

        // Pridanie tenanta musí štartovať z čistého stavu: ak je už prihlásená prevádzka,
        // aplikácia sa po potvrdení reštartuje a pridanie pokračuje po reštarte.
        private async Task<bool> RestartBeforeAddTenantIfNeededAsync(string intent)
        {
            // If there is no active tenant context at all, the app is already clean — no restart needed.
            if (App.LoggedInTenantId == null)
                return true;

            // A tenant is already signed in, so adding one needs a restart. Cancel returns false
            // and the add does not continue now.
            var confirmed = await SafeConfirmAsync(AppResources.TenantAddRestartTitle,
                AppResources.TenantAddRestartConfirm,
                AppResources.TenantSwitchRestartBtn, AppResources.Cancel);
            if (!confirmed)
                return false;

            // The intent is stored before the restart so it can be picked up afterwards. If the
            // restart fails, it is cleared again, the user is told and the picker is reopened.
            Settings.PendingAddTenant = intent;
            if (!await App.RestartAppAsync())
            {
                Settings.PendingAddTenant = string.Empty;
                await SafeConfirmAsync(AppResources.TenantAddRestartTitle,
                    AppResources.TenantAddRestartFailedMsg, AppResources.DialogOK);
                ShowTenantPicker();
            }
            // Every path except the no-tenant case returns false. The add then goes on only
            // through ResumePendingAddTenant after the restart.
            return false;
        }

        /// <summary>
        /// Po reštarte obnoví rozpísanú add možnosť podľa uloženého tiketu. Musí bežať
        /// ľubovoľnou cestou spustenia.
        /// </summary>
        private bool ResumePendingAddTenant()
        {
            // Returns false when nothing is pending, so OnNavigatedTo continues with the normal
            // form.
            var pending = Settings.PendingAddTenant;
            if (string.IsNullOrEmpty(pending))
                return false;

            // The stored intent is cleared at once, so a later navigation does not resume it a
            // second time.
            _addTenantResumed = true;
            Settings.PendingAddTenant = string.Empty;

            switch (pending)
            {
                case PendingAddCloud:
                    ShowAddCloudTenantForm();
                    return true;
                case PendingAddLocal:
                    // The wizard navigation is queued on the main thread. If it fails, the error
                    // is logged and the add choice is shown instead.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        try { await NavigateToLocalTenantWizardAsync(); }
                        catch (Exception ex)
                        {
                            App.Log?.LogError(ex, "Obnovenie pridania lokalnej prevadzky po restarte zlyhalo");
                            ShowAddTenantChoice();
                        }
                    });
                    return true;
                // The choice value and any unknown value both reopen the add choice, so the
                // started add is not lost.
                default:
                    // PendingAddChoice a prípadný neznámy kód → voľba (nestratiť pokus).
                    ShowAddTenantChoice();
                    return true;
            }
        }

        /// <summary>
        /// "+ PREVÁDZKA" tap: after a possible restart offers the add choice.
        /// </summary>
        [RelayCommand]
        private async Task AddTenant()
        {
            // Shows the choice right away only when no restart was needed. Otherwise the choice
            // comes back after the restart.
            if (!await RestartBeforeAddTenantIfNeededAsync(PendingAddChoice))
                return;
            ShowAddTenantChoice();
        }

        /// <summary>
        /// Hides the picker, the login panels and the name field, then re-announces both properties
        /// that depend on the tenant count.
        /// </summary>
        private void ShowAddTenantChoice()
        {
            VisibleTenantPicker = false;
            VisibleEmailLogin = false;
            VisiblePINLogin = false;
            IsName = false;
            VisibleAddChoice = true;
            OnPropertyChanged(nameof(CanChangeTenant));
            OnPropertyChanged(nameof(CanBackFromAddChoice));
        }

        [RelayCommand]
        private async Task AddCloudTenant()
        {
            // Like AddTenant, but after a possible restart it goes straight to the cloud form.
            if (!await RestartBeforeAddTenantIfNeededAsync(PendingAddCloud))
                return;
            ShowAddCloudTenantForm();
        }

        /// <summary>
        /// The cloud add form is the e-mail form with an empty tenant name field. LoginUser then
        /// resolves the typed name to a local tenant or a cloud server.
        /// </summary>
        private void ShowAddCloudTenantForm()
        {
            VisibleAddChoice = false;
            VisibleTenantPicker = false;
            Name = string.Empty;
            IsName = true;
            EmailShow();
            OnPropertyChanged(nameof(CanChangeTenant));
        }

        [RelayCommand]
        private void BackFromAddChoice()
        {
            // Leaves the add choice, rebuilds the form for the active tenant and opens the PIN
            // panel when allowed, otherwise the e-mail panel.
            VisibleAddChoice = false;
            RefreshTenantUiState();
            if (AllowPINLogin)
                PINShow();
            else
                EmailShow();
        }

        /// <summary>
        /// Onboarding "pridať lokálny tenant": after a possible restart opens SetupInitDbWizardPage.
        /// </summary>
        [RelayCommand]
        private async Task AddLocalTenant()
        {
            // After a possible restart this opens the wizard for a new local tenant.
            if (!await RestartBeforeAddTenantIfNeededAsync(PendingAddLocal))
                return;
            await NavigateToLocalTenantWizardAsync();
        }

        /// <summary>
        /// Closes the add choice before navigating and returns the navigation task to the caller.
        /// </summary>
        private Task NavigateToLocalTenantWizardAsync()
        {
            VisibleAddChoice = false;
            return NavigationService.NavigateToAsync("SetupInitDbWizardPage");
        }

        /// <summary>
        /// Change of tenant — inline picker.
        /// </summary>
        [RelayCommand]
        private void ChangeTenant()
        {
            // Zmena prevádzky je dostupná až pri aspoň dvoch prevádzkach.
            if (!CanChangeTenant) return;
            // Guarded by CanChangeTenant, so the picker opens only with at least two tenants and
            // only while it is closed.
            ShowTenantPicker();
        }

        /// <summary>
        /// If a local prevádzka is recognized by the typed Name, it is activated and the login
        /// runs locally. Otherwise the cloud login is used.
        /// </summary>
        private async Task<LoginTargetKind> ResolveLoginTarget(string? typedName)
        {
            // A typed name is matched case-insensitively against the id or display name of local
            // tenants only.
            var name = typedName?.Trim();
            if (!string.IsNullOrEmpty(name) && TenantContext != null)
            {
                var target = TenantContext.Tenants.FirstOrDefault(t =>
                    t.Type == TenantType.Local &&
                    (string.Equals(t.TenantId, name, StringComparison.InvariantCultureIgnoreCase) ||
                     string.Equals(t.DisplayName, name, StringComparison.InvariantCultureIgnoreCase)));
                // A typed name that is not a known local tenant means a cloud login, even if the
                // active tenant is local.
                if (target == null) 
                    return LoginTargetKind.Cloud;

                // Activating the matched tenant may need a new process. That path returns
                // AbortRestart whether the user cancels or the restart starts, so LoginUser stops
                // in both cases.
                if (App.RequiresRestartToActivate(target.TenantId))
                {
                    var confirmed = await SafeConfirmAsync(AppResources.TenantSwitchRestartTitle,
                        AppResources.TenantSwitchRestartConfirm,
                        AppResources.TenantSwitchRestartBtn, AppResources.Cancel);
                    if (!confirmed) return LoginTargetKind.AbortRestart;
                    AuthService?.ConfigDeviceAuth?.ClearCredentials();
                    if (this.Services?.SyncJobServiceState() == ServiceStateEnum.Started)
                    {
                        this.Services!.SyncJobServiceAction(ServiceAction.Stop);
                    }
                    TenantContext.SetActive(target.TenantId);
                    ApplyActiveTenantToLoginContext(target);
                    await RestartAfterTenantSwitchAsync();
                    return LoginTargetKind.AbortRestart;
                }

                // An in-process switch to another local tenant clears the device credentials,
                // stops a running sync job, activates the tenant and empties the form subdomain.
                if (!string.Equals(target.TenantId, TenantContext.ActiveTenantId, StringComparison.InvariantCultureIgnoreCase))
                {
                    AuthService?.ConfigDeviceAuth?.ClearCredentials();
                    if (this.Services?.SyncJobServiceState() == ServiceStateEnum.Started)
                    {
                        this.Services!.SyncJobServiceAction(ServiceAction.Stop);
                    }
                    TenantContext.SetActive(target.TenantId);
                    Settings.LoginFormSubdomain = string.Empty;
                }

                // Clears Name and shows the matched tenant's display name, or its id when the
                // display name is empty, on the info line.
                Name = string.Empty;
                TenantInfoText = string.IsNullOrEmpty(target.DisplayName) ? target.TenantId : target.DisplayName;
                return LoginTargetKind.Local;
            }

            // With no typed name, the active tenant's type decides. A missing active tenant counts
            // as Cloud.
            return TenantContext?.ActiveTenant?.Type == TenantType.Local ? LoginTargetKind.Local : LoginTargetKind.Cloud;
        }
    }
}
