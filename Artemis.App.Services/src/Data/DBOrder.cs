/*
 * Maps an order to one row of a local SQLite table. A few summary fields are copied out of the
 * Order into their own indexed columns, the complete order sits as JSON in Data, and a further set
 * of columns holds the cloud-sync state. SetData fills the summary columns from an Order and keeps
 * that object in DataValue, which SQLite does not store. ApplyCloudMeta and GetCloudMeta move the
 * sync columns into and out of an OrderCloudMeta. SetData leaves the sync columns and Data as they
 * are, and ApplyCloudMeta leaves the business columns as they are.
 */
using System;
using Artemis.Data;
using Artemis.Shared.Data;
using SQLite;

namespace Artemis.App.Services.Data
{
    /// <summary>
    /// SQLite 版本 DBOrder。主键 PaperId 由本地 SQLite 自增；Guid 唯一索引用于同步匹配。
    /// </summary>
    [Table("orders")]
    class DBOrder : IDataJsonOwner<Order>, IDBHasGeneratedPrimaryKey
    {
        /// <summary>
        /// sqlite-net builds instances through a parameterless constructor when it reads rows, so
        /// this constructor has to stay.
        /// </summary>
        public DBOrder()
        {
        }

        public DBOrder(Order item) : this()
        {
            // Only the summary columns and DataValue are filled here; Data and the cloud-sync
            // columns keep their defaults (null, or 0 for LocalDirty).
            SetData(item);
        }

        /// <summary>主键（自增）。</summary>
        [PrimaryKey, AutoIncrement, Column("paper_id")]
        public int PaperId { get; set; }

        /// <summary>单据GUID（唯一索引）。</summary>
        [Unique, MaxLength(40), Column("guid")]
        public string Guid { get; set; } = string.Empty;

        /// <summary>单据编号。</summary>
        [MaxLength(20), Indexed, Column("paper_no")]
        public string PaperNo { get; set; } = string.Empty;

        /// <summary>制单日期。</summary>
        [Indexed, Column("create_date")]
        public DateTime CreateDate { get; set; } = DateTime.MinValue;

