#pragma warning disable CA1050

using Artemis.App.Services.Helpers;
using Artemis.Services;
using Artemis.Shared.Data;
using SQLite;
using Tools;

namespace Artemis.App.Services.Data;

/// <summary>
/// Тип на валута за фискален апарат
/// </summary>
[Table("currencies")]
class DBCurrencyItem : IDataJsonOwner<CurrencyItem>
{
    /// <summary>
    /// SQLite-net needs a public parameterless constructor to build rows when it reads them.
    /// </summary>
    public DBCurrencyItem()
    {

    }

    /// <summary>
    /// Fills the key columns and DataValue from the domain object through SetData.
    /// </summary>
    public DBCurrencyItem(CurrencyItem item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;
    /// <summary>
    /// Наименование
    /// </summary>   
    [Column("name"), MaxLength(50)]
    public string Name { get; set; }

    [Column("domestic")]
    public bool Domestic { get; set; }

    /// <summary>
    /// System type - AT, VP, and etc (as mask of sync system type)
    /// </summary>
    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// Данни за валута в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }

    /// <summary>
    /// Данни за валута
    /// </summary>
    [Ignore]
    public CurrencyItem DataValue { get; set; }

    /// <summary>
    /// Only DataValue and the copied key columns are set here. The JSON Data column is not written
    /// by this method. The key columns let rows be found and filtered without parsing the JSON.
    /// </summary>
    public void SetData(CurrencyItem data)
    {
        DataValue = data;
        Guid = data.Guid;
        Name = data.Name;
        Domestic = data.Domestic;
        SystemType = data.SystemType;
    }
}


/// <summary>
/// Тип на фискален апарат
/// </summary>
[Table("fiskals")]
class DBFiskalDevice : IDataJsonOwner<FiskalDevice>
{
    public DBFiskalDevice()
    {

    }

    public DBFiskalDevice(FiskalDevice item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// Код
    /// </summary>    
    [Column("code"), MaxLength(20)]
    public string Code { get; set; }   

    /// <summary>
    /// Наименование
    /// </summary>   
    [Column("name"), MaxLength(50)]
    public string Name { get; set; }


    /// <summary>
    /// ItemNo (position)
    /// </summary>
    /// 
    [Column("item_no")]
    public int? ItemNo { get; set; }

    /// <summary>
    /// System type - AT, VP, and etc (as mask of sync system type)
    /// </summary>
    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// Данни за фискално устройство в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }
    
    /// <summary>
    /// Данни за фискално устройство
    /// </summary>
    [Ignore]
    public FiskalDevice DataValue { get; set; }

    public void SetData(FiskalDevice data)
    {        
        DataValue = data;
        Guid = data.Guid;
        Code = data.Code;
        Name = data.Name;       
        // ItemNo is nullable, and a missing position is stored as NULL.
        ItemNo = data.ItemNo;
        SystemType = data.SystemType;
    }
}


/// <summary>
/// Holds extra codes for goods. No column is unique, so the same code can point to several goods
/// and one goods item can have many codes. Look-ups by code or goods_guid go through the indexes.
/// </summary>
[Table("goods_codes")]
class DBGoodsCode : IDBHasGeneratedPrimaryKey
{
    /// <summary>
    /// Auto inc PK
    /// </summary>
    [Column("join_id"), PrimaryKey, AutoIncrement]
    public int JoinId { get; set; }

    /// <summary>
    /// Code
    /// </summary>    
    [Column("code"), MaxLength(100), Indexed]
    public string Code { get; set; } = string.Empty;

    /// <summary>
    /// Goods guid
    /// </summary>    
    [Column("goods_guid"), MaxLength(40), Indexed]
    public string GoodsGuid { get; set; } = string.Empty;

    [Column("system_type"), Indexed]
    public int SystemType { get; set; }

