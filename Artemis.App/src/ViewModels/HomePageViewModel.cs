/*
 * Drives the home screen: each time it is shown, it checks that the local database belongs to this
 * app. It sends the user to data setup when services are not initialized or a migration is
 * pending. Otherwise it refreshes the store name, starts or restarts the job service and loads the
 * day's sales figures. The figures come from a cash report, the current day reports and an order
 * search; they are worked out off the UI thread and pushed to bindable string properties on the
 * main thread. Update notices arrive through the messenger, are kept in fields and lead to an
 * install dialog guarded by two static flags. The other commands route to shell pages, menu items
 * or the web.
 */
using Artemis.App.Helpers;
using Artemis.App.ModelsMessages;
using Artemis.App.Services;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Tools;

namespace Artemis.App.ViewModels;

public partial class HomePageViewModel : BaseViewModel
{
    private string _verziaApp;
    private string _StoreName;
    private string _userInfoName;
    private bool _isUpdate;
    private bool _isUnattendMode;
    private bool _isStatsLoading;
    private bool _isStatsFull;
    /// <summary>
    /// Filled only by LoadUpdateInfo; OfferUpdateAsync returns at once while the download URL is
    /// blank, so no dialog appears before a message has arrived.
    /// </summary>
    private string _updateVersion;
    private string _updateDownloadUrl;
    // Shared by HomePage's view models: the shell makes a new HomePage each time it comes back to
    // it, and the one before still hears the update message, so the offer is made once, one
    // question at a time.
    private static bool _updatePromptShown;
    /// <summary>
    /// Set while an update dialog sequence runs and cleared in OfferUpdateAsync's finally block;
    /// being static, it also stops any other instance from opening its own dialog meanwhile.
    /// </summary>
    private static bool _updateDialogOpen;
    private bool _isUpdateInstalling;
    /// <summary>
    /// Each statistic shows a dash until LoadStatsAsync finishes; if loading throws, whatever was
    /// shown before stays on screen.
    /// </summary>
    private string _statsTotal = "—";
    private string _statsCash = "—";
    private string _statsCard = "—";
    private string _statsOther = "—";
    private string _statsPapersCount = "—";
    private string _statsAvgReceipt = "—";
    private string _statsRefunds = "—";
    private string _statsOpenOrders = "—";
    /// <summary>
    /// Empty rather than a dash, so HasStatsRunningFrom stays false until a start time is known.
    /// </summary>
    private string _statsRunningFrom = string.Empty;
    private string _statsMyRevenue = "—";
    private string _statsMyPapersCount = "—";
    /// <summary>
    /// Starts from the stored collapsed setting, negated; the IsStatsExpanded setter writes the
    /// opposite back, so the panel state is kept in Settings.
    /// </summary>
    private bool _isStatsExpanded = !Settings.HomeStatsCollapsed;
    private string _updateStatusText = Artemis.App.Properties.AppResources.IsAppUpdateText;

    public HomePageViewModel()
    {
        Title = "Home";
        VerziaApp = $"{Artemis.App.Properties.AppResources.Version} {AppInfo.VersionString}";
        UpdateStoreDisplay();
        UserInfoName = $"{Artemis.App.Properties.AppResources.UserLogedIn}: {PersonService?.User?.Name}";
        // Every UpdateAvailableMessage is handed to LoadUpdateInfo, which may open the install
        // prompt straight away.
        WeakReferenceMessenger.Default.Register<UpdateAvailableMessage>(this, (s, m) => LoadUpdateInfo(m.Version, m.Value, m.PageUrl, m.DownloadUrl));
        IsUnattendMode = Settings.UnattendMode;
    }

    [RelayCommand]
    void CloseApp()
    {
        App.CloseApp();
    }

