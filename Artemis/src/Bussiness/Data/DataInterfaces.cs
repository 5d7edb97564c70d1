namespace Artemis.Bussiness.Data;

/// <summary>
/// Data object identified by its record type and id.
/// </summary>
public interface IDataObject : IRecIDType
{
    bool SyncObject { get; }
}

#region History

/// <summary> A record id by rec type. recIDType = (recType shl 32) + recID </summary>
public interface IRecIDType
{
    /// <summary> A recID of record </summary>
    int RecId { get; }

    /// <summary> A recType of record </summary>
    int RecType { get; }

    /// <summary>
    /// Typed form of RecType.
    /// </summary>
    RecordType RecordType { get; }
}
#endregion