    /// <summary>
    /// Check if DB object is new record, not saved in DB
    /// </summary>
    /// <returns></returns>
    public bool IsNewRecord()
    {
        // SQLite AUTOINCREMENT keys start at 1, so 0 or less means the row has not been inserted.
        return this.JoinId <= 0;
    }

    /// <summary>
    /// Nothing to copy back. This row has no domain object that needs the generated JoinId.
    /// </summary>
    public void SetRecId()
    {
        //nothing to do
    }
}

/// <summary>
/// Goods groups by database structure
/// </summary>
[Table("goods_groups")]
class DBGoodsGroupSettings : IDataJsonOwner<GoodsGroupSettings>
{
    public DBGoodsGroupSettings()
    {

    }

    public DBGoodsGroupSettings(GoodsGroupSettings item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// Код
    /// </summary>    
    [Column("code"), MaxLength(20)]
    public string Code { get; set; }
    
    /// <summary>
    /// Наименование
    /// </summary>   
    [Column("name"), MaxLength(50)]
    public string Name { get; set; }
    
    /// <summary>
    /// IsRoot is copied into a column so root groups can be queried without reading the JSON.
    /// </summary>
    [Column("is_root")]
    public bool IsRoot { get; set; }
    
    [Column("pos_update_date")]
    public long? POSUpdateDate { get; set; }

    /// <summary>
    /// System type - AT, VP, and etc (as mask of sync system type)
    /// </summary>
    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// Данни за група в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }

    /// <summary>
    /// Данни за група
    /// </summary>
    [Ignore]
    public GoodsGroupSettings DataValue { get; set; }

    public void SetData(GoodsGroupSettings data)
    {
        this.DataValue = data;
        Guid = data.Guid;
        Code = data.Code;        
        Name = data.Name;
        IsRoot = data.IsRoot;
        POSUpdateDate = data.POSUpdateDate;
        SystemType = data.SystemType;
    }    
}

/// <summary>
/// Модел с данни за артикул
/// </summary>
[Table("goods")]
class DBGoodsItem : IDataJsonOwner<GoodsItem>
{
    public DBGoodsItem()
    {

    }

    public DBGoodsItem(GoodsItem item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("guid"), MaxLength(40)]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// PLU
    /// </summary>
    [Column("plu"), MaxLength(100), Indexed]
    public string PLU { get; set; }

    /// <summary>
    /// Bar code EAN, etc
    /// </summary>
    [Column("ean"), MaxLength(40), Indexed]
    public string EAN { get; set; }

    /// <summary>
    /// Code
    /// </summary>    
    [Column("code"), MaxLength(100), Indexed]
    public string Code { get; set; }

    /// <summary>
    /// Name
    /// </summary>    
    [Column("name"), MaxLength(150), Indexed]
    public string Name { get; set; }

    [Column("name_norm"), MaxLength(150), Indexed]
    public string NameNorm { get; set; }

    /// <summary>
    /// System type - AT, VP, and etc (as mask of sync system type)
    /// </summary>
    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// SaleBan and Active are copied into columns so goods can be filtered without parsing the
    /// JSON.
    /// </summary>
    [Column("sale_ban")]
    public bool SaleBan { get; set; }

    [Column("active")]
    public bool Active { get; set; }

    /// <summary>
    /// Данни за артикул в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }
    
    /// <summary>
    /// Данни за артикул
    /// </summary>
    [Ignore]
    public GoodsItem DataValue { get; set; } 

    public void SetData(GoodsItem data)
    {
        this.DataValue = data;
        Guid = data.Guid;
        PLU = data.PLU;
        EAN = data.EAN;
        Code = data.Code;
        Name = data.Name;
        // NameNorm is worked out again from Name on every SetData, so the two cannot drift apart.
        // Searches against name_norm must normalize their input with the same helper.
        NameNorm = SearchTextHelper.NormalizeForSearch(data.Name);
        SystemType = data.SystemType;
        SaleBan = data.SaleBan;
        Active = data.Active;
    }
}

/// <summary>
/// Модел с данни за група-дърво с артикули
/// </summary>
[Table("goods_trees")]
class DBGoodsTreeGroupChilds : IDataJsonOwner<GoodsTreeGroupChilds>
{
    public DBGoodsTreeGroupChilds()
    {

    }

