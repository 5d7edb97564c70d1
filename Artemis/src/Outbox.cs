using System.Diagnostics.CodeAnalysis;

namespace Artemis;

#region Model
/// <summary>
/// Outbox operation kinds; there is no zero member.
/// </summary>
public enum SyncOutboxOperationEnum
{
    /// <summary> Save </summary>
    Upsert = 1,

    /// <summary> Delete </summary>
    Delete = 2,
    Update = Upsert,
}

/// <summary>
/// Outbox command states. The gaps before Done (50), Failed (90) and Deleted (99) separate the
/// final states from the active ones.
/// </summary>
public enum SyncOutboxStateEnum
{
    /// <summary> New a command for sync </summary>
    New = 0,

    /// <summary> Command is taken from OUTBOX </summary>
    /// <remarks> Modify that command cannnot edited/modify other backend. If an extrenal source insert ,modify, delete row from the same table, than an cnflict will occur </remarks>
    Boarding = 1,

    /// <summary> Processing prepared command </summary>
    /// <remarks> Modify that command cannnot edited/modify other backend. If an extrenal source insert ,modify, delete row from the same table, than an cnflict will occur </remarks>
    Ready = 2,

    /// <summary> Command is set for a retry sent </summary>
    RetrySent = 3,

    /// <summary> An command was sent successfully </summary>
    Done = 50,

    /// <summary> An command sent  command is fail </summary>
    Failed = 90,

    /// <summary> Command is set as deleted and a not sent to a host </summary>
    Deleted = 99
}
#endregion
