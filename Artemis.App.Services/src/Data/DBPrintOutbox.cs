/*
 * Declares the SQLite row for one queued print job. The job's progress is tracked in State,
 * RetryCount, ExecuteDate and the last-error fields. Id is auto-incremented by the database on
 * insert, and IsNewRecord depends on that.
 */
using System;
using SQLite;
using Artemis.Data;

namespace Artemis.App.Services.Data {
  /// <summary>
  /// Persisted print-queue (outbox) record. One row per print job, kept in the
  /// local database so queued jobs survive app restarts.
  /// </summary>
  [Table("print_outbox")]
  public class DBPrintOutbox : IDBHasGeneratedPrimaryKey {

    [Column("id")]
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// Kind, State and CreateDate together form the composite index ix_print_outbox_pick, ordered
    /// State, Kind, CreateDate. That suits queries that filter on state and then kind and sort by
    /// creation time.
    /// </summary>
    [Column("kind")]
    [Indexed(Name = "ix_print_outbox_pick", Order = 1)]
    public PrintTaskKind Kind { get; set; } = PrintTaskKind.Sestava;

    [Column("entity_id")]
    public int EntityId { get; set; }

    [Column("entity_guid")]
    [Indexed]
    public string EntityGuid { get; set; } = string.Empty;

    [Column("device_item_no")]
    public int? DeviceItemNo { get; set; }

    [Column("target_code")]
    public string? TargetCode { get; set; }

    [Column("state")]
    [Indexed(Name = "ix_print_outbox_pick", Order = 0)]
    public PrintQueueState State { get; set; }

    [Column("retry_count")]
    public int RetryCount { get; set; }

    [Column("create_date")]
    [Indexed(Name = "ix_print_outbox_pick", Order = 2)]
    public DateTime CreateDate { get; set; } = DateTime.MinValue;

    [Column("execute_date")]
    public DateTime? ExecuteDate { get; set; }

    [Column("last_error")]
    public string? LastError { get; set; }

    [Column("last_error_reason")]
    public PrintFailureReason LastErrorReason { get; set; }

    [Column("data")]
    public string? Data { get; set; }

    /// <summary>
    /// An Id of 0 (the int default before insert) or any negative value counts as not yet stored.
    /// </summary>
    public bool IsNewRecord() {
      return this.Id <= 0;
    }

    public void SetRecId() {
      // managed by SQLite AutoIncrement — nothing to do.
    }

  }
}
