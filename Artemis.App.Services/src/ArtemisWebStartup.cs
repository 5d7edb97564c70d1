/*
 * Registers the app's services in the dependency-injection container through one extension method
 * on IServiceCollection. Most lines pick a lifetime: scoped services get one instance per scope,
 * singletons one per container, and transient ones a new instance on every resolution. A few
 * registrations use factories, either so that two service types share one instance or because
 * construction needs other resolved services. Country-specific modules for CZ, DE and SK are
 * registered alongside the common sale, print, report and auth services.
 */
using Artemis.App.Services.Helpers;
using Artemis.App.Services.Services;
using Artemis.App.Services.Services.Email;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Legislatives.CZ;
using Artemis.Legislatives.DE;
using Artemis.Legislatives.Other;
using Artemis.Legislatives.SK;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Api;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;

namespace Artemis.App.Services
{
    public static class ArtemisWebStartup
    {
        /// <summary>
        /// Only adds descriptors, so it must run before the provider is built; a later registration
        /// of the same service type would win when a single instance is resolved.
        /// </summary>
        public static void AddMauiArtemis(this IServiceCollection services, IConfiguration configuration)
        {

            services.AddScoped<CookieHandler>();
            services.AddScoped<IDialogService, DialogService>();
            services.AddScoped<ISARJobHandler, SARJobHandler>();
            // LocalDbIndex takes a delegate rather than a value. The lambda reads AppIdent each
            // time it is invoked, so later changes to the setting are seen, and a null AppIdent
            // becomes an empty string.
            services.AddScoped<LocalDbIndex>((sp) =>
            {
                var localStorage = sp.GetRequiredService<IFileSystem>();
                var deviceSettings = sp.GetRequiredService<IApiConfigBaseProvider>();

                return new LocalDbIndex(localStorage, () => deviceSettings.AppIdent ?? string.Empty);
            });
            services.AddScoped<ICookieService, CookieServices>();
            services.AddScoped<IArtemisDataProvider, ArtemisDataProvider>();
            services.AddScoped<IBrowserService, BrowserService>();
            services.AddScoped<ShowMessageService>();
            services.AddScoped<ShowLoadingService>();
            services.AddScoped<CalculatorService>();
            // A singleton among scoped services, so one AiChatService instance serves every scope.
            services.AddSingleton<AiChatService>();
            services.AddScoped<UserLockService>();
            services.AddScoped<ISideMenuService, SideMenuService>();
            services.AddSingleton<IContextMenuService, ContextMenuService>();
            services.AddSingleton<IBackButtonService, BackButtonService>();
            services.AddScoped<IPaperRecapService, PaperRecapBaseService>();
            services.AddScoped<IFinPapersService, FinPapersService>();
            services.AddScoped<IOrdersListService, OrdersListService>();
            services.AddScoped<IGoodsListService, GoodsListService>();
            services.AddScoped<IGoodsCloudInfoService, GoodsCloudInfoService>();
            services.AddScoped<IUsersListService, UsersListService>();
            services.AddScoped<IDeliveryOrdersService, DeliveryOrdersService>();
            services.AddScoped<IPreparesService, PreparesService>();
            services.AddScoped<IBonPrintService, BonPrintService>();
            services.AddScoped<IPrintQueueService, PrintQueueService>();
            services.AddScoped<IFinPaperPrintService, FinPaperPrintService>();
            services.AddScoped<IAuditService, AuditService>();
            services.AddScoped<IAuditLogListService, AuditLogListService>();
            services.AddScoped<IDeviceTestService, DeviceTestService>();
            // One shared device action state for the whole container, across all scopes.
            services. AddSingleton<IDeviceActionStateService, DeviceActionStateService>(); 
            // Transient, so every resolution builds a new generator.
            services.AddTransient<IPaperNoServiceGenerator, PaperNoServiceGenerator>();
            services.AddTransient<ICashReportService, CashReportService>();
            services.AddScoped<IPluReportService, PluReportService>();
            services.AddScoped<IIntervalReportService, IntervalReportService>();
            services.AddScoped<IEmailPasswordStore, EmailPasswordStore>();
            services.AddScoped<SmtpEmailSendService>();
            // Forwards to the concrete registration above, so within a scope IEmailSendService and
            // SmtpEmailSendService resolve to the same instance.
            services.AddScoped<IEmailSendService>(sp => sp.GetRequiredService<SmtpEmailSendService>());
   
            services.AddScoped<IReportEmailDispatcher, ReportEmailDispatcher>();
            services.AddScoped<IPaperEmailDispatcher, PaperEmailDispatcher>();
            services.AddScoped<IOrderService, OrderService>();
            services.AddScoped<Artemis.Services.SaleService>();
            // HybridOrdersState is a singleton while HybridOrdersService is scoped, so the state
            // instance outlives every scope.
            services.AddSingleton<HybridOrdersState>();
            services.AddScoped<IHybridOrdersService, HybridOrdersService>();
            // Uses GetService rather than GetRequiredService for the logger, so the service is
            // still built, with a null logger, when no logging is registered.
            services.AddSingleton<IPaperNoReservationService>(sp => new PaperNoReservationService(sp.GetService<Microsoft.Extensions.Logging.ILogger<PaperNoReservationService>>()));

            services.AddScoped<ISaleInitialService, SaleInitialService>();
            services.AddScoped<ILocalAuthService, LocalAuthService>();
            services.AddScoped<IAuthDataProvider, AuthDataProvider>();
            services.AddSingleton<ICustomPreferences, CustomPreferences>();
            // The factory runs once, on first resolution. It creates the registry and calls Load
            // before handing it out, and later resolutions reuse it.
            services.AddSingleton<ITenantContext>(sp => { var registry = new TenantRegistry(); registry.Load(); return registry; });
            services.AddScoped<ILocalTenantInitializer, LocalTenantInitializer>();

            services.AddSingleton<IMauiBrowserPageService, MauiBrowserPageService>();
            services.AddSingleton<IThemeService, ThemeService>();


            // 🔥 ЕДИНСТВЕННАЯ регистрация LAN
            services.AddSingleton<SarahEmbedded>();

            // Resolves the SarahEmbedded singleton, so the discovery interface and the embedded
            // service are one object rather than two.
            services.AddSingleton<ISarahLanDiscovery>(sp =>
                sp.GetRequiredService<SarahEmbedded>());
                
            services.AddTransient<SyncOutboxService>();
            // Transient. Each MigrationService starts with an empty step list, while the gate that
            // serialises RunAsync is static and shared by all instances.
            services.AddTransient<MigrationService>();
            services.AddLocalization();
            // Casts the resolved IAuthPerson. GetRequiredService throws if none is registered, and
            // the cast throws InvalidCastException if that implementation is not an
            // IPersonService.
            services.AddSingleton<IPersonService>(sp => (IPersonService)sp.GetRequiredService<IAuthPerson>());
            
            services.AddAuthorizationCore();
            services.AddCascadingAuthenticationState();
            
            // A singleton, so one authentication state provider serves every scope that receives
            // the cascaded authentication state.
            services.AddSingleton<AuthenticationStateProvider, ArtemisAuthenticationStateProvider>();

            // CZ
            services.AddScoped<EETEmbedded>();

            // The country modules are scoped, one instance per scope.
            services.AddScoped<MFEmbedded>();

            // DE
            services.AddScoped<DEEmbedded>();

            // SK
            services.AddScoped<EKasaEmbedded>();

            // The Sarah persistence provider is satisfied by the StorageVariable helper, with one
            // instance for the container.
            services.AddSingleton<Sarah.IStoragePersistVariablesProvider, Artemis.App.Services.Helpers.StorageVariable>();

        }

        public static void RegisterMauiArtemisServiceProvider(this IServiceProvider services)
        {
        }
    }
}
