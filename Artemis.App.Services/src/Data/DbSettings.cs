using System.Text.Json;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Data;

/// <summary>
/// Device settings of this till (key <c>device</c>).
/// </summary>
public class DbDeviceSettings : IDBSettings
{
    public DeviceItem? Settings { get; set; }
}

/// <summary>
/// Room and table layout (key <c>rooms</c>).
/// </summary>
public class DbRoomsSettings : IDBSettings
{
    public SaleRoomsSettings? Rooms { get; set; }
}

/// <summary>
/// Preparation displays (key <c>preparedisplays</c>).
/// </summary>
public class DbPrepareDisplays : IDBSettings
{
    public List<PrepareDisplayDevice> Displays { get; set; } = new();
}

/// <summary>
/// Facts about the devices of the venue (key <c>devicesmeta</c>).
/// </summary>
public class DbDevicesMeta : IDBSettings
{
    public bool? HasPosManagerWithCode { get; set; }
}

/// <summary>
/// When this local database was created (key <c>dbinfo</c>).
/// </summary>
public class DbDatabaseInfo : IDBSettings
{
    public DateTime CreatedUtc { get; set; }
}

/// <summary>
/// Last goods code given out locally (key <c>goodscodecounter</c>).
/// </summary>
public class DbGoodsCodeCounter : IDBSettings
{
    public long Value { get; set; }
}

/// <summary>
/// Settings rows that extend a domain settings type: CreateSettings copies the domain object
/// into the row type through JSON, so every property it has is kept.
/// </summary>
public static class DbSettingsFactory
{
    public static TDb Create<TDb, TData>(TData? data) where TDb : TData, new()
    {
        if (data == null)
        {
            return new TDb();
        }

        var json = JsonSerializer.Serialize(data, data.GetType(), DataExtensions.JsonReadOptions);
        return JsonSerializer.Deserialize<TDb>(json, DataExtensions.JsonReadOptions) ?? new TDb();
    }
}