    /// <summary>
    /// Checks run in a fixed order: tenant id, menu, database ownership, services init, migration.
    /// Only when all pass is the page refreshed and the requested inner navigation carried out.
    /// </summary>
    public override async void OnNavigatedTo(INavigationParameters? parameters)
    {
        base.OnNavigatedTo(parameters);
        // Only a logged-in person with a non-empty active tenant id updates App.LoggedInTenantId;
        // otherwise the earlier value is left as it was.
        if (PersonService?.IsPersonLogin ?? false)
        {
            if (!string.IsNullOrEmpty(TenantContext?.ActiveTenantId))
            {
                App.LoggedInTenantId = TenantContext.ActiveTenantId;
            }
        }
        App.Shell.UpdateMenuUI();
        // Read here but acted on only after every check below passes; any early return drops the
        // request.
        NavigationCommand? command = parameters?.GetValue<NavigationCommand>("command");
        // A database that does not belong to this app stops the method here, leaving store name,
        // jobs and stats unrefreshed.
        if (!await SaleService.DataProvider.IsDatabaseForMyApplication(default))
        {
            App.Log?.LogError("Database is not for this app");
            return;
        }
        // Uninitialized services send the user to the same setup sync page as NavSyncData and skip
        // the rest.
        if (!Settings.ServicesIsInited)
        {
            NavSyncDataCommand.Execute(null);
            return;
        }
        // Uses the same outer and inner targets as NavSyncData, with dbmigration set to true added
        // to the parameters.
        if (await SaleService.DataProvider.IsMigrationDatabaseRequired(default))
        {
            NavigationParameters navigationParameters = new NavigationParameters
            {
                { "command", NavigationCommand.Navigate },
                { "navigate", "SetupSyncDataPage" },
                { "dbmigration", true },
            };
            await NavigationService.NavigateToAsync("//SetupHomePage", navigationParameters);
            return;
        }
        IsUnattendMode = Settings.UnattendMode;
        UpdateStoreDisplay();
        // LogoSource depends on IsLocalTenant, which can differ after a tenant change, so bindings
        // are told to read it again.
        OnPropertyChanged(nameof(LogoSource));
        EnsureSyncJobService();
        // AfterTask and LoadStatsAsync are started without awaiting, so both run while the
        // navigation branch below proceeds.
        AfterTask();
        LoadStatsAsync();

        // A non-empty "navigate" route wins over "navigateMethod"; a method name other than the
        // two listed does nothing.
        if (command == NavigationCommand.Navigate)
        {
            string? navigate = parameters?.GetValue<string>("navigate");
            if (!string.IsNullOrEmpty(navigate))
            {
                NavigationService.NavigateToAsync(navigate);
            }
            else
            {
                string? navigateMethod = parameters?.GetValue<string>("navigateMethod");
                switch (navigateMethod)
                {
                    case "NavSaleMethod":
                        NavSaleCommand.Execute(null);
                        break;
                    case "NavSetupMethod":
                        NavSetupCommand.Execute(null);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Fallback: sluzba jobov nebezi alebo bezi, ale bez nacitanych jobov. Bez jobov sa nesynchronizuje a
    /// dashboard sa nikdy neaktualizuje. Len ak je niekto prihlaseny - na login stranke sa nesiaha.
    /// </summary>
    void EnsureSyncJobService()
    {
        // With no Services object or nobody logged in, the job service is not touched at all.
        if (Services == null || PersonService?.IsPersonLogin != true) return;
        try
        {
            if (Services.SyncJobServiceState() != ServiceStateEnum.Started)
            {
                App.Log?.LogInformation("HomePage: sluzba jobov nebezi, startujem ju pre prihlasenu prevadzku.");
                Services.SyncJobServiceAction(ServiceAction.Start);
            }
            else if (!Services.GetJobsDetailState().Any())
            {
                App.Log?.LogInformation("HomePage: sluzba jobov bezi bez nacitanych jobov, restartujem ju.");
                Services.SyncJobServiceAction(ServiceAction.Restart);
            }
        }
        catch (Exception ex)
        {
            // Failures are only logged, so the rest of OnNavigatedTo carries on.
            App.Log?.LogError(ex, "HomePage: kontrola sluzby jobov po prihlaseni zlyhala.");
        }
    }

    [RelayCommand]
    async Task NavSyncData()
    {
        // The setup host page is the shell target; SetupSyncDataPage travels as the inner
        // "navigate" value for that page to open.
        NavigationParameters navigationParameters = new NavigationParameters { { "command", NavigationCommand.Navigate }, { "navigate", "SetupSyncDataPage" } };
        await NavigationService.NavigateToAsync("//SetupHomePage", navigationParameters);
    }

    async Task AfterTask()
    {
        // Wrapper awaited by nobody; it only forwards to the store refresh.
        await RefreshStoreDisplayFromDbAsync();
    }

    void UpdateStoreDisplay()
    {
        // Built from the active tenant's display name, which RefreshStoreDisplayFromDbAsync may
        // update from the database first.
        StoreName = $"{Artemis.App.Properties.AppResources.Store}: {ActiveTenantDisplayName}";
    }

    async Task RefreshStoreDisplayFromDbAsync()
    {
        try
        {
            // The store name falls back to the supplier's company name; if both are blank, the
            // tenant profile is left alone.
            ArtSaleGlobalSettings global = await SaleService.DataProvider.GetGlobalSettings(default);
            string? name = global?.StoreInformation?.StoreName;
            if (string.IsNullOrWhiteSpace(name))
            {
                name = global?.Supplier?.CompanyName;
            }
            if (!string.IsNullOrWhiteSpace(name))
            {
                // Both keys drop a trailing ".pos" before a case-insensitive compare, so
                // "shop.pos" and "SHOP" match. A mismatch means the opened database is not the
                // active tenant's, and its name is not written to that tenant.
                string routing = NormalizeTenantRoutingKey(AppServices.ServiceProvider?.GetService<IDeviceSettings>()?.AppIdent);
                string active = NormalizeTenantRoutingKey(TenantContext?.ActiveTenantId);
                if (!string.Equals(routing, active, StringComparison.InvariantCultureIgnoreCase))
                {
                    App.Log?.LogWarning("Refresh store display skipped - DB routing '{routing}' != active tenant '{active}'.", routing, active);
                    MainThread.BeginInvokeOnMainThread(UpdateStoreDisplay);
                    return;
                }
                var profile = TenantContext?.ActiveTenant;
                // Only a changed name writes back: the profile gets the new display name,
                // Settings.Legislation is taken from the same global settings, and AddOrUpdate
                // stores the profile.
                if (profile != null && !string.Equals(profile.DisplayName, name, StringComparison.Ordinal))
                {
                    profile.DisplayName = name;
                    Settings.Legislation = global!.Legislative.Legislative;
                    TenantContext?.AddOrUpdate(profile);
                }
            }
        }
        catch (Exception ex)
        {
            App.Log?.LogError(ex, "Refresh store display from DB fail.");
        }
        // Reached after success, a blank name or an exception; together with the mismatch branch,
        // StoreName is refreshed on the main thread on every path.
        MainThread.BeginInvokeOnMainThread(UpdateStoreDisplay);
    }

    /// <summary>
    /// Gathers three sources in sequence: cash report totals, day report counts and an order count.
    /// All results are applied to the UI together, or only the loading flag is cleared on failure.
    /// </summary>
    async Task LoadStatsAsync()
    {
        MainThread.BeginInvokeOnMainThread(() => IsStatsLoading = true);
        try
        {
            var p = AppServices.ServiceProvider?.GetService<Artemis.Identity.IPersonService>();
            // Decides whether the full panel is shown: true only when IsMinLogin accepts
            // PersonType.Assistent, false when no person service is found.
            bool isStatsFull = p?.IsMinLogin(PersonType.Assistent) ?? false;
            string? myGuid = p?.Person?.Guid;
            var cashReport = AppServices.ServiceProvider?.GetService<Artemis.Services.ICashReportService>();
            var loadArgs = new LoadCashReportArgs
            {
                ReportType = ArtCashReportShowType.ServisDayReport,
                GroupToPersons = false,
                GroupToStates = false
            };
            // A missing cash report service yields a null result, so total, cash and card all
            // become zero.
            var result = cashReport != null
                ? await cashReport.LoadReportInfo(loadArgs).ConfigureAwait(false)
                : null;

            decimal total = result?.TotalPricevalue ?? 0m;
            decimal cash = 0m;
            decimal card = 0m;
            if (result?.RegistersSummary != null)
            {
                // Only registers whose AccountKind is a FiskalCashDesk with IsStandardCashDesk
                // true count toward cash and card; their null totals add as zero.
                var standardSummaries = result.RegistersSummary
                    .Where(x => x.AccountKind is FiskalCashDesk kind && kind.IsStandardCashDesk())
                    .ToList();
                cash = standardSummaries.Sum(x => x.GetAllCachTotalvalue() ?? 0m);
                card = standardSummaries.Sum(x => x.GetAllTerminalTotalvalue() ?? 0m);
            }
            // Whatever the standard registers' cash and card do not cover lands here; e.g. total
            // 100, cash 60 and card 30 give other 10.
            decimal other = total - cash - card;

            var statsData = await SaleService.DataProvider.GetCurrentReportsStats(null, null).ConfigureAwait(false);
            // No stats data gives an empty list, hence zero counts, a null start time and an empty
            // currency symbol.
            var papers = statsData?.DayReports ?? new List<CashRegisterReport>();
            int papersCount = papers.Sum(r => r.PapersCount);
            int refundsCount = papers.Sum(r => r.Refunds.Count);
            decimal refundsValue = papers.Sum(r => r.Refunds.Value);
            DateTime? runningFrom = papers.Any() ? papers.Min(r => r.PapersFrom) : null;
            // The first day report's symbol is used for every money figure on the panel.
            string currencySym = papers.FirstOrDefault()?.PaperCurrency?.NationalSym ?? string.Empty;

            decimal myRevenue = 0m;
            int myPapersCount = 0;
            // Personal figures sum, over every day report, the UserValues entry keyed by this
            // person's Guid; days without an entry add nothing.
            if (!string.IsNullOrWhiteSpace(myGuid))
            {
                foreach (var day in papers)
                {
                    if (day.UserValues.TryGetValue(myGuid, out var uv) && uv != null)
                    {
                        myRevenue += uv.TotalValue.Total.Total;
                        myPapersCount += uv.PapersCount;
                    }
                }
            }

            // Divides the cash report's total by the receipt count from the day reports; e.g. 100
            // over 4 receipts gives 25, and no receipts gives 0 instead of dividing by zero.
            decimal avgReceipt = papersCount > 0 ? total / papersCount : 0m;

            // Only TotalCount is read, so a one-row page is enough; OrdersFrom at
            // DateTime.MinValue sets no lower date limit.
            var ordersResult = await SaleService.DataProvider
                .SearchOrders(new LoadOrdersArgs
                {
                    OrdersFrom = DateTime.MinValue,
                    PageSize = 1,
                    SelectedPage = 1,
                    LoadAllPages = false
                })
                .ConfigureAwait(false);
            int openOrdersCount = ordersResult?.TotalCount ?? 0;

            // The awaits above use ConfigureAwait(false) and may resume off the UI thread, so
            // every bound property, including the loading flag, is set here in one main-thread
            // batch.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                IsStatsFull = isStatsFull;
                StatsTotal = FormatMoney(total, currencySym);
                StatsCash = FormatMoney(cash, currencySym);
                StatsCard = FormatMoney(card, currencySym);
                StatsOther = FormatMoney(other, currencySym);
                StatsPapersCount = papersCount.ToString(System.Globalization.CultureInfo.CurrentCulture);
                StatsAvgReceipt = FormatMoney(avgReceipt, currencySym);
                StatsRefunds = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} ({1})", refundsCount, FormatMoney(refundsValue, currencySym));
                StatsOpenOrders = openOrdersCount.ToString(System.Globalization.CultureInfo.CurrentCulture);
                // An empty string here turns HasStatsRunningFrom false through the
                // StatsRunningFrom setter.
                StatsRunningFrom = runningFrom?.ToDateTimeShortString() ?? string.Empty;
                StatsMyRevenue = FormatMoney(myRevenue, currencySym);
                StatsMyPapersCount = myPapersCount.ToString(System.Globalization.CultureInfo.CurrentCulture);
                IsStatsLoading = false;
            });
        }
        catch (Exception ex)
        {
            App.Log?.LogError(ex, "Load home stats fail.");
            // Values from a failed run are discarded; only the spinner is stopped.
            MainThread.BeginInvokeOnMainThread(() => IsStatsLoading = false);
        }
    }

    private static string FormatMoney(decimal value, string currencySym)
    {
        // "N2" gives grouping and two decimals in the current culture, e.g. 1234.5 becomes
        // "1,234.50" under en-US; a blank symbol returns just the number, otherwise the symbol
        // follows after a space.
        string formatted = value.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
        return string.IsNullOrWhiteSpace(currencySym) ? formatted : $"{formatted} {currencySym}";
    }

    public override void Destroy()
    {
        base.Destroy();
    }

    [RelayCommand]
    async Task NavSaleOdl()
    {
        // Unattended mode blocks this command, as it does NavHelp.
        if (Settings.UnattendMode)
        {
            return;
        }
        string nativeRoute = WebUrl.GetOpenAppUrlPath(PersonService?.UserCredentials?.AccessToken);
        string urlPath = string.Empty;
        // For a service URL containing "app-api.", the web address is built from protocol, tenant
        // subdomain and web domain; any other service URL is used directly as the base.
        if (Settings.ServiceURL.Contains("app-api."))
        {
            urlPath = Settings.WebCoreProtocol + Settings.ActiveTenantSubdomain + "." + Settings.WebCoreDomain + nativeRoute;
        }
        else
        {
            urlPath = Settings.ServiceURL + nativeRoute;
        }
        // Query parameters are appended in both cases, before the choice between in-app view and
        // external browser.
        urlPath += WebUrl.GetParams();
        if (Settings.UseWebView)
        {
            // With nativePage true, the in-app route is BlazorViewPage and it receives the bare
            // native route, not the full urlPath.
            bool nativePage = true;
            NavigationParameters navigationParameters = new NavigationParameters
            {
                { "command", NavigationCommand.Navigate },
                { "navigateUrl", nativePage ? nativeRoute : urlPath },
            };
            await NavigationService.NavigateToAsync(nativePage ? "//HomePage/BlazorViewPage" : "//HomePage/WebViewPage", navigationParameters);
        }
        else
        {
            // Without the web view setting, the full URL with parameters goes to the external
            // opener.
            WebUrl.OpenURL(urlPath);
        }
    }

    [RelayCommand]
    async Task NavLogsSarah()
    {
        await NavigationService.NavigateToAsync("//SetupHomePage/SarahLogPage", new NavigationParameters { { "command", NavigationCommand.None } });
    }

    [RelayCommand]
    async Task NavProfile()
    {
    }

    [RelayCommand]
    async Task NavSetup()
    {
        await NavigationService.NavigateToAsync("//SetupHomePage");
    }

    [RelayCommand]
    async Task NavHelp()
    {
        if (Settings.UnattendMode)
        {
            return;
        }
        // The help link is built from a lookup key plus support parameters and opened outside the
        // app.
        string urlPath = WebUrl.GetURL("pos-mobile.pomoc.android") + WebUrl.GetSupportParams();
        await WebUrl.OpenURL(urlPath);
    }

    [RelayCommand]
    async Task Logout()
    {
        // Server logout comes first, then the saved auto-login user and the in-memory user are
        // cleared before the sign-in page is shown.
        await App.ApiService.LogoutUserAsync();
        Settings.AlwaysLoginUserGuid = string.Empty;
        PersonService.ClearUser();
        NavigationParameters navigationParameters = new NavigationParameters { { "command", NavigationCommand.Navigate } };
        await NavigationService.NavigateToAsync("//SignInPage", navigationParameters);
    }

    public string VerziaApp
    {
        get => _verziaApp;
        set => SetProperty(ref _verziaApp, value);
    }

    public string StoreName
    {
        get
        {
            return _StoreName;
        }

        set
        {
            SetProperty(ref _StoreName, value);
        }
    }

    public string UserInfoName
    {
        get => _userInfoName;
        set => SetProperty(ref _userInfoName, value);
    }

    public bool IsUpdate
    {
        get => _isUpdate;
        set => SetProperty(ref _isUpdate, value);
    }

    public bool IsUnattendMode
    {
        get => _isUnattendMode;
        set => SetProperty(ref _isUnattendMode, value);
    }

    public string StatsTotal { get => _statsTotal; set => SetProperty(ref _statsTotal, value); }
    public string StatsCash { get => _statsCash; set => SetProperty(ref _statsCash, value); }
    public string StatsCard { get => _statsCard; set => SetProperty(ref _statsCard, value); }
    public string StatsOther { get => _statsOther; set => SetProperty(ref _statsOther, value); }
    public string StatsPapersCount { get => _statsPapersCount; set => SetProperty(ref _statsPapersCount, value); }
    public string StatsAvgReceipt { get => _statsAvgReceipt; set => SetProperty(ref _statsAvgReceipt, value); }
    public string StatsRefunds { get => _statsRefunds; set => SetProperty(ref _statsRefunds, value); }
    public string StatsOpenOrders { get => _statsOpenOrders; set => SetProperty(ref _statsOpenOrders, value); }
    /// <summary>
    /// HasStatsRunningFrom is announced only when the value really changed, because it is computed
    /// from this property.
    /// </summary>
    public string StatsRunningFrom { get => _statsRunningFrom; set { if (SetProperty(ref _statsRunningFrom, value)) OnPropertyChanged(nameof(HasStatsRunningFrom)); } }
    public bool HasStatsRunningFrom => !string.IsNullOrEmpty(StatsRunningFrom);

    public string StatsMyRevenue { get => _statsMyRevenue; set => SetProperty(ref _statsMyRevenue, value); }
    public string StatsMyPapersCount { get => _statsMyPapersCount; set => SetProperty(ref _statsMyPapersCount, value); }

    public bool IsStatsLoading
    {
        get => _isStatsLoading;
        set => SetProperty(ref _isStatsLoading, value);
    }

    public bool IsStatsFull
    {
        get => _isStatsFull;
        set => SetProperty(ref _isStatsFull, value);
    }

    public bool IsStatsExpanded
    {
        get => _isStatsExpanded;
        set
        {
            // The setting and chevron are touched only on a real change, so setting the same value
            // twice writes nothing.
            if (SetProperty(ref _isStatsExpanded, value))
            {
                Settings.HomeStatsCollapsed = !value;
                OnPropertyChanged(nameof(StatsChevronIcon));
            }
        }
    }

    /// <summary>
    /// Cloud navigation needs both a connection and a non-local tenant; the connectivity handler
    /// below raises its change.
    /// </summary>
    public bool IsCloudNavVisible => IsInternet && !IsLocalTenant;

    public string StatsChevronIcon => IsStatsExpanded ? "expand_less" : "expand_more";

    [RelayCommand]
    void ToggleStats()
    {
        // Flipping goes through the setter, so the collapsed setting and chevron icon follow.
        IsStatsExpanded = !IsStatsExpanded;
    }

    // Logo na HomePage - v LITE verzii (IsLocalTenant) lite logo,
    // v normalnej cloud verzii povodne logo.
    public string LogoSource => IsLocalTenant ? "bghome_logo_lite.png" : "bghome_logo.png";

    public override void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        base.Connectivity_ConnectivityChanged(sender, e);
        // The base handler updates the connection state first, so the recomputed visibility sees
        // the new value.
        OnPropertyChanged(nameof(IsCloudNavVisible));
    }