    public DBGoodsTreeGroupChilds(GoodsTreeGroupChilds item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// PK
    /// </summary>
    [PrimaryKey, Column("tree_guid"), MaxLength(40)]
    public string TreeGuid { get; set; } = string.Empty;

    [Column("group_guid"), MaxLength(40)]
    public string GroupGuid { get; set; }

    [Column("parent_tree_guid"), MaxLength(40)]
    public string ParentTreeGuid { get; set; }

    [Column("item_no")]
    public int? ItemNo { get; set; }

    [Column("wlft")]
    public int? Wlft { get; set; }

    [Column("wrgt")]
    public int? Wrgt { get; set; }

    [Column("level")]
    public int Level { get; set; }

    /// <summary>
    /// Данни за група-дърво с артикули в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }

    /// <summary>
    /// Данни за група-дърво с артикули
    /// </summary>
    [Ignore]
    public GoodsTreeGroupChilds DataValue { get; set; }

    /// <summary>
    /// Every link and position value is copied as it is. Nullable ones stay NULL when the domain
    /// object has none.
    /// </summary>
    public void SetData(GoodsTreeGroupChilds data)
    {
        this.DataValue = data;
        TreeGuid = data.TreeGuid;
        GroupGuid = data.GroupGuid;
        ParentTreeGuid = data.ParentTreeGuid;
        ItemNo = data.ItemNo;
        Wlft = data.Wlft;
        Wrgt = data.Wrgt;
        Level = data.Level;
    }
}

/// <summary>
/// Table join group with goods 
/// </summary>
[Table("groups_join_goods")]
public class DBGroupGoodsJoinedGoods : GroupJoinGoodsItem, IDBHasGeneratedPrimaryKey
{
    /// <summary>
    /// Auto inc PK
    /// </summary>
    [Column("join_id"), PrimaryKey, AutoIncrement]
    public int JoinId { get; set; }

    /// <summary>
    /// Overridden only so the inherited ItemNo can be mapped to the item_no column.
    /// </summary>
    [Column("item_no")]
    public override int ItemNo { get; set; }


    // Actual data properties to be used by code 
    [Ignore]
    public override int GoodsId { get => base.GoodsId; set => base.GoodsId = value; }

    /// <summary>
    /// Guid and GoodsGuid are the same value. Only goods_guid is stored, and Ignore keeps the
    /// inherited Guid from becoming a second column.
    /// </summary>
    [Ignore]
    public override string Guid { get => GoodsGuid; set => GoodsGuid = value; }

    /// <summary>
    /// Group guid
    /// </summary>
    [Column("group_guid"), MaxLength(40), Indexed]
    public string GroupGuid { get; set; } = string.Empty;

    /// <summary>
    /// Goods guid
    /// </summary>
    [Column("goods_guid"), MaxLength(40), Indexed]
    public string GoodsGuid { get; set; } = string.Empty;

    /// <summary>
    /// Check if DB object is new record, not saved in DB
    /// </summary>
    /// <returns></returns>
    public bool IsNewRecord()
    {
        // SQLite AUTOINCREMENT keys start at 1, so 0 or less means the join row has not been
        // inserted.
        return this.JoinId <= 0;
    }

    /// <summary>
    /// Nothing to copy back. The object is its own domain data.
    /// </summary>
    public void SetRecId()
    {
        //nothing to do
    }

}


/// <summary>
/// Интервални периодични отчети (НАП част I / 2) - Генерирани отчети - атрибути
/// </summary>
[Table("interval_reports")]
class DBIntervalReport :  IDataJsonOwner<IntervalReport>, IDBHasGeneratedPrimaryKey, IDBHasDBCollumnsUpdate
{
    public DBIntervalReport()
    {

    }