        /// <summary>更新时间。</summary>
        [Column("update_date")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>币种。</summary>
        [MaxLength(40), Column("currency_guid")]
        public string? CurrencyGuid { get; set; }

        /// <summary>金额。</summary>
        [Column("total")]
        public decimal Total { get; set; }

        /// <summary>税额。</summary>
        [Column("tax")]
        public decimal Tax { get; set; }

        /// <summary>开支差额。</summary>
        [Column("settlement")]
        public decimal Settlement { get; set; }

        /// <summary>未出金额。</summary>
        [Column("total_not_out")]
        public decimal TotalNotOut { get; set; }

        /// <summary>未出税额。</summary>
        [Column("tax_not_out")]
        public decimal TaxNotOut { get; set; }

        /// <summary>单据组GUID。</summary>
        [MaxLength(40), Indexed, Column("group_guid")]
        public string PaperGroupGuid { get; set; } = string.Empty;

        /// <summary>父单据组GUID。</summary>
        [MaxLength(40), Indexed, Column("parent_group_guid")]
        public string PaperParentGroupGuid { get; set; } = string.Empty;

        /// <summary>单据状态GUID。</summary>
        [MaxLength(40), Indexed, Column("state_guid")]
        public string? StateGuid { get; set; }

        /// <summary>单据状态系统类型。</summary>
        [Indexed, Column("state_system_type")]
        public int? StateSystemType { get; set; }

        // ---------------------------------------------------------------
        // 云同步元数据：这些字段记录与云端的对齐情况
        // ---------------------------------------------------------------

        /// <summary>推送成功后服务器回写的 cloudPaperId；null 表示本地尚未成功推送。</summary>
        [Indexed, Column("cloud_paper_id")]
        public int? CloudPaperId { get; set; }

        /// <summary>云端最近一次确认的服务器 UpdateDate（用作乐观锁）。</summary>
        [Column("cloud_update_date")]
        public DateTime? CloudUpdateDate { get; set; }

        /// <summary>本地是否有未推送的修改（1=有，0=已同步）。</summary>
        [Column("local_dirty")]
        public int LocalDirty { get; set; }

        /// <summary>服务器 LockDeviceId（云端锁）。</summary>
        [Column("lock_device_id")]
        public int? LockDeviceId { get; set; }

        /// <summary>服务器端 LockDeviceName。</summary>
        [Column("lock_device_name")]
        public string? LockDeviceName { get; set; }

        /// <summary>服务器端 LockPersonGuid。</summary>
        [MaxLength(40), Column("lock_person_guid")]
        public string? LockPersonGuid { get; set; }

        /// <summary>服务器端 LockPersonName。</summary>
        [Column("lock_person_name")]
        public string? LockPersonName { get; set; }

        /// <summary>服务器端 LockDate（锁开始时间）。</summary>
        [Column("lock_date")]
        public DateTime? LockDate { get; set; }

        /// <summary>服务器端 LockExpires（锁过期）。</summary>
        [Column("lock_expires")]
        public DateTime? LockExpires { get; set; }

        /// <summary>完整订单 JSON（业务数据、明细、发布明细、Extend）。</summary>
        [Column("data")]
        public string? Data { get; set; }

        /// <summary>
        /// Not mapped to a column, so it is lost on a round trip through the database until
        /// something sets it again.
        /// </summary>
        [Ignore]
        public Order? DataValue { get; set; }

        /// <summary>
        /// The Order's own PaperId is copied into this row, so an order with PaperId 0 is treated
        /// as unsaved and gets a fresh auto-increment key.
        /// </summary>
        public bool IsNewRecord() => PaperId <= 0;

        /// <summary>
        /// sqlite-net writes the generated auto-increment key into PaperId after an insert, so
        /// calling this afterwards passes the new key back to the in-memory Order.
        /// </summary>
        public void SetRecId()
        {
            // Does nothing when no Order is attached, for example on a row that was just read from
            // SQLite.
            if (DataValue != null) DataValue.PaperId = PaperId;
        }

        public void SetData(Order data)
        {
            DataValue = data;

            PaperId = data.PaperId;
            Guid = data.Guid;
            PaperNo = data.PaperNo;
            CreateDate = data.CreateDate;
            UpdateDate = data.UpdateDate;
            // With no currency, the column stays null rather than empty.
            CurrencyGuid = data.PaperCurrency?.Guid;
            // A missing Total object sets all three amounts to 0; for example, Total null gives
            // Total=0, Tax=0 and Settlement=0.
            Total = data.Total?.Total ?? 0m;
            Tax = data.Total?.Tax ?? 0m;
            Settlement = data.Total?.Settlement ?? 0m;
            // TotalNotOut is read separately, so a missing TotalNotOut object zeroes both not-out
            // columns whatever Total holds.
            TotalNotOut = data.TotalNotOut?.Total ?? 0m;
            TaxNotOut = data.TotalNotOut?.Tax ?? 0m;
            // The group columns fall back to an empty string, because these properties are
            // non-nullable. The state columns below stay null when PaperState is missing.
            PaperGroupGuid = data.PaperGroup?.Guid ?? string.Empty;
            PaperParentGroupGuid = data.PaperGroup?.ParentGroupGuid ?? string.Empty;
            StateGuid = data.PaperState?.Guid;
            StateSystemType = data.PaperState?.SystemType;
        }

        /// <summary>把云端元数据字段批量更新到本 DB 行（不覆盖业务数据 Data）。</summary>
        public void ApplyCloudMeta(OrderCloudMeta meta)
        {
            // Only the sync columns are overwritten here. meta.Guid and meta.LocalPaperId are not
            // read, so the row's identity cannot change.
            CloudPaperId = meta.CloudPaperId;
            CloudUpdateDate = meta.CloudUpdateDate;
            // The flag is stored as an integer: true becomes 1 and false becomes 0. GetCloudMeta
            // reads any non-zero value back as true.
            LocalDirty = meta.LocalDirty ? 1 : 0;
            LockDeviceId = meta.LockDeviceId;
            LockDeviceName = meta.LockDeviceName;
            LockPersonGuid = meta.LockPersonGuid;
            LockPersonName = meta.LockPersonName;
            LockDate = meta.LockDate;
            LockExpires = meta.LockExpires;
        }

        /// <summary>从本 DB 行构建云端元数据对象。</summary>
        public OrderCloudMeta GetCloudMeta()
        {
            // Guid and LocalPaperId come from this row's columns, so the result carries both the
            // sync key and the local key next to the cloud state.
            return new OrderCloudMeta
            {
                Guid = Guid,
                LocalPaperId = PaperId,
                CloudPaperId = CloudPaperId,
                CloudUpdateDate = CloudUpdateDate,
                LocalDirty = LocalDirty != 0,
                LockDeviceId = LockDeviceId,
                LockDeviceName = LockDeviceName,
                LockPersonGuid = LockPersonGuid,
                LockPersonName = LockPersonName,
                LockDate = LockDate,
                LockExpires = LockExpires,
            };
        }
    }
}