    private void LoadUpdateInfo(Version version, string versionStr, string pageUrl, string downloadUrl)
    {
        App.Log?.LogInformation($"Update available {versionStr} {pageUrl} {downloadUrl}");
        // On platforms without in-app install support, the notice is only logged and no update
        // state is kept.
        if (Services?.IsAppUpdateInstallSupported != true)
        {
            return;
        }
        _updateVersion = versionStr;
        _updateDownloadUrl = downloadUrl;
        // Resets the status text in case an earlier install attempt left a pending or installing
        // message.
        UpdateStatusText = Artemis.App.Properties.AppResources.IsAppUpdateText;
        IsUpdate = true;
        // auto is true, so the static _updatePromptShown flag limits this automatic offer to once;
        // errors are logged instead of thrown.
        OfferUpdateAsync(auto: true).SafeFireAndForget(ex => App.Log?.LogError(ex, "Ponuka aktualizacie zlyhala"));
    }

    public bool IsUpdateInstalling
    {
        get => _isUpdateInstalling;
        set => SetProperty(ref _isUpdateInstalling, value);
    }

    public string UpdateStatusText
    {
        get => _updateStatusText;
        set => SetProperty(ref _updateStatusText, value);
    }

    [RelayCommand]
    Task InstallUpdate() => OfferUpdateAsync(auto: false);

