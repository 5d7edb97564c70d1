using System.Collections.Generic;

namespace Artemis.Shared.Data;

/// <summary>
/// Represents a sale room or area within an establishment, extending the properties of the base sale room table.
/// </summary>
/// <remarks>
/// The <c>SaleRoom</c> class is used to define a sale room or section with specific configurations,
/// associated tables, and layout details. It integrates with settings, design, and physical layout information
/// required for managing a sale room in a business environment.
/// This class inherits from <c>SaleRoomTable</c> and includes additional properties for configuring
/// tables within the room, as well as context-specific designs and settings.
/// </remarks>
public class SaleRoom : SaleRoomTable
{
    /// <summary>
    /// Gets or sets the collection of tables associated with the sale room.
    /// </summary>
    public List<SaleRoomTable> Tables { get; set; }
}
