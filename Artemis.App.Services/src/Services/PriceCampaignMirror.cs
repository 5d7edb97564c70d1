/*
 * Holds campaign, rule and group records in three lists, each starting empty and replaceable
 * through its setter.
 */
using Artemis.App.Services.Data;

namespace Artemis.App.Services.Services;

internal class PriceCampaignMirror
{
    internal List<DBPriceCampaign> Campaigns { get; set; } = [];
    internal List<DBPriceCampaignRule> Rules { get; set; } = [];
    internal List<DBPriceCampaignGroup> Groups { get; set; } = [];
}