    private async Task OfferUpdateAsync(bool auto)
    {
        // Nothing happens while an install is running or before any download URL has been
        // received.
        if (IsUpdateInstalling || string.IsNullOrWhiteSpace(_updateDownloadUrl))
        {
            return;
        }
        if (Services?.IsAppUpdateInstallSupported != true)
        {
            return;
        }
        if (auto && _updatePromptShown)
        {
            return;
        }
        if (_updateDialogOpen)
        {
            return;
        }
        // Both flags are set before the first await, so a call arriving while the dialog is up
        // already sees them and returns.
        _updatePromptShown = true;
        _updateDialogOpen = true;
        string title = Artemis.App.Properties.AppResources.UpdateAvailableTitle;
        try
        {
            bool confirm = await DisplayConfirmSafeAsync(
                title,
                string.Format(Artemis.App.Properties.AppResources.UpdateAvailableQuestion, _updateVersion),
                Artemis.App.Properties.AppResources.UpdateInstall,
                Artemis.App.Properties.AppResources.UpdateLater);
            if (!confirm)
            {
                return;
            }
            IsUpdateInstalling = true;
            UpdateStatusText = Artemis.App.Properties.AppResources.UpdateInstalling;
            // The second argument is false on the first try and true only after the user agrees to
            // the restart question.
            AppUpdateInstallResult result = await Services.InstallAppUpdateAsync(_updateDownloadUrl, false);
            if (result == AppUpdateInstallResult.RestartRequired)
            {
                bool restart = await DisplayConfirmSafeAsync(
                    title,
                    Artemis.App.Properties.AppResources.UpdateRestartRequiredQuestion,
                    Artemis.App.Properties.AppResources.UpdateInstall,
                    Artemis.App.Properties.AppResources.UpdateLater);
                if (!restart)
                {
                    UpdateStatusText = Artemis.App.Properties.AppResources.IsAppUpdateText;
                    return;
                }
                result = await Services.InstallAppUpdateAsync(_updateDownloadUrl, true);
            }
            // Any result other than PendingRestart, from the first or the retried call, shows the
            // failure message and restores the plain update text.
            if (result == AppUpdateInstallResult.PendingRestart)
            {
                UpdateStatusText = Artemis.App.Properties.AppResources.UpdateReadyPendingRestart;
                await DisplayConfirmSafeAsync(title, Artemis.App.Properties.AppResources.UpdateReadyPendingRestart, Artemis.App.Properties.AppResources.DialogOK, null);
            }
            else
            {
                UpdateStatusText = Artemis.App.Properties.AppResources.IsAppUpdateText;
                await DisplayConfirmSafeAsync(title, Artemis.App.Properties.AppResources.UpdateFailed, Artemis.App.Properties.AppResources.DialogOK, null);
            }
        }
        finally
        {
            // Also runs when the user declines or an await throws, so a later manual InstallUpdate
            // can reopen the dialog; _updatePromptShown stays set, so no automatic offer returns.
            IsUpdateInstalling = false;
            _updateDialogOpen = false;
        }
    }

