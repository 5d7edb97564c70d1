/*
 * Reads and writes the audit history through the injected IArtemisDataProvider.
 * AuditLogListService only reads: paged search, merged history over several scopes, the user list,
 * and mapping PAPER and PAPERTRAN rows to navigation targets. AuditService builds a row in Create,
 * which drops rows from a super administrator and rows that the global POSLogHistory setting does
 * not allow. Write stores the row built by Create. The sync, mark and purge methods forward
 * directly to the provider. Errors while building or writing a row are logged and swallowed, so an
 * audit failure never reaches the business caller.
 */
using System.Text.Json;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.Logging;
using Artemis.Bussiness.Data;

namespace Artemis.App.Services.Services
{
    /// <summary>
    /// Query data access nad AuditLog-om. Zapisuje sa iba cez <see cref="AuditService"/>; tato vrstva len cita.
    /// </summary>
    internal class AuditLogListService : IAuditLogListService
    {
        private readonly IArtemisDataProvider _db;

        public AuditLogListService(IArtemisDataProvider db)
        {
            _db = db ?? throw new ArgumentNullException(nameof(db));
        }

        public async Task<ArtSearchResult<AuditLogRow>> LoadAuditLogs(LoadAuditLogArgs args, CancellationToken token = default)
        {
            var search = await _db.SearchAuditLogs(args, token).ConfigureAwait(false);
            // The provider's page data is wrapped together with the original args, so the caller
            // gets its query back along with the results.
            return new ArtSearchResult<AuditLogRow>(
                search.Items,
                search.CurrentPage,
                search.NumberOfPages,
                search.PageSize,
                args);
        }

        /// <summary>
        /// Queries each scope separately with the same limit, merges the rows by Id, and returns
        /// the highest Ids up to limit. Example with limit 3: scopes returning Ids {5,4,2} and
        /// {4,3,1} merge to {5,4,3,2,1}, and 5, 4 and 3 are returned.
        /// </summary>
        public async Task<IReadOnlyList<AuditLogRow>> LoadHistory(
            IReadOnlyCollection<AuditHistoryScope> scopes,
            int limit,
            CancellationToken token = default)
        {
            // Null or empty scopes and a limit of zero or less return an empty list without any
            // database call.
            if (scopes == null || scopes.Count == 0 || limit <= 0)
            {
                return Array.Empty<AuditLogRow>();
            }

            // Keying by Id means a row found by two scopes appears only once; the row from the
            // later scope replaces the earlier one.
            var rows = new Dictionary<int, AuditLogRow>();
            foreach (var scope in scopes)
            {
                if (scope == null)
                {
                    continue;
                }

                IEnumerable<AuditLogRow> scoped;
                // The direct entity lookup is used only when a guid is given and there is no event
                // filter. Every other combination, including a blank guid, goes through the
                // general search.
                if (!string.IsNullOrWhiteSpace(scope.EntityGuid) && scope.Events == null)
                {
                    // Konkretna entita → indexovany lookup po (EntityType, EntityGuid).
                    scoped = await _db.GetAuditLogsForEntity(scope.EntityType, scope.EntityGuid, limit, token).ConfigureAwait(false);
                }
                else
                {
                    // Only the first page is requested, with PageSize equal to limit, so each
                    // scope adds at most one page of limit rows.
                    var result = await _db.SearchAuditLogs(new LoadAuditLogArgs
                    {
                        EntityType = scope.EntityType,
                        EntityGuid = scope.EntityGuid,
                        Events = scope.Events,
                        SelectedPage = 1,
                        PageSize = limit
                    }, token).ConfigureAwait(false);
                    scoped = result.Items;
                }

                foreach (var row in scoped)
                {
                    rows[row.Id] = row;
                }
            }

            // Ordering is by Id descending, not by CreatedUtc; Take then applies the overall limit
            // across all scopes.
            return rows.Values
                .OrderByDescending(r => r.Id)
                .Take(limit)
                .ToList();
        }