    public DBIntervalReport(IntervalReport item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// Глобално уникален номер на записа GUID 
    /// </summary>
    [Column("guid"), MaxLength(40), Unique]
    public string Guid { get; set; } = string.Empty;

    /// <summary>
    /// Report id PK
    /// </summary>
    [Column("report_id"), PrimaryKey, AutoIncrement]
    public int ReportId { get; set; }

    /// <summary>
    /// Report number for current period
    /// </summary>
    [Column("paper_no"), MaxLength(20)]
    public string PaperNo { get; set; }

    /// <summary>
    /// Report int number for current period
    /// </summary>
    [Column("paper_no_int"), Unique]
    public int PaperNoInt { get; set; }

    /// <summary>
    /// Tип на период (ENumIntervalReportPeriodType): 1 - ден, 2 - месец, 3 - друг
    /// </summary>
    [Column("period_type")]
    public int PeriodType { get; set; }

    /// <summary>
    /// Начало на период
    /// </summary>
    [Column("period_from"), Indexed]
    public DateTime PeriodFrom { get; set; }        

    /// <summary>
    /// Край на период
    /// </summary>
    [Column("period_to")]
    public DateTime PeriodTo { get; set; }   

    /// <summary>
    /// Състояние на отчета в сиситемата: 1 - отворен, 2 -  чакащ, 3 - изчитан
    /// </summary>
    [Column("state")]
    public int State { get; set; }

    /// <summary>
    /// Създаден (дата и час, на компютъра при който е създаден) 
    /// </summary>
    [Column("create_date"), Indexed]
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// Обновен (дата и час, на компютъра при който е последно обновен и запазен отчета в системата) 
    /// </summary>
    [Column("update_date")]
    public DateTime? UpdateDate { get; set; }

    /// <summary>
    /// Pаpers count
    /// </summary>
    [Column("papers_count")]
    public int PapersCount { get; set; }

    /// <summary>
    /// Общо оборот с всички документи и операции платени в брой, безналично и по друг начин 
    /// </summary>
    [Column("total")]
    public decimal Total { get; set; }

    /// <summary>
    /// Сума на всички начислени данъци в отчета (ДДС, облагане с патентен данък)
    /// </summary>
    [Column("tax")]
    public decimal Tax { get; set; }

    /// <summary>
    /// валута, ако различна от лева.
    /// </summary>
    [Column("currency_guid"), MaxLength(40)]
    public string CurrencyGuid { get; set; }

    /// <summary>
    /// User guid
    /// </summary>
    [Column("user_guid"), MaxLength(40)]
    public string UserGuid { get; set; }

    /// <summary>
    /// Дата на синхронизация
    /// </summary>
    [Column("sync_date")]
    public DateTime? SyncDate { get; set; }

    /// <summary>
    /// Състояние при синхронизация
    /// </summary>
    [Column("sync_state")]
    public int SyncState { get; set; }

    /// <summary>
    /// Допълнителни данни
    /// </summary>
    [Column("data")]
    public string Data { get; set; }


    #region Current table record data

    /// <summary>
    /// Данни
    /// </summary>
    [Ignore]
    public IntervalReport DataValue { get; set; } = null;

    /// <summary>
    /// Check if DB object is new record, not saved in DB
    /// </summary>
    /// <returns></returns>
    public bool IsNewRecord()
    {
        // SQLite AUTOINCREMENT keys start at 1, so 0 or less means the report has not been
        // inserted.
        return this.ReportId <= 0;
    }

    /// <summary>
    /// Runs after the row gets its generated key. It writes ReportId back into DataValue so the
    /// domain object and the row share the same id. It does nothing when DataValue is null.
    /// </summary>
    public void SetRecId()
    {
        if (this.DataValue != null)
        {
            this.DataValue.ReportId = this.ReportId;
        }
    }

    /// <summary>
    /// When read data from DB object 
    /// </summary>
    public void SetDataFromDBObject()
    {
        // Only UpdateDate, SyncDate and SyncState are pushed back from the columns into DataValue,
        // and the column value wins over the one read from the JSON. Every other field keeps what
        // DataValue already holds. It does nothing when DataValue is null.
        if (this.DataValue != null)
        {           
            if (this.UpdateDate != this.DataValue.UpdateDate)
            {
                this.DataValue.UpdateDate = this.UpdateDate;
            }

            if (this.SyncDate != this.DataValue.SyncDate)
            {
                this.DataValue.SyncDate = this.SyncDate;
            }
            if (this.SyncState != this.DataValue.SyncState)
            {
                this.DataValue.SyncState = this.SyncState;
            }
        }
    }

    public void SetData(IntervalReport data)
    {
        this.DataValue = data;

        // ReportId comes from the domain object. A value of 0 or less makes IsNewRecord treat the
        // row as new, and a positive one points at the existing row. Guid is unique too, but it is
        // not the key.
        ReportId = data.ReportId;
        Guid = data.Guid;
        PaperNo = data.PaperNo;
        // paper_no_int is unique, so two reports with the same integer number cannot both be
        // stored.
        PaperNoInt = data.PaperNoInt;
        PeriodType = data.PeriodType;
        PeriodFrom = data.PeriodFrom;
        PeriodTo = data.PeriodTo;
        State = data.State;
        CreateDate = data.CreateDate;
        UpdateDate = data.UpdateDate;
        PapersCount = data.PapersCount;
        Total = data.Total;
        Tax = data.Tax;
        CurrencyGuid = data.CurrencyGuid;
        UserGuid = data.UserGuid;
        SyncDate = data.SyncDate;
        SyncState = data.SyncState;
    }
    #endregion Current table record data
}


/// <summary>
/// Join goods group
/// </summary>
[Table("joined_groups")]
class DBJoinedGoodsGroup : IDataJsonOwner<JoinedGoodsGroup>
{
    public DBJoinedGoodsGroup()
    {

    }