    [RelayCommand]
    async Task NavSale() => await NavigateToMenuItem("MnuItemSale");

    [RelayCommand]
    async Task NavDashboard() => await NavigateToMenuItem("MnuItemDashboard");

    [RelayCommand]
    async Task NavReceipt() => await NavigateToMenuItem("MnuItemReceipt");

    [RelayCommand]
    async Task NavCashUp() => await NavigateToMenuItem("MnuItemCashUp");

    [RelayCommand]
    async Task NavContacts() => await NavigateToMenuItem("MnuItemContacts");

    [RelayCommand]
    async Task NavGoods() => await NavigateToMenuItem("MnuItemGoods");

    [RelayCommand]
    async Task NavStore() => await NavigateToMenuItem("MnuItemStore");

    /// <summary>
    /// When App.Shell is null, a completed task is awaited and nothing navigates.
    /// </summary>
    private async Task NavigateToMenuItem(string routeRegister) => await (App.Shell?.NavigateToMenuItemAsync(routeRegister) ?? Task.CompletedTask);

    /// <summary>
    /// Strips a trailing ".pos" in any letter case: "shop.pos" and "shop.POS" become "shop", "shop"
    /// stays as is, and null becomes an empty string.
    /// </summary>
    internal static string NormalizeTenantRoutingKey(string? key)
    {
        string value = key ?? string.Empty;
        return value.EndsWith(".pos", StringComparison.OrdinalIgnoreCase) ? value.Substring(0, value.Length - 4) : value;
    }
}
