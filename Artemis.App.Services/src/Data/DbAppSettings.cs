using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// One settings document of the <c>settings</c> table, stored under its key as JSON.
/// All settings types share the table; the key tells them apart.
/// </summary>
[Table("settings")]
public class DbAppSettings<T> : IDataJsonOwner<T> where T : IDBSettings
{
    public DbAppSettings()
    {
    }

    public DbAppSettings(T item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("key"), MaxLength(40)]
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// Time of the stored state (ticks or the sync time stamp of the source).
    /// </summary>
    [Column("time_stamp")]
    public long TimeStamp { get; set; }

    [Column("hash"), MaxLength(100)]
    public string? Hash { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public T? DataValue { get; set; }

    public void SetData(T data)
    {
        DataValue = data;
    }
}

/// <summary>
/// Settings row that carries only its time stamp and hash.
/// </summary>
public class DbEmptySettings : IDBSettings
{
}