    public DBJoinedGoodsGroup(JoinedGoodsGroup item) : this()
    {
        SetData(item);
    }

    /// <summary>
    /// Група
    /// </summary>
    [PrimaryKey, Column("joined_group_id"), MaxLength(40)]
    public string JoinedGroupId { get; set; } = string.Empty;

    /// <summary>
    /// Име на група
    /// </summary>
    [Column("group_name"), MaxLength(150)]
    public string GroupName { get; set; } = string.Empty;

    /// <summary>
    /// MinRatio and MaxRatio are nullable, and a missing bound is stored as NULL.
    /// </summary>
    [Column("min_ratio")]
    public decimal? MinRatio { get; set; }
    
    [Column("max_ratio")]
    public decimal? MaxRatio { get; set; }

    /// <summary>
    /// Данни за група в JSON формат
    /// </summary>
    [Column("data")]
    public string Data { get; set; }

    /// <summary>
    /// Данни за група
    /// </summary>
    [Ignore]
    public JoinedGoodsGroup DataValue { get; set; }

    public void SetData(JoinedGoodsGroup data)
    {
        this.DataValue = data;
        // JoinedGroupId is the primary key, so it must be set before the row is saved.
        JoinedGroupId = data.JoinedGroupId;
        this.GroupName = data.GroupName;
        this.MinRatio = data.MinRatio;
        this.MaxRatio = data.MaxRatio;
    }
}


/// <summary>
/// Таблица с броячи за номериране на документи - по вид и множество (дата+сер.№+касиер...)
/// </summary>
[Table("kind_counters")]
public class DBKindCounter : IDBHasGeneratedPrimaryKey, IDBObject
{
    public DBKindCounter()
    {

    }

