/*
 * GoodsGroup extended with a content version string, null when absent.
 */
namespace Artemis.Shared.Data;

public class GoodsGroupSettings : GoodsGroup
{
    public string? ContentVersion { get; set; }
}
