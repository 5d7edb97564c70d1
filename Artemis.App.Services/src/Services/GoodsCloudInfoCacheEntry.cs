using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Cloud information of one goods card as loaded (or kept in the cache) by
/// <see cref="GoodsCloudInfoService"/>.
/// </summary>
internal record GoodsCloudInfoCacheEntry
{
    public GoodsCloudInfo? Info { get; init; }

    /// <summary>
    /// See <see cref="GoodsCloudInfoStatus"/>.
    /// </summary>
    public int Status { get; init; }

    public DateTime LoadedAt { get; init; }

    public bool IsFromCache { get; init; }

    /// <summary>
    /// The refresh failed and the cached value is returned instead.
    /// </summary>
    public bool RefreshFailed { get; init; }
}
