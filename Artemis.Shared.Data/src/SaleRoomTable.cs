using System.Collections.Generic;

namespace Artemis.Shared.Data;

/// <summary>
/// Represents a table in a sale room with associated design, settings, layout, and local configurations.
/// </summary>
/// <remarks>
/// This class defines the properties related to the sale room table such as its name, activity state,
/// synchronization data, and its association with specific areas or rooms. It further specifies
/// visual design, settings, and layout properties to manage interaction and placement within the area.
/// </remarks>
public class SaleRoomTable : IObjectGuidOwner, ISyncableItem
{
    /// <summary>
    /// Gets or sets the unique identifier for the table within the sale room.
    /// </summary>
    public string Guid { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the group to which the sale room table belongs.
    /// </summary>
    public int GroupId { get; set; }

    /// <summary>
    /// Gets or sets the identifier of the parent object associated with the SaleRoomTable.
    /// </summary>
    public int ParentId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the parent table associated with this sale room table.
    /// </summary>
    public string ParentGuid { get; set; }

    /// <summary>
    /// Gets or sets the system type associated with the sale room table.
    /// </summary>
    public int SystemType { get; set; }

    /// <summary>
    /// Gets or sets the item number associated with the sale room table.
    /// </summary>
    public int ItemNo { get; set; }

    /// <summary>
    /// Gets or sets the design information associated with the sale room table.
    /// </summary>
    public DataDesign Design { get; set; }

    /// <summary>
    /// Gets or sets the sales settings configuration for the sale room table.
    /// </summary>
    public SalePOSSettings SaleSettings { get; set; }

    /// <summary>
    /// Gets or sets an instance of SaleRoomTableSettings, which contains
    /// configuration parameters specific to the sale room table,
    /// including order extension type, empty table handling,
    /// custom icon, and background color.
    /// </summary>
    public SaleRoomTableSettings Settings { get; set; }

    /// <summary>
    /// Gets or sets the layout information for the sale room table, including position, dimensions, and representation.
    /// </summary>
    public SaleRoomTableLayout Layout { get; set; }

    /// <summary>
    /// Gets or sets the local design information associated with a sale room table.
    /// </summary>
    /// <remarks>
    /// The <c>LocalDesign</c> property may define visual properties such as color, icon type,
    /// or background color to customize the appearance of a sale room table locally.
    /// </remarks>
    public SaleRoomTableLocalDesign LocalDesign { get; set; }

    /// <summary>
    /// Gets or sets whether a prcessing of this table is active.
    /// </summary>
    public bool Active { get; set; } = true;

    /// <summary>
    /// Gets or sets the name of the table within the sale room.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets order print records by table.
    /// </summary>
    public int? PrintOrderRecordsType { get; set; }

    /// <summary>
    /// Gets or sets whether table information is visible on all printers.
    /// </summary>
    public bool? AllowAllPrinters { get; set; }

    /// <summary>
    /// Gets or sets the list of printer item numbers to which table information is visible.
    /// </summary>
    public List<int> AllowedPrinterItemNos { get; set; }

    /// <summary>
    /// Gets or sets whether table information is visible on all POS terminals.
    /// </summary>
    public bool? AllowAllTerminals { get; set; }

    /// <summary>
    /// Gets or sets the list of POS terminal item numbers to which table information is visible.
    /// </summary>
    public List<int> AllowedTerminalItemNos { get; set; }

    /// <summary>
    /// Gets or sets whether table information is visible on all scales/weighings.
    /// </summary>
    public bool? AllowAllScales { get; set; }

    /// <summary>
    /// Gets or sets the list of scale/weighing item numbers to which table information is visible.
    /// </summary>
    public List<int> AllowedScaleItemNos { get; set; }

    /// <summary>
    /// Creates an empty sale room table instance with default properties.
    /// </summary>
    /// <returns>An empty sale room table with no associated properties populated.</returns>
    /// <summary>
    /// The item is identified by its Guid; it counts as local once its layout was edited here, so
    /// a sync keeps the local layout.
    /// </summary>
    string ISyncableItem.ItemId => Guid;

    bool ISyncableItem.IsLocal
    {
        get => Layout?.IsLocalEdit == true;
        set
        {
            Layout ??= new SaleRoomTableLayout();
            Layout.IsLocalEdit = value;
        }
    }

    public static SaleRoomTable Empty()
    {
        // Returns a fresh instance on every call, so callers may mutate it freely. Active starts
        // as true and Name as empty; every other reference property is null.
        return new SaleRoomTable();
    }
}

/// <summary>
/// Represents layout information for a sale room table, including position and dimensions.
/// </summary>
public class SaleRoomTableLayout
{
    /// <summary>
    /// Gets or sets a value indicating whether the position is set.
    /// </summary>
    public bool IsPositioned { get; set; }

