using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data;

/// <summary>
/// Root category goods (key <c>rootgoods</c>).
/// </summary>
public class DbRootCategoryGoods : RootCategoryGoods, IDBSettings
{
    public static DbRootCategoryGoods CreateSettings(RootCategoryGoods? data) => DbSettingsFactory.Create<DbRootCategoryGoods, RootCategoryGoods>(data);
}

/// <summary>
/// Hybrid (cloud) orders settings (key <c>hybridord</c>).
/// </summary>
public class DbHybridOrdersSettings : HybridOrdersSettings, IDBSettings
{
    public static DbHybridOrdersSettings CreateSettings(HybridOrdersSettings? data) => DbSettingsFactory.Create<DbHybridOrdersSettings, HybridOrdersSettings>(data);
}

/// <summary>
/// Bon (kitchen ticket) print settings (key <c>bonprint</c>).
/// </summary>
public class DbBonPrintSettings : BonPrintSettings, IDBSettings
{
    public static DbBonPrintSettings CreateSettings(BonPrintSettings? data) => DbSettingsFactory.Create<DbBonPrintSettings, BonPrintSettings>(data);
}

/// <summary>
/// Versions of the synced data sets (key <c>syncver</c>).
/// </summary>
public class DbSyncVersions : SyncVersionsState, IDBSettings
{
    public static DbSyncVersions CreateSettings(SyncVersionsState? data) => DbSettingsFactory.Create<DbSyncVersions, SyncVersionsState>(data);
}

/// <summary>
/// Delivery rules (key <c>delrules</c>).
/// </summary>
public class DbDeliveryRules : DeliveryRules, IDBSettings
{
    public static DbDeliveryRules CreateSettings(DeliveryRules? data) => DbSettingsFactory.Create<DbDeliveryRules, DeliveryRules>(data);
}

/// <summary>
/// Global sale settings (key <c>globsett</c>).
/// </summary>
public class DbSaleGlobalSettings : SaleGlobalSettings, IDBSettings
{
    public static DbSaleGlobalSettings CreateSettings(SaleGlobalSettings? data) => DbSettingsFactory.Create<DbSaleGlobalSettings, SaleGlobalSettings>(data);
}

/// <summary>
/// Application settings (key <c>appsett</c>).
/// </summary>
public class DbApplicationSettings : ApplicationSettings, IDBSettings
{
    public static DbApplicationSettings CreateSettings(ApplicationSettings? data) => DbSettingsFactory.Create<DbApplicationSettings, ApplicationSettings>(data);
}

/// <summary>
/// Menu kinds (key <c>menukinds</c>).
/// </summary>
public class DbMenuKinds : IDBSettings
{
    public List<MenuKindItem> Items { get; set; } = new();

    public static DbMenuKinds CreateSettings(List<MenuKindItem>? items) => new() { Items = items ?? new() };
}
