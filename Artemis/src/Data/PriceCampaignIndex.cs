using Artemis.Bussiness.Data;

namespace Artemis.Data;

/// <summary>
/// One rule of a price campaign, flattened with its campaign's header for the in-memory index.
/// </summary>
public class PriceCampaignCandidate
{
    public int CampaignId { get; set; }
    public int RuleId { get; set; }
    public int? ParentRuleId { get; set; }
    /// <summary> Campaign's system type. </summary>
    public int SystemType { get; set; }
    /// <summary> Rule's own system type. </summary>
    public int RecordSystemType { get; set; }
    /// <summary> Both the campaign and the rule are active. </summary>
    public bool Active { get; set; }
    public int CampaignPriority { get; set; }
    public int RulePriority { get; set; }
    /// <summary> Depth of the rule's group in the goods tree; int.MaxValue for a goods rule. </summary>
    public int GroupDepth { get; set; }
    public bool IsGoodsRule { get; set; }
    public string? GoodsGuid { get; set; }
    public string? GroupGuid { get; set; }
    public decimal? Price { get; set; }
    public decimal? Discount { get; set; }
    public decimal? Dph { get; set; }
    public bool Locked { get; set; }
    public string? Text { get; set; }
    /// <summary> <see cref="CatRecordJoinedFlags"/> of the rule. </summary>
    public int JoinedFlags { get; set; }
    public decimal? JoinedPrice { get; set; }
    public decimal? JoinedDph { get; set; }
    public decimal? JoinedQuantity { get; set; }
    public decimal? JoinedParQuantity { get; set; }
    public decimal? GroupMinRatio { get; set; }
    public decimal? GroupMaxRatio { get; set; }
    /// <summary> Portions left of a menu rule; null when the rule does not count portions. </summary>
    public decimal? AvaibleQuantity { get; set; }
    public bool PricesAsDiscount { get; set; }
    public bool Bargain { get; set; }
    public DateTime? ValidFrom { get; set; }
    public DateTime? ValidTo { get; set; }
    public int? ValidDays { get; set; }
    /// <summary> Start of the daily window, in minutes after midnight. </summary>
    public int? ValidTimeFrom { get; set; }
    /// <summary> End of the daily window, in minutes after midnight. </summary>
    public int? ValidTimeTo { get; set; }
    /// <summary> The campaign is a customer's (person, centre, employee) price list. </summary>
    public bool IsCustomerType { get; set; }
    public IReadOnlyCollection<int>? PriceGroupNos { get; set; }

    private bool HasFlag(CatRecordJoinedFlags flag) => ((CatRecordJoinedFlags)JoinedFlags & flag) == flag;

    /// <summary> The rule adds its goods to the paper by itself with the menu. </summary>
    public bool IsAutoJoined => HasFlag(CatRecordJoinedFlags.AutoJoined);

    /// <summary> The joined record is a fast one (goes with the parent without asking). </summary>
    public bool IsFastJoined => HasFlag(CatRecordJoinedFlags.FastJoined);

    /// <summary> The rule exists only for the delivery (take-away) table. </summary>
    public bool IsOnlyDeliveryTable => HasFlag(CatRecordJoinedFlags.IsOnlyDeliveryTable);
}

/// <summary>
/// In-memory index of the price campaigns' rules by campaign: the menu choices and auto-joined
/// goods of a menu, portions left per rule, and the times the campaigns' validity changes.
/// </summary>
public class PriceCampaignIndex
{
    private readonly Dictionary<int, List<PriceCampaignCandidate>> _byCampaign;
    private readonly IReadOnlyDictionary<string, string> _groupParents;

    public static PriceCampaignIndex Empty { get; } = new PriceCampaignIndex(new List<PriceCampaignCandidate>(), new Dictionary<string, string>());

    private PriceCampaignIndex(List<PriceCampaignCandidate> candidates, IReadOnlyDictionary<string, string> groupParents)
    {
        _groupParents = groupParents;
        // Rules keep the campaign's order of priority, then their own, so lists come out in the
        // order the campaign gives them.
        _byCampaign = candidates
            .GroupBy(c => c.CampaignId)
            .ToDictionary(g => g.Key, g => g.OrderByDescending(c => c.RulePriority).ThenBy(c => c.RuleId).ToList());
        RuleCount = candidates.Count;
    }