    /// <summary>
    /// Gets or sets the X-coordinate position of the object in the layout.
    /// </summary>
    public int PositionX { get; set; }

    /// <summary>
    /// Gets or sets the Y-coordinate of the position within the layout.
    /// </summary>
    public int PositionY { get; set; }

    /// <summary>
    /// Gets or sets the width of the layout.
    /// </summary>
    public int? Width { get; set; }

    /// <summary>
    /// Gets or sets the height of the layout.
    /// </summary>
    public int? Height { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the layout is a circle.
    /// </summary>
    public bool IsCircle { get; set; }

    /// <summary>
    /// Gets or sets the source resolution width.
    /// </summary>
    public int SrcResolutionW { get; set; }
    /// <summary>
    /// Gets or sets the source resolution height.
    /// </summary>
    public int SrcResolutionH { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the layout is being local edited.
    /// </summary>
    public bool IsLocalEdit { get; set; }
}

/// <summary>
/// Represents a table layout change including positional and sizing information.
/// </summary>
public class SaleRoomTableLayoutChange
{
    /// <summary>
    /// Gets or sets the layout information of a sale room table.
    /// </summary>
    /// <remarks>
    /// This property encapsulates the layout details, such as position, size, and other related properties
    /// of a table in the <see cref="SaleRoomTableLayout"/> class.
    /// The layout information is typically used to manage visual representation aspects in a sale room setting.
    /// </remarks>
    public SaleRoomTableLayout Layout { get; set; }

    /// <summary>
    /// A unique identifier assigned to a specific sale room table within a sale room context.
    /// This GUID is used to distinguish and reference the table across the application.
    /// </summary>
    public string TableGuid { get; set; } = string.Empty;
}

/// <summary>
/// Represents local design information associated with a sale room table,
/// including properties related to visual customization like color, icon,
/// and background color of the table.
/// </summary>
public class SaleRoomTableLocalDesign
{
    /// <summary>
    /// Gets or sets the primary color associated with the local design of the sale room table.
    /// </summary>
    /// <remarks>
    /// The color is represented as a string, typically in hexadecimal format (e.g., "#FF5733").
    /// This property allows customization of the visual appearance of a sale room table locally,
    /// independent of the global design scheme.
    /// </remarks>
    public string Color { get; set; }

    /// <summary>
    /// Gets or sets the icon identifier or type representing a specific icon associated
    /// with the local design of the sale room table.
    /// </summary>
    public string Icon { get; set; }

    /// <summary>
    /// Gets or sets the background color associated with the local design of the sale room table.
    /// </summary>
    /// <remarks>
    /// The background color is represented as a string, typically in hexadecimal format (e.g., "#FF5733").
    /// This property allows customization of the visual appearance of a sale room table locally,
    /// independent of the global design scheme.
    /// </remarks>
    public string BackgroundColor { get; set; }

    /// <summary>
    /// Reports whether any local override is set. An empty string still counts as set, because only
    /// null means absent.
    /// </summary>
    public bool HasAny()
    {
        // Add new override properties to this check, otherwise a design that sets only the new
        // property will look empty.
        return Color != null
               || Icon != null
               || BackgroundColor != null;
    }
}

/// <summary>
/// Represents the settings that control how a specific sale room table
/// extends its order functionality.
/// </summary>
/// <remarks>
/// The class contains attributes such as the extended order type,
/// acceptable behavior for empty tables, and design attributes such as
/// icons and background colors.
/// </remarks>
public class SaleRoomTableSettings
{
    /// <summary>
    /// Gets or sets the type of extended order handling for a specific table
    /// in the sale room.
    /// </summary>
    /// <remarks>
    /// This property determines how the system should treat or process extended orders for the table.
    /// The exact behavior depends on the defined type, which may include options such as
    /// ignoring the extended order or applying specific rules based on the type of extension.
    /// </remarks>
    public int? TableOrderExtendType { get; set; }

    /// <summary>
    /// Gets or sets the behavioral setting for handling cases where a table has no associated order and does not exist locally.
    /// </summary>
    /// <remarks>
    /// This property determines the action to take when an empty table (without an associated order) is encountered locally.
    /// The specific behavior varies based on the configured value and may include options like skipping the table, creating a placeholder, or
    /// using a default representation, depending on the application logic.
    /// </remarks>
    public int? EmptyTableShowType { get; set; }

    /// <summary>
    /// Gets or sets the update date behavior for a table.
    /// This property determines how the update date is handled or displayed for a specific table.
    /// </summary>
    public int? TableUpdateDateShowType { get; set; }

    /// <summary>
    /// Gets or sets the number of minutes after which a paper is considered not updated.
    /// This is used to determine when to show an error state for papers that have not been updated within the specified time.
    /// Set to null to use the default value of 20 minutes.
    /// </summary>
    public int? NotUpdatedPaperMinutesError { get; set; }

    /// <summary>
    /// Gets or sets the icon associated with a specific table in the sale room.
    /// If not null and the table is empty then the icon will be empty.
    /// </summary>
    public string Icon { get; set; }

    /// <summary>
    /// Gets or sets the background color associated with a specific table in the sale room.
    /// If not null and the table is empty then the background will not be changed.
    /// </summary>
    /// <remarks>
    /// This property defines the visually distinguishing background color for the table within the application.
    /// </remarks>
    public string BackgroundColor { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to send order information to the printer during SendOrder.
    /// </summary>
    /// <remarks>
    /// When set to <c>true</c>, sends order information to the printer during SendOrder; otherwise, information is not sent.
    /// </remarks>
    public bool? DeliveryPrintOrderInfo { get; set; }

    /// <summary> 
    /// Gets or sets the printer item number for delivery printing orders.
    /// This property is used when DeliveryPrintOrderInfo is set to <c>true</c>.
    /// </summary>
    public int? DeliveryOrderPrinterItemNo { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to print all orders when sending an order to the delivery list.
    /// If `true`, all orders are printed; otherwise, only new orders are printed.
    /// </summary>
    public bool? DeliveryPrintBons { get; set; }

    /// <summary>
    /// Gets or sets the group type for state during delivery status.
    /// This property determines the classification of orders based on their delivery status.
    /// </summary>
    public int? DeliveryStatesGroupType { get; set; }

    /// <summary>
    /// Gets or sets the type of financial paper handling for a sale room table.
    /// The behavior varies based on the configured type.
    /// </summary>
    public int? FinPaperOutType { get; set; }

    /// <summary>
    /// Gets or sets the type of marketing paper handling for a sale room table.
    /// The behavior varies based on the configured type.
    /// </summary>
    public int? MktPaperHandInType { get; set; }

    /// <summary>
    /// Gets or sets the behavior for a prepared paper.
    /// This property determines how the prepared paper is handled or processed 
    /// within the system. The specific behavior varies based on the defined type.
    /// </summary>
    public int? PreparedPaperBehavioral { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether empty orders are created.
    /// When set to true, empty orders are created automatically on miscellaneous events.
    /// </summary>
    public bool? CreateEmptyOrders { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the order is paid in the local system.
    /// </summary>
    /// <remarks>
    /// Used on the local system side.
    /// </remarks>
    public bool? EnableSplitPaperOnPayment { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether a prepaid order should be enabled for the table at startup.
    /// </summary>
    /// <remarks>This setting defines whether prepaid orders are allowed for the table at startup.
    /// If <c>true</c>, prepaid orders are enabled for the table; if <c>false</c>, prepaid orders are disabled for the table.
    /// </remarks>
    public bool? EnablePrepayedOrder { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether a prepaid order is required for the table at startup.
    /// Applies only when an order is present, wherever one is available.
    /// </summary>
    /// <remarks>
    /// If <c>true</c>, prepaid orders are required for the table at startup;
    /// if <c>false</c>, prepaid orders are not required for the table at startup.
    /// </remarks>
    public bool? RequiredPrepayedOrder { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether payment actions should be shown even if they don't have any papers.
    /// </summary>
    /// <remarks>
    /// If <c>true</c>, allows payment actions to be displayed without papers.
    /// If <c>false</c>, prohibits display payment actions without papers.
    /// </remarks>
    public bool? ShowPaymentActionsWithAnyPaper { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether already paid orders should be shown on the table.
    /// </summary>
    /// <remarks>
    /// If <c>true</c>, shows the already paid orders on the table.
    /// If <c>false</c>, hides all already paid orders on the table.
    /// </remarks>
    public bool? ShowPayedOrders { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the search for products and service items is enabled.
    /// </summary>
    public bool? ShowSearchGoods { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the search for products and service items is enabled in all groups.
    /// </summary>
    public bool? ShowSearchGoodsInGroups { get; set; }
        
    /// <summary>
    /// Gets or sets the preferred fiskal device identifier.
    /// </summary>
    public int? PreferredFiskalDeviceId { get; set; }

}

/// <summary>
/// Represents a configuration of sale rooms within a point-of-sale setup.
/// </summary>
public class SaleRoomsSettings
{
    /// <summary>
    /// Gets or sets a list of sale rooms associated with the sale configuration.
    /// </summary>
    /// <remarks>
    /// The Rooms property allows defining a collection of <see cref="SaleRoom"/> objects
    /// within a sales system. Each sale room may include its unique settings,
    /// tables list, and related configurations.
    /// </remarks>
    public List<SaleRoom> Rooms { get; set; } = new();
}
