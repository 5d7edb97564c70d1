/*
 * Creates a self-hosted tenant's local SQLite database and registers the tenant, or removes one.
 * CreateLocalTenantAsync makes a new tenant id and opens a LocalDbIndex bound to it. A data
 * provider built on that index migrates the schema and stores the company settings and an
 * administrator. The index is then closed, and a TenantProfile is added to the tenant context,
 * optionally as the active tenant. A failure while the database is being filled closes the index,
 * deletes the files and rethrows, so no profile points at a half-made database. DeleteTenantAsync
 * first closes the index open in this scope, then removes the profile and files; both paths share
 * DeleteDatabaseFiles.
 */
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Artemis.Shared.Services;
using Tools;
using Tools.Models;

namespace Artemis.App.Services.Services;

/// <summary>
/// Inicializácia lokálnej SQLite databázy nového (self-hosted) tenantu: databáza so schémou,
/// údaje firmy, administrátor a profil tenantu v evidencii.
/// </summary>
internal class LocalTenantInitializer : ILocalTenantInitializer
{
    private readonly IFileSystem _fileSystem;
    private readonly ITenantContext _tenantContext;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<LocalTenantInitializer> _logger;

    public LocalTenantInitializer(IFileSystem fileSystem, ITenantContext tenantContext, IServiceProvider serviceProvider, ILogger<LocalTenantInitializer> logger)
    {
        _fileSystem = fileSystem;
        _tenantContext = tenantContext;
        _serviceProvider = serviceProvider;
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task<TenantProfile> CreateLocalTenantAsync(LocalTenantCreateOptions options, CancellationToken token = default)
    {
        ArgumentNullException.ThrowIfNull(options);
        // Blank or whitespace credentials are rejected before any file is created.
        if (string.IsNullOrWhiteSpace(options.AdminLogin) || string.IsNullOrWhiteSpace(options.AdminPassword))
            throw new ArgumentException("Administrator login and password are required.", nameof(options));

        var tenantId = GuidService.NewGuidToString();
        // The lambda fixes the index to the new id, independent of whichever tenant the context
        // has active.
        var localDb = new LocalDbIndex(_fileSystem, () => tenantId);
        try
        {
            // The new tenant's own database, on the current schema.
            var dataProvider = ActivatorUtilities.CreateInstance<ArtemisDataProvider>(_serviceProvider, localDb);
            // A false migration result is turned into an exception so the catch below removes the
            // files.
            if (!await dataProvider.MigrateDatabase(null, token).ConfigureAwait(false))
                throw new InvalidOperationException($"Local tenant {tenantId}: database migration failed.");

            // CompanyName falls back to DisplayName when blank, and the VAT flag is stored as 1 or
            // 0 in both Supplier and VatSettings.
            var globalSettings = new SaleGlobalSettings
            {
                Supplier = new SupplierInformation
                {
                    Guid = GuidService.NewGuidToString(),
                    CompanyName = string.IsNullOrWhiteSpace(options.CompanyName) ? options.DisplayName : options.CompanyName,
                    ICO = options.Ico,
                    DIC = options.Dic,
                    ICDPH = options.IcDph,
                    VatPayer = options.IsVatPayer ? 1 : 0,
                },
                Legislative = new ApplicationLegislative { Legislative = options.Legislative },
                VatSettings = new VatSettings { VatPayer = options.IsVatPayer ? 1 : 0 },
            };
            await dataProvider.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult { GlobalSettings = globalSettings }, token).ConfigureAwait(false);

            // The administrator signs in with the login as e-mail (LocalAuthService.LoginUser).
            var admin = new User
            {
                Guid = GuidService.NewGuidToString(),
                Active = true,
                Name = options.AdminLogin,
                Email = options.AdminLogin,
                PersonType = (int)PersonSettings.PersonType.Administrator,
                Hash = HashService.GetPasswordHash(options.AdminPassword),
                PinHash = string.IsNullOrWhiteSpace(options.AdminPin) ? null! : HashService.GetPinPasswordHash(options.AdminPin),
            };
            if (!await dataProvider.SaveUser(admin, token).ConfigureAwait(false))
                throw new InvalidOperationException($"Local tenant {tenantId}: the administrator could not be stored.");
        }
        catch
        {
            // A half-made database is not left behind.
            await localDb.CloseAllConnectionsAsync().ConfigureAwait(false);
            // Connections are closed and the index disposed before the files are deleted, since
            // open connections may still hold them.
            localDb.Dispose();
            DeleteDatabaseFiles(tenantId);
            // The bare throw rethrows the original exception with its stack after cleanup.
            throw;
        }

        // On success the index is released as well, and the profile is added only once the
        // database is complete.
        await localDb.CloseAllConnectionsAsync().ConfigureAwait(false);
        localDb.Dispose();

        // DisplayName falls back to options.Name, and AllowPinLogin matches whether a PinHash was
        // stored above.
        var profile = _tenantContext.AddOrUpdate(new TenantProfile
        {
            TenantId = tenantId,
            DisplayName = string.IsNullOrWhiteSpace(options.DisplayName) ? options.Name : options.DisplayName,
            Type = TenantType.Local,
            LastUserLogin = options.AdminLogin,
            AllowPinLogin = !string.IsNullOrWhiteSpace(options.AdminPin),
            VenueKind = options.VenueKind,
        });
        if (options.SetActive)
            _tenantContext.SetActive(tenantId);

        _logger.LogInformation("Lokalny tenant {Tenant} vytvoreny.", tenantId);
        return profile;
    }

    /// <inheritdoc />
    public async Task<bool> DeleteTenantAsync(string tenantId, CancellationToken token = default)
    {
        // A blank id changes nothing and reports false.
        if (string.IsNullOrWhiteSpace(tenantId))
            return false;
        try
        {
            // The active tenant's database may still be open in this scope.
            var openDb = _serviceProvider.GetService<LocalDbIndex>();
            // When no LocalDbIndex is registered in this scope, nothing needs closing.
            if (openDb != null)
                await openDb.CloseAllConnectionsAsync().ConfigureAwait(false);

            bool removed = _tenantContext.Remove(tenantId);
            bool deleted = DeleteDatabaseFiles(tenantId);
            // Either removal counts, so a tenant with files but no profile still gives true.
            return removed || deleted;
        }
        catch (Exception ex)
        {
            // Any exception from closing, Remove or File.Delete is logged and reported as false
            // instead of thrown.
            _logger.LogError(ex, "Zmazanie tenantu {Tenant} zlyhalo.", tenantId);
            return false;
        }
    }

    /// <summary>
    /// Deletes the tenant's database with its WAL and shared-memory files; true when any existed.
    /// </summary>
    private static bool DeleteDatabaseFiles(string tenantId)
    {
        var dbPath = Path.Combine(TenantPaths.GetDbFolder(), TenantPaths.GetDataDbName(tenantId));
        bool any = false;
        // SQLite's write-ahead log and shared-memory files sit beside the database under these
        // suffixes.
        foreach (var path in new[] { dbPath, dbPath + "-wal", dbPath + "-shm" })
        {
            if (!File.Exists(path))
                continue;
            File.Delete(path);
            any = true;
        }
        // False only when none of the three files existed.
        return any;
    }
}
