using System.Collections.Concurrent;
using Artemis.Services;
using Artemis.Shared.Api;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Implementacia <see cref="IGoodsCloudInfoService"/>. Drzi per-karta cache cloudovych udajov
/// a konzumuje <c>GetGoodsInfoFromServerAsync</c> cez <see cref="IApiSyncService"/>.
///
/// Tenant-izolacia: karty su per-prevadzka →
/// cache sa pri zmene aktivneho tenanta zahodi.
/// </summary>
internal class GoodsCloudInfoService : IGoodsCloudInfoService
{
    private readonly IApiSyncService _apiSyncService;
    private readonly ITenantContext _tenantContext;
    private readonly ILogger<GoodsCloudInfoService> _logger;

    /// <summary>guid karty → cache pod. Ordinal - guid su opaque stringy.</summary>
    private readonly ConcurrentDictionary<string, GoodsCloudInfoCacheEntry> _cache = new(StringComparer.Ordinal);

    /// <summary>Tenant-id, pre ktory je cache naplnena. null = zatial ziadna.</summary>
    private string? _cacheTenantId;
    private readonly object _tenantLock = new();

    public GoodsCloudInfoService(IApiSyncService apiSyncService, ITenantContext tenantContext,
        ILogger<GoodsCloudInfoService> logger)
    {
        _apiSyncService = apiSyncService ?? throw new ArgumentNullException(nameof(apiSyncService));
        _tenantContext = tenantContext ?? throw new ArgumentNullException(nameof(tenantContext));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task<GoodsCloudInfoCacheEntry?> GetAsync(string goodsGuid, bool forceRefresh,
        CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(goodsGuid))
            return null;

        // Runs before both the cache read and the write, so an entry is never returned or stored
        // against a previous tenant.
        EnsureCacheForCurrentTenant();

        // Cache-hit: vratime kopiu oznacenu IsFromCache=true.
        if (!forceRefresh && _cache.TryGetValue(goodsGuid, out var cached))
            return cached with { IsFromCache = true, RefreshFailed = false };

        var result = await _apiSyncService.GetGoodsInfoFromServerAsync(goodsGuid, token).ConfigureAwait(false);
        // A null result covers both failure and cancellation; an existing entry is left untouched
        // and no negative result is cached.
        if (result is null)
        {
            // Bezpecne zlyhanie/cancel obnovy: ak uz nieco mame v cache (= forceRefresh zlyhal),
            // vratime ho ako fallback. Sucasne sa nic nezmazalo ani neprepisalo.
            if (_cache.TryGetValue(goodsGuid, out var stale))
            {
                _logger.LogInformation(
                    "GoodsCloudInfoService: obnovenie karty {GoodsGuid} zlyhalo, pouziva sa stara hodnota z cache.",
                    goodsGuid);
                return stale with { IsFromCache = true, RefreshFailed = true };
            }
            return null;
        }

        var entry = new GoodsCloudInfoCacheEntry
        {
            Info = result.Info,
            Status = result.Status,
            LoadedAt = DateTime.Now,
            IsFromCache = false,
            RefreshFailed = false
        };
        // Overwrites any older entry, so a successful forced refresh replaces the stale value.
        _cache[goodsGuid] = entry;
        return entry;
    }

    /// <summary>
    /// Cache je z definicie per-tenant. Pri zmene aktivneho ActiveTenantId sa celá cache zahodi –
    /// karta dorazila z inej prevadzky, udaje z predoslej su neplatne.
    /// </summary>
    private void EnsureCacheForCurrentTenant()
    {
        // A missing tenant id counts as the empty string, so a null tenant still gets its own
        // cache slot and switching between null and a real id clears the cache.
        var current = _tenantContext.ActiveTenantId ?? string.Empty;
        lock (_tenantLock)
        {
            // Null _cacheTenantId means the cache was never bound, so the first call always takes
            // ownership and clears, even when the current id is empty.
            if (_cacheTenantId != null && string.Equals(_cacheTenantId, current, StringComparison.Ordinal))
                return;

            if (_cacheTenantId != null)
                _logger.LogInformation(
                    "GoodsCloudInfoService: prepnutie prevadzky ({Old} -> {New}) - cache cloudovych udajov kariet sa zahadzuje.",
                    _cacheTenantId, current);

            _cacheTenantId = current;
            // Clearing inside the lock keeps another caller from seeing the new tenant id paired
            // with the old tenant's entries.
            _cache.Clear();
        }
    }
}