    public DBKindCounter(PaperKind paperKind, DateTime day) : this()
    {
        this.KindGuid = paperKind.Guid;
        // The counter of a new period starts from the value given back by PaperNoService for
        // StartCounter, which may be null. Count then holds the last number issued for this kind,
        // mask and period.
        this.Count = GetStartPeriodCounter(paperKind.CounterSettings.StartCounter); 
        this.Mask = paperKind.Mask;
        // In this table SystemType holds the counter's period type, not the sync system mask used
        // by the other tables.
        this.SystemType = paperKind.CounterSettings.PeriodType.GetValueOrDefault();
        // DayFrom and DayTo are both worked out from the same day and period type, so the row
        // covers the one period that contains day.
        this.DayFrom = GetStartPeriodDate(day, paperKind.CounterSettings.PeriodType);
        this.DayTo = GetEndPeriodDate(day, paperKind.CounterSettings.PeriodType);        
    }

    /// <summary>
    /// This mirrors the PaperKind overload field by field, so keep the two in step. It does not
    /// chain to this(), whose body is empty, so nothing is skipped. paperKind and its
    /// CounterSettings must be non-null or a NullReferenceException is thrown.
    /// </summary>
    public DBKindCounter(IPaperCounterKind paperKind, DateTime day)       
    {
        this.KindGuid = paperKind.Guid;
        this.Count = GetStartPeriodCounter(paperKind.CounterSettings.StartCounter);
        this.Mask = paperKind.Mask;
        this.SystemType = paperKind.CounterSettings.PeriodType.GetValueOrDefault();
        this.DayFrom = GetStartPeriodDate(day, paperKind.CounterSettings.PeriodType);
        this.DayTo = GetEndPeriodDate(day, paperKind.CounterSettings.PeriodType);
    }

    private DateTime GetStartPeriodDate(DateTime day, int? periodType)
    {
        return PaperNoService.GetStartPeriodDate(day, (CallKindCounterPeriodType)periodType.GetValueOrDefault());
    }

    private DateTime GetEndPeriodDate(DateTime day, int? periodType)
    {
        return PaperNoService.GetEndPeriodDate(day, (CallKindCounterPeriodType)periodType.GetValueOrDefault());
    }

    private int GetStartPeriodCounter(int? startCounter)
    {
        return PaperNoService.GetStartPeriodCounter(startCounter);
    }
    
    /// <summary>
    /// PK; Идентификатор на брояча
    /// </summary>
    [Column("counter_id"), PrimaryKey, AutoIncrement]
    public int CounterId { get; set; }

    /// <summary>
    /// Вид документ (вж. видове FP)
    /// </summary>
    [Column("kind_guid"), MaxLength(40), Indexed]
    public string KindGuid { get; set; } = string.Empty;

    /// <summary>
    /// Последен номер на документ за това множество
    /// </summary>
    [Column("count")]
    public int Count { get; set; }

    /// <summary>
    /// Множество
    /// </summary>
    [Column("mask"), MaxLength(50)]
    public string Mask { get; set; } = string.Empty;

    /// <summary>
    /// Тип период
    /// </summary>
    [Column("system_type")]
    public int SystemType { get; set; }

    /// <summary>
    /// Ден от
    /// </summary>
    [Column("day_from"), Indexed]
    public DateTime DayFrom { get; set; }

    /// <summary>
    /// Период до (във времето) 23:59:59
    /// </summary>
    [Column("day_to"), Indexed]
    public DateTime DayTo { get; set; }

    /// <summary>
    /// Check if DB object is new record, not saved in DB
    /// </summary>
    /// <returns></returns>
    public bool IsNewRecord()
    {
        // SQLite AUTOINCREMENT gives keys from 1 up, so the default 0 marks a counter row that has
        // not been inserted yet.
        return this.CounterId <= 0;
    }

    /// <summary>
    /// Nothing to copy back. This row carries no domain object that needs the generated CounterId.
    /// </summary>
    public void SetRecId()
    {
        //nothing to do
    }
}