    /// <summary>
    /// Builds the index from the rules of all campaigns and the goods tree's group to parent map.
    /// </summary>
    public static PriceCampaignIndex Build(IReadOnlyCollection<PriceCampaignCandidate> candidates, IReadOnlyDictionary<string, string> groupParents)
    {
        if (candidates == null || candidates.Count == 0)
            return Empty;
        return new PriceCampaignIndex(candidates.Where(c => c != null).ToList(), groupParents ?? new Dictionary<string, string>());
    }

    public int RuleCount { get; }

    public bool IsEmpty => RuleCount == 0;

    private IEnumerable<PriceCampaignCandidate> RulesOf(int campaignId)
        => _byCampaign.TryGetValue(campaignId, out var rules) ? rules : Enumerable.Empty<PriceCampaignCandidate>();

    private PriceCampaignCandidate? FindRule(int campaignId, int ruleId)
        => RulesOf(campaignId).FirstOrDefault(r => r.RuleId == ruleId);

    /// <summary>
    /// A rule for the delivery table only is left out at a POS place; a null place type keeps it.
    /// </summary>
    private static bool FitsPlace(PriceCampaignCandidate rule, bool isDeliveryPlace)
        => !rule.IsOnlyDeliveryTable || isDeliveryPlace;

    /// <summary> Portions left on a rule of the campaign; null when not counted or not found. </summary>
    public decimal? GetRuleAvaibleQuantity(int campaignId, int ruleId)
    {
        return FindRule(campaignId, ruleId)?.AvaibleQuantity;
    }

    /// <summary>
    /// Whether a menu rule of the campaign can still be sold: it exists, is active and has
    /// portions left (or does not count them).
    /// </summary>
    public bool IsMenuRuleAvailable(int campaignId, int ruleId)
    {
        var rule = FindRule(campaignId, ruleId);
        return rule != null && rule.Active && (rule.AvaibleQuantity == null || rule.AvaibleQuantity > decimal.Zero);
    }

    /// <summary>
    /// Goods rules of the campaign that join the menu by themselves. isTakeAway false (a POS
    /// table) leaves out the delivery-only rules; null keeps them.
    /// </summary>
    public IReadOnlyList<PriceCampaignCandidate> GetAutoJoinedRules(int campaignId, bool? isTakeAway)
    {
        return RulesOf(campaignId)
            .Where(r => r.Active && r.IsAutoJoined && !string.IsNullOrWhiteSpace(r.GoodsGuid) && FitsPlace(r, isTakeAway != false))
            .ToList();
    }

    /// <summary>
    /// The choices of a menu: the campaign's goods rules to join by hand (joined goods or rules
    /// under a parent rule), grouped by their parent rule. isPOSPlace true leaves out the delivery-only rules; null keeps them.
    /// </summary>
    public IReadOnlyList<MenuChoiceGroup> GetMenuChoiceGroups(int campaignId, bool? isPOSPlace)
    {
        return RulesOf(campaignId)
            .Where(r => r.Active && !r.IsAutoJoined && !string.IsNullOrWhiteSpace(r.GoodsGuid)
                        && (((CatRecordJoinedFlags)r.JoinedFlags & CatRecordJoinedFlags.JoinGoods) != 0 || r.ParentRuleId != null)
                        && FitsPlace(r, isPOSPlace != true))
            .GroupBy(r => r.ParentRuleId ?? 0)
            .Select(g => new MenuChoiceGroup
            {
                Items = g.Select(r => new MenuChoiceItem
                {
                    RuleId = r.RuleId,
                    GoodsGuid = r.GoodsGuid,
                    Text = r.Text,
                    JoinedPrice = r.JoinedPrice,
                    JoinedQuantity = r.JoinedQuantity,
                    JoinedParQuantity = r.JoinedParQuantity,
                    IsFastJoined = r.IsFastJoined,
                }).ToList()
            })
            .ToList();
    }