        /// <summary>
        /// Rows without a UserGuid are dropped, and blank names become null. Users are sorted by
        /// name, or by guid when there is no name, with a case-insensitive comparison in the
        /// current culture.
        /// </summary>
        public async Task<IReadOnlyList<AuditLogUser>> LoadUsers(CancellationToken token = default)
        {
            var rows = await _db.GetAuditLogUsers(token).ConfigureAwait(false);
            return rows
                .Where(r => !string.IsNullOrWhiteSpace(r.UserGuid))
                .Select(r => new AuditLogUser(r.UserGuid!, string.IsNullOrWhiteSpace(r.UserName) ? null : r.UserName))
                .OrderBy(u => u.Name ?? u.Guid, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Returns a map from audit row Id to the target to open. Rows with any other entity type,
        /// a blank guid, or nothing to resolve get no entry, so callers must handle missing keys.
        /// </summary>
        public async Task<IReadOnlyDictionary<int, AuditPaperTarget>> ResolvePaperTargets(IReadOnlyCollection<AuditLogRow> rows, CancellationToken token = default)
        {
            var ret = new Dictionary<int, AuditPaperTarget>();
            if (rows == null || rows.Count == 0)
            {
                return ret;
            }

            // Duplicate guids are not removed here and are passed to the provider as they are.
            var paperGuids = rows
                .Where(r => r.EntityType == RecordType.PAPER && !string.IsNullOrWhiteSpace(r.EntityGuid))
                .Select(r => r.EntityGuid)
                .ToList();
            var tranKeyGuids = rows
                .Where(r => r.EntityType == RecordType.PAPERTRAN && !string.IsNullOrWhiteSpace(r.EntityGuid))
                .Select(r => r.EntityGuid)
                .ToList();

            // When no row refers to a paper or a paper item, no database call is made.
            if (paperGuids.Count == 0 && tranKeyGuids.Count == 0)
            {
                return ret;
            }

            // Okno pre docitanie uz zmazanych PAPERTRAN: od najstarsiu polozku v rows.
            var minTrack = tranKeyGuids.Count != 0
                ? rows
                    .Where(r => r.EntityType == RecordType.PAPERTRAN && !string.IsNullOrWhiteSpace(r.EntityGuid))
                    .Min(r => r.CreatedUtc)
                : (DateTime?)null;

            // minTrack is the earliest CreatedUtc among the PAPERTRAN rows, or null when there are
            // none. The provider returns the paper guids that still exist, a map from each
            // existing item key to the guid of its paper, and the item keys found as deleted.
            var (existingPapers, tranKeyToOrigPaperGuid, deletedTrans) = await _db.GetAuditPaperTargets(paperGuids, tranKeyGuids, minTrack, token).ConfigureAwait(false);

            foreach (var row in rows)
            {
                var key = row.EntityGuid;
                if (string.IsNullOrWhiteSpace(key))
                {
                    continue;
                }

                if (row.EntityType == RecordType.PAPER)
                {
                    // Existujuci paper → otvor jeho kartu; zmazany → nenajdeny.
                    if (existingPapers.Contains(key))
                    {
                        ret[row.Id] = new AuditPaperTarget(AuditPaperTargetKind.Paper, key);
                    }
                }
                else if (row.EntityType == RecordType.PAPERTRAN)
                {
                    // An item that still exists takes priority over the deleted set. A key found
                    // in neither gets no target.
                    if (tranKeyToOrigPaperGuid.TryGetValue(key, out var paperGuid))
                    {
                        // Stale existujuca polozka → otvor povodny paper.
                        ret[row.Id] = new AuditPaperTarget(AuditPaperTargetKind.Paper, paperGuid);
                    }
                    else if (deletedTrans.Contains(key))
                    {
                        // Polozka uz neexistuje → ciel typu zmazana polozka.
                        ret[row.Id] = new AuditPaperTarget(AuditPaperTargetKind.DeletedTran, key);
                    }
                }
            }

            return ret;
        }

    }

    /// <summary>
    /// Zapisovanie do auditnej historie.
    /// </summary>
    internal class AuditService : IAuditService
    {
        /// <summary>
        /// Passed as the batch size on each purge call to the provider.
        /// </summary>
        private const int PurgeBatchSize = 1000;

        private readonly IArtemisDataProvider _db;
        private readonly IPersonService _personService;
        /// <summary>
        /// The last three dependencies are optional. Without a tenant context, the initial sync
        /// state is computed as not local. Without device settings, DeviceGuid stays null. Without
        /// a logger, failures are swallowed silently.
        /// </summary>
        private readonly ITenantContext? _tenantContext;
        private readonly IDeviceSettings? _deviceSettings;
        private readonly ILogger<AuditService>? _logger;

        public AuditService(IArtemisDataProvider db, IPersonService personService, ITenantContext? tenantContext = null, IDeviceSettings? deviceSettings = null,
            ILogger<AuditService>? logger = null)
        {
            _db = db ?? throw new ArgumentNullException(nameof(db));
            _personService = personService ?? throw new ArgumentNullException(nameof(personService));
            _tenantContext = tenantContext;
            _deviceSettings = deviceSettings;
            _logger = logger;
        }

        public async Task<AuditLogRow?> Create(
            string @event,
            RecordType entityType,
            string entityGuid,
            string entityLabel,
            string? oldValue = null,
            string? newValue = null,
            object? data = null,
            AuditRecordRef? record = null,
            PaperAdminInformation? approvedBy = null,
            AuditLevel? levelOverride = null)
        {
            // Priprava zaznamu bez zapisu. Fail-soft: chyba v audite vrati null.
            try
            {
                if (string.IsNullOrWhiteSpace(@event))
                {
                    _logger?.LogError("Historia ukonov: zapis bez udalosti (entity {EntityType}) sa preskakuje.", entityType);
                    return null;
                }

                // An event missing from the catalog only logs a warning; the row is still built if
                // IsAllowed lets it through.
                if (AuditEvents.GetInfo(@event) == null)
                {
                    _logger?.LogWarning("Historia ukonov: udalost {Event} nie je v katalogu AuditEvents.", @event);
                }

                // Zmeny Super Administratora idu mimo audit.
                var isSuperAdmin = _personService.IsSuperAdministratorLogin;
                if (isSuperAdmin) return null;

                // The global settings are read on every call, with no cancellation token.
                var kelpSetting = (await _db.GetGlobalSettings().ConfigureAwait(false)).GlobalKelpSettings;
                var historyType = kelpSetting.POSLogHistory;
                if (!AuditEvents.IsAllowed(@event, historyType, isSuperAdmin, levelOverride))
                {
                    return null;
                }

                var person = _personService.Person;
                var user = person != null ? new PaperAdminInformation(person) : null;

                // Identity, label and guid fields go through NullIfEmpty, so whitespace-only
                // values are stored as null. OldValue and NewValue are stored exactly as given.
                // SyncRetry starts at zero.
                return new AuditLogRow
                {
                    Event = @event,
                    CreatedUtc = DateTime.UtcNow,
                    UserId = user?.Id,
                    UserGuid = NullIfEmpty(user?.Guid),
                    UserName = NullIfEmpty(user?.FullName),
                    ApprovedById = approvedBy?.Id,
                    ApprovedByGuid = NullIfEmpty(approvedBy?.Guid),
                    ApprovedByName = NullIfEmpty(approvedBy?.FullName),
                    EntityType = entityType,
                    EntityGuid = NullIfEmpty(entityGuid),
                    EntityLabel = NullIfEmpty(entityLabel),
                    RecordGuid = NullIfEmpty(record?.Guid),
                    RecordLabel = NullIfEmpty(record?.Label),
                    OldValue = oldValue,
                    NewValue = newValue,
                    Data = SerializeData(data),
                    DeviceGuid = GetDeviceId(),
                    SyncState = AuditEvents.GetInitialSyncState(@event, _tenantContext?.IsActiveTenantLocal ?? false),
                    SyncRetry = 0
                };
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Historia ukonov: priprava zaznamu {Event} (entity {EntityType} {EntityGuid}) zlyhala.", @event, entityType, entityGuid);
                return null;
            }
        }

        /// <summary>
        /// A null row from Create means the entry was filtered out or failed to build, and in that
        /// case nothing is stored.
        /// </summary>
        public async Task Write(
            string @event,
            RecordType entityType,
            string entityGuid,
            string entityLabel,
            string? oldValue = null,
            string? newValue = null,
            object? data = null,
            AuditRecordRef? record = null,
            PaperAdminInformation? approvedBy = null,
            AuditLevel? levelOverride = null)
        {
            // Fail-soft: chyba v audite business operaciu neprerusi; zaznam padne do logu.
            try
            {
                var row = await Create(@event, entityType, entityGuid, entityLabel, oldValue, newValue, data, record, approvedBy, levelOverride)
                    .ConfigureAwait(false);
                if (row == null) return;

                // The method takes no token, so the write runs with CancellationToken.None and
                // cannot be cancelled partway.
                await _db.AddAuditLogs(new[] { row }, CancellationToken.None).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Historia ukonov: zapis {Event} (entity {EntityType} {EntityGuid}) zlyhal.", @event, entityType, entityGuid);
            }
        }

        public async Task<IReadOnlyList<AuditLogRow>> GetForEntity(RecordType entityType, string entityGuid, int limit = 500, CancellationToken token = default)
        {
            return await _db.GetAuditLogsForEntity(entityType, entityGuid, limit, token).ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<AuditLogRow>> GetPendingForSync(int max, CancellationToken token = default)
        {
            return await _db.GetPendingAuditLogs(max, token).ConfigureAwait(false);
        }

        public Task MarkSynced(IReadOnlyCollection<int> ids, CancellationToken token = default)
        {
            return _db.MarkAuditLogsSynced(ids, token);
        }

        /// <summary>
        /// maxRetry is forwarded unchanged; how it affects the rows is decided by the provider.
        /// </summary>
        public Task MarkFailed(IReadOnlyCollection<int> ids, int maxRetry, CancellationToken token = default)
        {
            return _db.MarkAuditLogsFailed(ids, maxRetry, token);
        }

        /// <summary>
        /// The provider receives PurgeBatchSize (1000) with the cutoff, and its returned count is
        /// passed through.
        /// </summary>
        public Task<int> PurgeOlderThan(DateTime olderThanUtc, CancellationToken token = default)
        {
            return _db.PurgeAuditLogs(olderThanUtc, PurgeBatchSize, token);
        }

        /// <summary>
        /// A registered device id takes priority. If it is blank, the plain DeviceId is used, and
        /// if both are blank the result is null.
        /// </summary>
        private string? GetDeviceId()
        {
            if (_deviceSettings == null) return null;
            return NullIfEmpty(_deviceSettings.RegisteredDeviceId) ?? NullIfEmpty(_deviceSettings.DeviceId);
        }

        private static string? SerializeData(object? data)
        {
            if (data == null) return null;
            // A string is stored as it is, or as null when blank, rather than being serialized as
            // a JSON string literal.
            if (data is string text) return NullIfEmpty(text);
            // The runtime type is used, so properties of a derived type are included. The
            // serializer options are the shared API JSON options.
            return JsonSerializer.Serialize(data, data.GetType(), Artemis.Shared.Api.ApiJsonExtensions.JsonOptions);
        }

        private static string? NullIfEmpty(string? value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }
    }
}
