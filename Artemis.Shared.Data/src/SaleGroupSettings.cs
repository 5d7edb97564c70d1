using System.Collections.Generic;

namespace Artemis.Shared.Data;

/// <summary>
/// Represents the group setting for a sale room.
/// </summary>
public class SaleGroupSettings
{

    /// <summary>
    /// Gets or sets the update date for the point-of-sale system in the form of a Unix timestamp.
    /// If this date meets the defined criteria, the local group setting will be updated.
    /// </summary>
    public long POSUpdateDate { get; set; }
    /// <summary>
    /// Gets or sets the root identifier for the sale room tree structure.
    /// </summary>
    public string TreeRootId { get; set; } = string.Empty;
    /// <summary>
    /// Gets or sets a list of GoodsTreeGroupChilds within the SaleGroupSettings.
    /// </summary>
    public List<GoodsTreeGroupChilds> TreeGroups { get; set; } = new();
}
