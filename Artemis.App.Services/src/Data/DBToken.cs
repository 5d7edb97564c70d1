/*
 * Stores user tokens in the SQLite user_tokens table under a generated integer key. The token text
 * is indexed but not unique, and an optional expiry is held as a number.
 */
using SQLite;

namespace Artemis.App.Services.Data;

[Table("user_tokens")]
class DBToken : IDBHasGeneratedPrimaryKey
{
    [PrimaryKey]
    [AutoIncrement]
    [Column("id")]
    public int Id { get; set; }

    [Indexed]
    [Column("token")]
    public string Token { get; set; } = string.Empty;

    [Column("guid")]
    [MaxLength(40)]
    public string? Guid { get; set; }

    [Column("system_type")]
    public int SystemType { get; set; }

    [Column("valid_to")]
    public long? ValidToTimestamp { get; set; }

    public bool IsNewRecord()
    {
        return Id <= 0;
    }

    public void SetRecId()
    {
    }
}
