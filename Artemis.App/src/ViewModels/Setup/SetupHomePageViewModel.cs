/*
 * Backs the setup home screen. The constructor copies persisted Settings values into bindable
 * properties, and Save writes them back, with UnattendMode overrides applied last, before
 * returning to the home page. Navigation commands either open named pages through
 * NavigationService or select shell menu items. The log and database pickers send the user to a
 * file chooser; a later arrival carrying a "filePicked" parameter uploads that file. Database
 * version and migration state are loaded on the main thread after construction and reloaded after
 * a manual migration. Deleting the active tenant logs the user out, stops sync, removes the tenant
 * and restarts the app.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Artemis.App.ViewModels.Setup
{
    public partial class SetupHomePageViewModel : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Cached data provider, filled lazily by DBProvider and shared by RefreshDbInfo,
        /// DbMigration and the database branch of LogsPickLog.
        /// </summary>
        private Artemis.Data.IArtemisDataProvider _dbProvider;

        public Artemis.Data.IArtemisDataProvider DBProvider
        {
            get
            {
                // Resolves the provider from the app-wide service provider on first access and
                // caches it. If the service provider is null or has no registration, the field
                // stays null and the next access tries again.
                _dbProvider ??= Artemis.App.Helpers.AppServices.ServiceProvider?.GetService<Artemis.Data.IArtemisDataProvider>();
                return _dbProvider;
            }
        }


        private bool autoStart;

        private bool analyticsMode;

        private bool alwaysOpenSale;

        private bool pINLoginAllow;

        private bool postNotifications;

        private bool useWebView;

        /// <summary>
        /// Set by every DeviceName setter call, even when the value is unchanged. The constructor
        /// clears it after loading, so Save only pushes a name to the API after the user has
        /// touched the field.
        /// </summary>
        private bool deviceNameChanged;

        private string deviceName;

        private string deviceNameInfo;
        
        private string sarahUrlEndpoint;

        private bool _isBusy;

        private bool _isDeviceNotRegistered;

        private bool debugMode;

        private bool unattendMode;

        private bool isDebugMode;

        private bool isWebBrowserAvailable;

        private bool sendCrashAutomatic;

        /// <summary>
        /// Counts DebugModeClick taps for the life of this instance; it is never reset.
        /// </summary>
        private int clickCount;

        private string _verziaApp;

        private string _verziaAppUpdate;

        private bool _isUpdate;

        private string _StoreName;

        private string _verziaDb;

        private bool _isDbUpgrade;

        private bool _isBusyDb;
        #endregion //Variables

        #region Properties
        public bool AutoStart
        {
            get => autoStart;
            set => SetProperty(ref autoStart, value);
        }
        public bool AnalyticsMode
        {
            get => analyticsMode;
            set => SetProperty(ref analyticsMode, value);
        }
        public bool AlwaysOpenSale
        {
            get => alwaysOpenSale;
            set => SetProperty(ref alwaysOpenSale, value);
        }
        public bool PINLoginAllow
        {
            get => pINLoginAllow;
            set => SetProperty(ref pINLoginAllow, value);
        }
        public bool PostNotifications
        {
            get => postNotifications;
            set => SetProperty(ref postNotifications, value);
        }
        public bool UseWebView
        {
            get => useWebView;
            set => SetProperty(ref useWebView, value);
        }

        public string DeviceName
        {
            get => deviceName;
            set 
            { 
                SetProperty(ref deviceName, value);
                // Runs after SetProperty regardless of its result, so assigning the same name
                // still marks the field as edited.
                deviceNameChanged = true;
            }
        }

        public string DeviceNameInfo
        {
            get => deviceNameInfo;
            set => SetProperty(ref deviceNameInfo, value);
        }

        public string SarahUrlEndpoint
        {
            get => sarahUrlEndpoint;
            set => SetProperty(ref sarahUrlEndpoint, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }
        public bool IsDeviceNotRegistered
        {
            get => _isDeviceNotRegistered;
            set 
            {
                SetProperty(ref _isDeviceNotRegistered, value);
                // ShowDeviceRegistration is computed from this flag, so the view has to be told to
                // re-read it.
                OnPropertyChanged(nameof(ShowDeviceRegistration));
            }
        }

        /// <summary>
        /// Registration is offered only for a non-local tenant whose device is not yet registered.
        /// </summary>
        public bool ShowDeviceRegistration => !IsLocalTenant && IsDeviceNotRegistered;
        public bool ShowCloudSync => !IsLocalTenant;
        /// <summary>
        /// Both conditions must hold; a null TenantContext or ActiveTenant makes the comparison
        /// false, so the rooms entry stays hidden.
        /// </summary>
        public bool ShowRoomsSetup => IsLocalTenant && TenantContext?.ActiveTenant?.VenueKind == Artemis.Services.TenantVenueKind.RestaurantRoomTable;

        public bool DebugMode
        {
            get => debugMode;
            set => SetProperty(ref debugMode, value);
        }

        public bool UnattendMode
        {
            get => unattendMode;
            set => SetProperty(ref unattendMode, value);
        }

        public bool IsDebugMode
        {
            get => isDebugMode;
            set 
            { 
                SetProperty(ref isDebugMode, value);
                // ShowOpenDataFolder is derived from this flag and needs its own change
                // notification.
                OnPropertyChanged(nameof(ShowOpenDataFolder));
            }
        }

        /// <summary>
        /// Otvorenie data folder-a nemá zmysel na mobiloch a nie je to z čoho sa dá čítať.
        /// </summary>
        public bool ShowOpenDataFolder
        {
            get
            {
                // If reading the platform throws, the folder button falls back to depending on
                // IsDebugMode alone.
                try { return IsDebugMode && Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.WinUI; }
                catch (Exception) { return IsDebugMode; }
            }
        }

        /// <summary>
        /// Cesta k priečinku s dátami (DB) pre aktuálne aktívny tenant.
        /// </summary>
        public string DataFolderPath => Artemis.App.Services.Services.TenantPaths.GetDbFolder();

        public bool IsWebBrowserAvailable
        {
            get => isWebBrowserAvailable;
            set => SetProperty(ref isWebBrowserAvailable, value);
        }

        public bool SendCrashAutomatic
        {
            get => sendCrashAutomatic;
            set => SetProperty(ref sendCrashAutomatic, value);
        }
        #endregion

        #region Navs

        [RelayCommand]
        async Task NavBackup(object param = null)
        {
            // The incoming parameter is ignored; the backup page always gets a plain None command.
            NavigationParameters navParameters = new NavigationParameters { { "command", NavigationCommand.None } };

            await NavigationService.NavigateToAsync("SetupBackupPage", navParameters);
        }

        [RelayCommand]
        async Task NavSyncData(object param = null)
        {
            NavigationParameters navParameters = new NavigationParameters { { "command", NavigationCommand.None } };
            // A caller-supplied NavigationParameters replaces the default entirely, for example
            // the set built in OnNavigatedTo that may carry "dbmigration". Any other parameter
            // type is ignored.
            if (param != null && param is NavigationParameters)
            {
                navParameters = param as NavigationParameters;
            }

            // The command is named for syncing data, but the target route is the init data page.
            await NavigationService.NavigateToAsync("SetupInitDataPage", navParameters);
        }

        [RelayCommand]
        async Task NavSyncOutbox(object param = null)
        {
            NavigationParameters navParameters = new NavigationParameters { { "command", NavigationCommand.None } };
            if (param != null && param is NavigationParameters)
            {
                navParameters = param as NavigationParameters;
            }

            await NavigationService.NavigateToAsync("SetupSyncOutboxPage", navParameters);
        }

        [RelayCommand]
        async Task NavUsers(object param = null)
        {
            await NavigateToMenuItem("MnuItemUsers");
        }

        [RelayCommand]
        async Task NavCompany(object param = null)
        {
            await NavigateToMenuItem("MnuItemCompany");
        }

        [RelayCommand]
        async Task NavCashDesk(object param = null)
        {
            await NavigateToMenuItem("MnuItemCashDesk");
        }

        [RelayCommand]
        async Task NavPrintOutputBill(object param = null)
        {
            await NavigateToMenuItem("MnuItemPrintOutputBill");
        }

        [RelayCommand]
        async Task NavRooms(object param = null)
        {
            await NavigateToMenuItem("MnuItemRooms");
        }

        [RelayCommand]
        async Task NavGoodsCategories(object param = null)
        {
            await NavigateToMenuItem("MnuItemGoodsCategories");
        }

        private async Task NavigateToMenuItem(string routeRegister)
        {
            var shell = App.Shell;
            // Without a shell the menu navigation silently does nothing.
            if (shell == null) return;
            await shell.NavigateToMenuItemAsync(routeRegister);
        }

        [RelayCommand]
        async Task NavLogSarah()
        {
        }

        [RelayCommand]
        async Task NavGPSMonitor()
        {
        }

        [RelayCommand]
        async Task NavPhoneMonitor()
        {
        }

        [RelayCommand]
        async Task NavNFCReader()
        {
        }
        #endregion //Navs

        #region constructor
        public SetupHomePageViewModel()
        {
            Title = Artemis.App.Properties.AppResources.TitleSetupHome;

            // Loads persisted settings into the bindable properties; nothing is written back until
            // Save runs.
            UnattendMode = Settings.UnattendMode;
            AutoStart = Settings.AutoStart;
            AlwaysOpenSale = Settings.AlwaysOpenSale;
            PINLoginAllow = Settings.AllowPINLogin;
            // The stored value is an int and is shown as a bool. Save writes back 3 or 0, so a
            // stored 1 shows as checked and is saved as 3.
            AnalyticsMode = Settings.AnalyticsMode > 0;
            UseWebView = Settings.UseWebView;

            // On this device type the persisted setting is forced off before it is read, and that
            // write happens immediately, without waiting for Save.
            if (Artemis.App.Helpers.DeviceInfoTool.GetDeviceType() == Artemis.App.Helpers.DeviceInfoTool.AndroidDevices.FeitianF20)
            {
                Settings.IsWebBrowserAvailable = false;
            }
            IsWebBrowserAvailable = Settings.IsWebBrowserAvailable;
            SendCrashAutomatic = Settings.SendCrashAutomatic;
            SarahUrlEndpoint = Settings.SarahUrlEndpoint;

           
            DeviceName = Settings.DeviceName;
            // Assigning DeviceName above set the edited flag; clearing it here keeps the initial
            // load from counting as a user change.
            deviceNameChanged = false;

            DebugMode = Settings.DebugMode;
            // Both flags start from the same stored value. IsDebugMode can later be switched on by
            // the hidden tap counter without changing DebugMode.
            IsDebugMode = DebugMode;

            // The result is the localized label, a space and the runtime app version string.
            VerziaApp = string.Format(Artemis.App.Properties.AppResources.Version + " {0}", Microsoft.Maui.ApplicationModel.AppInfo.VersionString);
            StoreName = string.Format(Artemis.App.Properties.AppResources.Store + ": {0}", ActiveTenantDisplayName);

            string deviceNameInfo = $"{Artemis.App.Properties.AppResources.DeviceRegisterLb}: {Artemis.App.Helpers.DeviceInfoTool.GetDeviceName(false)}";
            // The serial number is appended only when the helper returns a non-empty value; the
            // helper is called once for the test and again for the text.
            if(!string.IsNullOrEmpty(Artemis.App.Helpers.DeviceInfoTool.GetDeviceSerialNo()))
                deviceNameInfo += $", SN: {Artemis.App.Helpers.DeviceInfoTool.GetDeviceSerialNo()}";
            DeviceNameInfo = deviceNameInfo;

            // The initialization is fire-and-forget, so the constructor returns before DB info and
            // the notification permission are known.
            InitAsync();            
        }

        public void InitAsync()
        {
            // The work is posted to the main thread because the permission request shows system UI
            // and the properties feed bindings. RefreshDbInfo handles its own errors; permission
            // failures are swallowed here and leave PostNotifications as last set.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await RefreshDbInfo();
                try
                {
                    // The status is checked first, and the user is prompted only when it is not
                    // already granted.
                    PostNotifications = await IsAllowPostNotificationsPermission();
                    if (!PostNotifications)
                    {
                        PostNotifications = await AskPermissiondPostNotifications();
                    }
                }
                catch (Exception) { }
            });
        }
        #endregion //constructor

        #region destructor
        public override void Destroy()
        {
            base.Destroy();
        }
        #endregion

        #region Actions

        [RelayCommand]
        async Task LogsPickLog(string logsTypeS)//0=logs,1=listogs 2=dbtrim
        {
            // A null argument selects 1, the log branch. A non-numeric string makes int.Parse
            // throw. Every value except 2 lists logs, so "0" and "1" behave the same.
            var logsType = logsTypeS == null ? 1 : int.Parse(logsTypeS);
            if (logsType == 2)
            {
                // The database chooser lists the "db" folder directly under the app data
                // directory.
                var dir = System.IO.Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, "db");

                try
                {
                    if (DBProvider != null)
                    {
                        // Flushes pending data so the files on disk are current before they are
                        // offered. A failure is logged only as a warning, and the chooser still
                        // opens.
                        await DBProvider.FlushData();
                    }
                }
                catch (Exception ex)
                {
                    App.Log?.LogWarning("Can't trim / consolidate db {ex}", ex);
                }

                // Outside debug mode only "*.db3" files are listed. In debug mode the filter
                // becomes "*.db3;*.db3-wal;*.db3-shm", which adds the write-ahead log and
                // shared-memory companion files.
                NavigationParameters navParameters = new NavigationParameters { { "path", dir }, { "fileFilter", "*.db3" + (Settings.DebugMode ? ";*.db3-wal;*.db3-shm" : string.Empty) }, { "command", NavigationCommand.New } };
                await NavigationService.NavigateToAsync("BasicChooseFileInDirectoryPage", navParameters);
            }
            else
            {
                // Logs are flushed first so the newest entries are in the files the user picks
                // from.
                App.Services.FlushLogs();
                string dir = App.Services.GetLogDir();
                NavigationParameters navParameters = new NavigationParameters { { "path", dir }, { "fileFilter", "*.log;*.json" }, { "command", NavigationCommand.New } };
                await NavigationService.NavigateToAsync("BasicChooseFileInDirectoryPage", navParameters);
            }
        }

        #endregion

        #region receiveData
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Registration state is recomputed on every arrival, because registration may have
            // changed on another page.
            IsDeviceNotRegistered = !AuthService.IsActiveConfigDeviceAuth;

            // Only a Navigate command triggers a redirect. The "navigate" value is compared
            // against each page name in turn, and at most one can match.
            if (parameters.GetNavigationCommand() == NavigationCommand.Navigate)
            {
                string navigate = parameters.GetValue<string>("navigate");
                if (navigate == "SetupGPSMonitorPage")
                {
                    NavGPSMonitorCommand.Execute(new NavigationParameters { { "command", NavigationCommand.None } });
                };
                if (navigate == "SetupNFCReaderPage")
                {
                    NavNFCReaderCommand.Execute(new NavigationParameters { { "command", NavigationCommand.None } });
                };
                if (navigate == "SetupPhoneMonitorPage")
                {
                    NavPhoneMonitorCommand.Execute(new NavigationParameters { { "command", NavigationCommand.None } });
                };
                if (navigate == "SetupSyncDataPage")
                {
                    // Uses a New command while services are not yet initialized and None once they
                    // are. The request is routed to the init data page through NavSyncData.
                    NavigationParameters navCommand = new NavigationParameters { { "command", Settings.ServicesIsInited ? NavigationCommand.None : NavigationCommand.New } };
                    if (parameters.GetValue<bool>("dbmigration"))
                    {
                        //migracia sa volá pri prvotnej inicializácii pre daného používateľa. Nemá sa spúšťať download.
                        navCommand.Add("dbmigration", true); 
                    }
                    NavSyncDataCommand.Execute(navCommand);
                };

            }

            // A file returned by the chooser opened from LogsPickLog is uploaded. SendLogs is
            // async void, so this method does not wait for the upload.
            var filePick = parameters.GetValue<Models.FileListItem>("filePicked");
            if (filePick != null)
            {
                SendLogs(file: filePick);
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            var commandBack = parameters.GetNavigationCommand();
            // The background wrap service is adjusted only when leaving with an Ignore or New
            // command. A running service is restarted so it picks up changed settings; a stopped
            // one is started.
            if (commandBack == NavigationCommand.Ignore || commandBack == NavigationCommand.New)
            {
                //restar service if settings changed
                if (Settings.UseGPSBroadcast)
                {
                    if (App.Services.WrapServiceState() == Artemis.App.Helpers.ServiceStateEnum.Started)
                        App.Services.WrapServiceAction(Artemis.App.Helpers.ServiceAction.Restart);
                    else
                        App.Services.WrapServiceAction(Artemis.App.Helpers.ServiceAction.Start);
                }
                else
                {
                    // With GPS broadcasting off, a running service is stopped; a stopped one is
                    // left alone.
                    if (App.Services.WrapServiceState() == Artemis.App.Helpers.ServiceStateEnum.Started)
                        App.Services.WrapServiceAction(Artemis.App.Helpers.ServiceAction.Stop);
                }
            }

            base.OnNavigatedFrom(parameters);

        }
        #endregion

        #region Methods
        /// <summary>
        /// Does nothing for a null file. As an async void method, exceptions thrown by the upload
        /// are not observed by its caller.
        /// </summary>
        async void SendLogs(Models.FileListItem file = null)
        {
            if (file != null)
            {
                var result = await Helpers.SendLogsTools.SendLogFileToWeb(file, null, System.Diagnostics.TraceEventType.Warning);
                // A failed upload shows an error toast and logs a warning; success shows a normal
                // toast and logs information.
                if (!result.Response)
                {
                    Helpers.ToastMessage.MakeText(Artemis.App.Properties.AppResources.SetupSentLogsError, true);
                    App.Log?.LogWarning(Artemis.App.Properties.AppResources.SetupSentLogsError);
                }
                else
                {
                    Helpers.ToastMessage.MakeText(Artemis.App.Properties.AppResources.SetupSentLogsSucess, false);
                    App.Log?.LogInformation(Artemis.App.Properties.AppResources.SetupSentLogsSucess);
                }

            }
        }

        #endregion

        #region C# Command_classic

        [RelayCommand]
        void DebugModeClick()
        {
            clickCount++;
            // The fifth tap makes clickCount 5, which is greater than 4, and unlocks IsDebugMode.
            // Later taps keep it true. The persisted DebugMode is not touched.
            if (clickCount > 4)
                IsDebugMode = true;
        }

        [RelayCommand]
        void SyncJobService()
        {
            // Toggles the sync job service based on its current state.
            if (App.Services.SyncJobServiceState() == Artemis.App.Helpers.ServiceStateEnum.Started)
            {
                App.Services.SyncJobServiceAction(Artemis.App.Helpers.ServiceAction.Stop);
            }
            else
            {
                App.Services.SyncJobServiceAction(Artemis.App.Helpers.ServiceAction.Start);
            }
        }

        [RelayCommand]
        void OpenDataFolder()
        {
            try
            {
                var path = Artemis.App.Services.Services.TenantPaths.GetDbFolder();
                // UseShellExecute hands the folder path to the operating system's default handler
                // instead of running it as a program.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = path, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Any failure is logged, and only the generic error message reaches the user.
                App.Log?.LogError(ex, "OpenDataFolder zlyhalo");
                OnDisplayMessage(this, new DisplayMessageArgs { Message = Artemis.App.Properties.AppResources.LoginErrorException, Key = "EntGlobal" });
            }
        }

        /// <summary>
        /// Explicitné zmazanie DB aktívneho tenant-a (nevratné). Potvrdenie dialógom.
        /// </summary>
        [RelayCommand]
        async Task DeleteTenantDb()
        {
            // Without an active tenant a message is shown, and the method stops before any
            // confirmation dialog.
            var active = TenantContext?.ActiveTenant;
            if (active is null)
            {
                OnDisplayMessage(this, new DisplayMessageArgs { Message = Artemis.App.Properties.AppResources.SetupDeleteTenantNoActive, Key = "EntGlobal" });
                return;
            }

            // Falls back to the tenant id when the display name is blank, so the confirmation text
            // always names something.
            string tenantName = string.IsNullOrWhiteSpace(active.DisplayName) ? active.TenantId : active.DisplayName;
            string tenantId = active.TenantId;
            bool accepted = await Microsoft.Maui.Controls.Shell.Current.DisplayAlert(
                Artemis.App.Properties.AppResources.SetupDeleteTenantTitle,
                string.Format(Artemis.App.Properties.AppResources.SetupDeleteTenantConfirm, tenantName),
                Artemis.App.Properties.AppResources.SetupDeleteTenantConfirmBtn,
                Artemis.App.Properties.AppResources.Cancel);
            // Cancelling returns before any state is changed.
            if (!accepted) return;

            try
            {
                IsBusy = true;

                // Odhlás používateľa lokálne pred zmazaním DB.
                try { await App.ApiService.LogoutUserAsync(); } catch { /* best-effort */ }
                // Clears the remembered auto-login user and the current user, so nothing refers to
                // the tenant being removed.
                Settings.AlwaysLoginUserGuid = string.Empty;
                PersonService.ClearUser();

                // Zastav sync, aby po zmazaní neservisoval odstránený tenant.
                if (App.Services.SyncJobServiceState() == Artemis.App.Helpers.ServiceStateEnum.Started)
                    App.Services.SyncJobServiceAction(Artemis.App.Helpers.ServiceAction.Stop);

                // A missing service provider or initializer yields false, which is logged the same
                // way as a failed deletion. In both cases the flow still continues to the closing
                // dialog and the restart.
                bool deleted = await (Artemis.App.Helpers.AppServices.ServiceProvider?.GetService<Artemis.Services.ILocalTenantInitializer>()?.DeleteTenantAsync(tenantId, CancellationToken.None) ?? Task.FromResult(false));
                if (!deleted)
                    App.Log?.LogError("DeleteTenantDb: zmazanie tenantu {Tenant} zlyhalo", tenantId);

                await Microsoft.Maui.Controls.Shell.Current.DisplayAlert(
                    Artemis.App.Properties.AppResources.SetupDeleteTenantTitle,
                    Artemis.App.Properties.AppResources.SetupDeleteTenantDoneCloseMsg,
                    Artemis.App.Properties.AppResources.DialogOK);
                // Po zmazaní reštart, nech prebehne vstupný flow z čistého stavu.
                if (!await App.RestartAppAsync())
                    await Microsoft.Maui.Controls.Shell.Current.DisplayAlert(Artemis.App.Properties.AppResources.SetupDeleteTenantTitle, Artemis.App.Properties.AppResources.TenantSwitchRestartFailedMsg, Artemis.App.Properties.AppResources.DialogOK);
            }
            catch (Exception ex)
            {
                App.Log?.LogError(ex, "DeleteTenantDb zlyhalo");
                OnDisplayMessage(this, new DisplayMessageArgs { Message = Artemis.App.Properties.AppResources.LoginErrorException, Key = "EntGlobal" });
            }
            finally
            {
                // Reset in finally so the busy indicator clears on success, failure and exception
                // alike.
                IsBusy = false;
            }
        }

        [RelayCommand]
        async Task Save()
        {
            // Auto start needs the draw-over-other-apps permission. Without it the settings page
            // is opened and Save returns before anything is written, so every edit stays only in
            // this view model.
            if (AutoStart && !App.Services.CheckPermissionCanDrawOverlays())
            {
                //If not granted permission ask
                App.Services.OpenSettingsDrawOverlays(true);
                return;
            }

            //settings save
            Settings.AllowPINLogin = PINLoginAllow;
            Settings.AlwaysOpenSale = AlwaysOpenSale;
            Settings.AutoStart = AutoStart;
            // Maps the checkbox back to the stored int: checked becomes 3, unchecked becomes 0.
            Settings.AnalyticsMode = AnalyticsMode ? 3 : 0;

            // The logging level is changed only when the debug flag actually changes: Debug when
            // enabling, Warning when disabling.
            if (Settings.DebugMode != DebugMode)
            {
                App.Services.SetLoggingMinimumLevel(DebugMode ? Microsoft.Extensions.Logging.LogLevel.Debug : Microsoft.Extensions.Logging.LogLevel.Warning);
                Settings.DebugMode = DebugMode;
            }

            Settings.IsWebBrowserAvailable = IsWebBrowserAvailable;
            Settings.SendCrashAutomatic = SendCrashAutomatic;
            Settings.SarahUrlEndpoint = SarahUrlEndpoint;
            Settings.UseWebView = UseWebView;

            Settings.UnattendMode = UnattendMode;
            // These overrides run after the user's values were written, so they win. The on-screen
            // properties still show what the user chose.
            if (UnattendMode == true)
            {
                Settings.IsWebBrowserAvailable = false;
                Settings.SendCrashAutomatic = true;
                Settings.AutoStart = false;
                Settings.UseWebView = false;
                Settings.AlwaysOpenSale = false;
            }

            Settings.DeviceName = DeviceName;
            //set user agent again to fit new device name only if changed local change
            if (deviceNameChanged && !IsLocalTenant)
            {
                App.ApiService.SetUserAgent();
                //send device name to API
                UpdateDeviceName(Settings.DeviceName);
            }

            // Logged at Warning level, so the entry is kept even when the minimum level is
            // Warning.
            App.Log?.LogWarning(Artemis.App.Properties.AppResources.SetupConfigurationSave + (Settings.DebugMode ? " " + Artemis.App.Properties.AppResources.SetupConfigurationSaveDebugMode : string.Empty));

            NavigationParameters navParameters = new NavigationParameters { { "command", NavigationCommand.New } };
            // The absolute route replaces the navigation stack with the home page.
            await NavigationService.NavigateToAsync("//HomePage", navParameters);
        }

        async void UpdateDeviceName(string deviceName)
        {
            await App.ApiService.UpdateDeviceNameAsync(deviceName);
        }

        [RelayCommand]
        async Task RegisterDevice()
        {
            try
            {
                // There is no catch block: exceptions reach the command after finally has cleared
                // IsBusy.
                IsBusy = true;

                var result = await App.ApiService.RegisterDeviceAsync();
                // The API message is always shown. An ErrorNo of 0 counts as success and hides the
                // registration option through IsDeviceNotRegistered.
                Helpers.ToastMessage.MakeText(result.Message, true);

                if (result.ErrorNo == 0)
                {
                    IsDeviceNotRegistered = false;
                    App.Log?.LogInformation("Device registered");
                }
            }
            finally 
            { 
                IsBusy = false; 
            }
        }

        [RelayCommand]
        void WrapServiced()
        {
            // Stops the wrap service if it is running and starts it otherwise.
            var state = App.Services.WrapServiceState();
            if (state == Helpers.ServiceStateEnum.Started)
                App.Services.WrapServiceAction(Helpers.ServiceAction.Stop);
            else
                App.Services.WrapServiceAction(Helpers.ServiceAction.Start);

            // The state is read again after the action, so the toast shows the state that results.
            state = App.Services.WrapServiceState();
            Helpers.ToastMessage.MakeText($"Service Wrap {state}", false);
        }
        #endregion

        #region Verzia, Update

        /// <summary>
        /// Zobrazuje VerziaApp (version) 
        /// </summary>
        public string VerziaApp
        {
            get => _verziaApp;
            set => SetProperty(ref _verziaApp, value);
        }

        public string VerziaAppUpdate
        {
            get => _verziaAppUpdate;
            set => SetProperty(ref _verziaAppUpdate, value);
        }

        public bool IsUpdate
        {
            get => _isUpdate;
            set => SetProperty(ref _isUpdate, value);
        }

        public string StoreName
        {
            get => _StoreName;
            set => SetProperty(ref _StoreName, value);
        }


        /// <summary>
        /// DB verzia, zobrazuje DbVersion (get DB version).
        /// </summary>
        public string VerziaDb
        {
            get => _verziaDb;
            set => SetProperty(ref _verziaDb, value);
        }

        public bool IsDbUpgrade
        {
            get => _isDbUpgrade;
            set => SetProperty(ref _isDbUpgrade, value);
        }

        public bool IsBusyDb
        {
            get => _isBusyDb;
            set => SetProperty(ref _isBusyDb, value);
        }

        private async Task<bool> AskPermissiondPostNotifications()
        {
            // Prompts the user. On any status other than Granted it shows a toast explaining how
            // to enable notifications, and then returns whether the permission was granted.
            var status = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.PostNotifications>();
            if (status != Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            {
                Helpers.ToastMessage.MakeText(Artemis.App.Properties.AppResources.PostNotificationsDisableMsg + "\n" + Artemis.App.Properties.AppResources.PostNotificationsPermissionSetupMsg, true);
            }
            return status == PermissionStatus.Granted;
        }

        public async Task<bool> IsAllowPostNotificationsPermission()
        {
            // Checks the current status only and never prompts.
            var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.PostNotifications>();
            return status == PermissionStatus.Granted;
        }

        [RelayCommand]
        private async Task RefreshDbInfo()
        {
            try
            {
                // Throws if DBProvider is null; the catch below then handles it like any other
                // lookup failure.
                var dbVersion = await DBProvider.GetDatabaseVersion();
                VerziaDb = $"{Artemis.App.Properties.AppResources.FrmSyncDbVersionName}: {Artemis.Shared.Services.VersionHelper.ParseVersion(dbVersion)}";

                var migrationRequired = await DBProvider.IsMigrationDatabaseRequired(); //boolean
                
                // Drives IsDbUpgrade, which reports whether a manual migration is needed.
                IsDbUpgrade = migrationRequired;
                
            }
            catch (Exception ex)
            {
                App.Log?.LogWarning(ex, "Zistenie verzie DB zlyhalo.");
                // On failure the version shows "?" and the upgrade flag is cleared, so no
                // migration is offered against an unknown state.
                IsDbUpgrade = false;
                VerziaDb = $"{Artemis.App.Properties.AppResources.FrmSyncDbVersionName}: {"?"}";
            }

        }

        [RelayCommand]
        private async Task DbMigration()
        {
            // Returns without toggling IsBusyDb when there is no provider.
            if (DBProvider is null)
                return;

            try
            {
                IsBusyDb = true;
                // Each progress report is written to the log. Progress<T> posts reports to the
                // synchronization context captured when it is created.
                IProgress<Artemis.Data.ProgressInfo> progress = new Progress<Artemis.Data.ProgressInfo>(progress => App.Log?.LogInformation(progress.ToString()));
                var result = await DBProvider.MigrateDatabase(progress);

                // The toast is flagged as an error only when the migration returned false.
                Helpers.ToastMessage.MakeText(result ? "Migrácia DB prebehla úspešne." : "Migrácia DB sa nevykonala, chyba.", !result);
            }
            catch (Exception ex)
            {
                App.Log?.LogError(ex, "Rucny upgrade DB zlyhal.");
                Helpers.ToastMessage.MakeText("Migrácia DB sa nevykonala, chyba.", true);
            }
            finally
            {
                IsBusyDb = false;
                // Runs in finally so the displayed version and IsDbUpgrade reflect the database
                // after both success and failure.
                await RefreshDbInfo();
            }
        }

        #endregion
    }
}
