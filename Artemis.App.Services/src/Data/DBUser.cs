using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data;

/// <summary>
/// Users of the till (cashiers, managers), kept for the offline login.
/// </summary>
[Table("users")]
class DBUser : IDataJsonOwner<User>
{
    public DBUser()
    {
    }

    public DBUser(User item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    [Column("rec_id")]
    public int RecId { get; set; }

    [Column("email"), MaxLength(100), Indexed]
    public string? Email { get; set; }

    /// <summary>
    /// Password hash
    /// </summary>
    [Column("hash"), MaxLength(100)]
    public string? Hash { get; set; }

    [Column("active")]
    public bool Active { get; set; }

    [Column("person_type"), Indexed]
    public int PersonType { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    [Ignore]
    public User? DataValue { get; set; }

    public void SetData(User data)
    {
        DataValue = data;
        Guid = data.Guid;
        RecId = data.RecId;
        Email = data.Email;
        Hash = data.Hash;
        Active = data.Active;
        PersonType = data.PersonType;
    }
}

/// <summary>
/// Login codes of a user: SystemType 1 is the PIN hash, 10 a customer card.
/// </summary>
[Table("user_logins")]
class DBUserLogin : IDBHasGeneratedPrimaryKey
{
    [Column("join_id"), PrimaryKey, AutoIncrement]
    public int JoinId { get; set; }

    [Column("user_guid"), MaxLength(40), Indexed]
    public string UserGuid { get; set; } = string.Empty;

    [Column("hash"), MaxLength(100), Indexed]
    public string Hash { get; set; } = string.Empty;

    [Column("system_type")]
    public int SystemType { get; set; }

    public bool IsNewRecord()
    {
        return JoinId <= 0;
    }

    /// <summary>
    /// Nothing to copy back. This row has no domain object that needs the generated JoinId.
    /// </summary>
    public void SetRecId()
    {
    }
}
