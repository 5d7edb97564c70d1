namespace Artemis.Shared.Data;

/// <summary>
/// Goods changed in the shared database since the requested time (delta sync).
/// </summary>
public class GoodsChangedResult
{
    public List<GoodsItem> Goods { get; set; } = new();
    /// <summary>Server time to send as changedSince of the next delta.</summary>
    public string? ServerTime { get; set; }
    /// <summary>True when the limit cut the batch and more changes wait.</summary>
    public bool HasMore { get; set; }
}

/// <summary>
/// Goods at the root of the sale tree (in no group).
/// </summary>
public class RootGoodsResult
{
    public List<GoodsItem> Goods { get; set; } = new();
}

/// <summary>
/// One sale group, with its goods when they were asked for.
/// </summary>
public class GoodsGroupResult
{
    public GoodsGroupSettings? Group { get; set; }
    public List<GoodsItem> Goods { get; set; } = new();
}

/// <summary>
/// Data of all goods groups.
/// </summary>
public class GoodsGroupUpdateResponse
{
    public List<GoodsGroupSettings> Groups { get; set; } = new();
}

/// <summary>
/// Price campaigns changed since the requested time (delta sync).
/// </summary>
public class PriceCampaignsResult
{
    public List<PriceCampaign> Campaigns { get; set; } = new();
    /// <summary>Server time to send as changedSince of the next delta.</summary>
    public string? ServerTime { get; set; }
}

/// <summary>
/// Goods joined to campaigns; the time stamp and hash are sent back on the next call, so an
/// unchanged set need not be sent again.
/// </summary>
public class CampaignJoinedGoodsResult
{
    public long CacheTimeStamp { get; set; }
    public string? CampaignsHash { get; set; }
    public List<GoodsItem> Goods { get; set; } = new();
}