    /// <summary>
    /// The rule that prices the goods at the given moment: of the active price rules (menu and
    /// joined rules aside) of the goods or of its group or a group above it, in campaigns valid
    /// then and open to the price group, the one of the campaign of highest priority, then the
    /// closest one (the goods before the deepest group), then the rule of highest priority. Null
    /// when none applies.
    /// </summary>
    public PriceCampaignCandidate? GetPriceRule(string goodsGuid, string? groupGuid, int? priceGroupNo, DateTime at)
    {
        var groups = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (var g = groupGuid; !string.IsNullOrWhiteSpace(g) && groups.Add(g);)
            g = _groupParents.TryGetValue(g, out var parent) ? parent : null;

        return _byCampaign.Values.SelectMany(r => r)
            .Where(r => r.Active && (r.Price != null || r.Discount != null) && r.ParentRuleId == null
                        && ((CatRecordJoinedFlags)r.JoinedFlags & (CatRecordJoinedFlags.JoinGoods | CatRecordJoinedFlags.AutoJoined)) == 0
                        && (r.IsGoodsRule
                            ? string.Equals(r.GoodsGuid, goodsGuid, StringComparison.OrdinalIgnoreCase)
                            : r.GroupGuid != null && groups.Contains(r.GroupGuid))
                        && FitsPriceGroup(r, priceGroupNo) && IsValidAt(r, at))
            .OrderByDescending(r => r.CampaignPriority)
            .ThenByDescending(r => r.GroupDepth)
            .ThenByDescending(r => r.RulePriority)
            .ThenBy(r => r.RuleId)
            .FirstOrDefault();
    }

    /// <summary>
    /// A campaign without price groups is for every customer, save a customer's price list, which
    /// is only for the price groups it names.
    /// </summary>
    private static bool FitsPriceGroup(PriceCampaignCandidate rule, int? priceGroupNo)
    {
        if (rule.PriceGroupNos == null || rule.PriceGroupNos.Count == 0)
            return !rule.IsCustomerType;
        return priceGroupNo != null && rule.PriceGroupNos.Contains(priceGroupNo.Value);
    }

    /// <summary>
    /// The campaign is valid at the moment: within its dates (ValidTo is the moment it ends), on
    /// one of its week days (bit 1 Monday to bit 64 Sunday; none set is every day) and within its
    /// daily window (a window ending before it starts runs over midnight).
    /// </summary>
    private static bool IsValidAt(PriceCampaignCandidate rule, DateTime at)
    {
        if ((rule.ValidFrom != null && at < rule.ValidFrom) || (rule.ValidTo != null && at >= rule.ValidTo))
            return false;
        if (rule.ValidDays is { } days && days != 0 && (days & (1 << (((int)at.DayOfWeek + 6) % 7))) == 0)
            return false;
        int minutes = (int)at.TimeOfDay.TotalMinutes;
        int from = rule.ValidTimeFrom ?? 0, to = rule.ValidTimeTo ?? 24 * 60;
        return from <= to ? minutes >= from && minutes < to : minutes >= from || minutes < to;
    }

    /// <summary>
    /// The next moment after now at which an active campaign starts or stops being valid (its
    /// dates or its daily window); null when none changes.
    /// </summary>
    public DateTime? GetNextWindowBoundary(DateTime now)
    {
        DateTime? next = null;
        void Take(DateTime? at)
        {
            if (at != null && at > now && (next == null || at < next))
                next = at;
        }

        foreach (var rule in _byCampaign.Values.SelectMany(r => r).Where(r => r.Active))
        {
            Take(rule.ValidFrom);
            Take(rule.ValidTo);
            // Daily windows change today or, once passed, tomorrow.
            foreach (var minutes in new[] { rule.ValidTimeFrom, rule.ValidTimeTo })
            {
                if (minutes is not { } m || m < 0 || m >= 24 * 60)
                    continue;
                var today = now.Date.AddMinutes(m);
                Take(today > now ? today : today.AddDays(1));
            }
        }
        return next;
    }
}
