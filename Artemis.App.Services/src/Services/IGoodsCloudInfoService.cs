using System.Collections.Concurrent;
using Artemis.Services;
using Artemis.Shared.Api;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="GoodsCloudInfoService"/>.
/// </summary>
internal interface IGoodsCloudInfoService
{
    Task<GoodsCloudInfoCacheEntry?> GetAsync(string goodsGuid, bool forceRefresh, CancellationToken token = default);
}
