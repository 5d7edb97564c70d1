/*
 * Wraps a stored order line (OrderRecordItem) so it can be used as a paper item: almost every data
 * property reads and writes straight through to the wrapped record, while the IPaperItem members
 * map those fields onto price, quantity, text and tax names. Price-related setters create the
 * record's price block on demand, and bit flags in the record's ItemFlags are exposed as separate
 * boolean properties. Some values live only in the wrapper and are not stored in the record:
 * quantity overrides, computed GoodsPrice objects, the Parent link and the lazily built child-line
 * wrappers. Child lines should be added through AddChildItem so that the record's list and the
 * cached wrappers stay in step.
 */
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Artemis.Shared;
using Artemis;
using System.Linq;
using Artemis.Bussiness.Papers;
using Tools;

#nullable enable

namespace Artemis.Bussiness.Data;

public class ArtOrderRecordItem :
    IEqualityComparer<ArtOrderRecordItem>,
    IEqualityComparer<OrderRecordItem>,
    ICloneable,
    IObjectGuidOwner
    , IPaperItem
    , IRecIDType
{
    /// <summary>
    /// The wrapped record that backs the data properties. The constructor stores the reference as
    /// given, and GetRecord returns that same instance, so a change made through either side shows
    /// up on the other.
    /// </summary>
    private OrderRecordItem _orderRecordItem;

    public ArtOrderRecordItem(OrderRecordItem orderRecordItem)
    {
      _orderRecordItem = orderRecordItem;
    }

    
    #region create data

    public string Guid { get => _orderRecordItem.Guid; set => _orderRecordItem.Guid = value; }
    /// <summary>
    /// Each property in this region passes straight through to the field of the same meaning on the
    /// wrapped record, with no checks and no conversion.
    /// </summary>
    public int RecordId { get => _orderRecordItem.RecordId; set => _orderRecordItem.RecordId = value; }
    public int ItemNo { get => _orderRecordItem.ItemNo; set => _orderRecordItem.ItemNo = value; }
    public string? Code { get => _orderRecordItem.Code; set => _orderRecordItem.Code = value; }
    public string? Text { get => _orderRecordItem.Text; set => _orderRecordItem.Text = value; }
    public string TextOrig { get => _orderRecordItem.TextOrig; set => _orderRecordItem.TextOrig = value; }
    public decimal TotalQuantity { get => _orderRecordItem.TotalQuantity; set => _orderRecordItem.TotalQuantity = value; }
    public decimal TotalQuantityOut { get => _orderRecordItem.TotalQuantityOut; set => _orderRecordItem.TotalQuantityOut = value; }
    public int? ParentRecordId { get => _orderRecordItem.ParentRecordId; set => _orderRecordItem.ParentRecordId = value; }
    public int? MenuRecId { get => _orderRecordItem.MenuRecId; set => _orderRecordItem.MenuRecId = value; }
    public string? PrintDeviceGuid { get => _orderRecordItem.PrintDeviceGuid; set => _orderRecordItem.PrintDeviceGuid = value; }
    public int? PrintGroupIdent { get => _orderRecordItem.PrintGroupIdent; set => _orderRecordItem.PrintGroupIdent = value; }
    public DateTime? CookStart { get => _orderRecordItem.CookStart; set => _orderRecordItem.CookStart = value; }
    
    public string Unit { get => _orderRecordItem.Unit; set => _orderRecordItem.Unit = value; }
    
    public DateTime? ItemDate { get => _orderRecordItem.ItemDate; set => _orderRecordItem.ItemDate = value; }
    public OrderGoodsInfo? Goods { get => _orderRecordItem.Goods; set => _orderRecordItem.Goods = value; }
    public OrderGoodsInfo? OrigGoods { get => _orderRecordItem.OrigGoods; set => _orderRecordItem.OrigGoods = value; }
    public int? VoucherGroupId { get => _orderRecordItem.VoucherGroupId; set => _orderRecordItem.VoucherGroupId = value; }
    public int SystemType { get => _orderRecordItem.SystemType; set => _orderRecordItem.SystemType = value; }
    /// <summary>
    /// SystemType holds the stored number and ItemType views it as PaperItemType. Setting ItemType
    /// writes the enum's integer value into SystemType.
    /// </summary>
    public PaperItemType ItemType { get => (PaperItemType)SystemType ; set => SystemType = (int)value; }
    public string? GroupName { get => _orderRecordItem.GroupName; set => _orderRecordItem.GroupName = value; }
    public string? InternalNote { get => _orderRecordItem.InternalNote; set => _orderRecordItem.InternalNote = value; }
    public string? RecordIdent { get => _orderRecordItem.RecordIdent; set => _orderRecordItem.RecordIdent = value; }
    public decimal QuantityManaged { get => _orderRecordItem.QuantityManaged; set => _orderRecordItem.QuantityManaged = value; }
    public int ItemFlags { get => _orderRecordItem.ItemFlags; set => _orderRecordItem.ItemFlags = value; }

    
    public OrderRecordPrice? Price { get => _orderRecordItem.Price; set => _orderRecordItem.Price = value; }
    public OrderRecordGoodsDefinition? GoodsDef { get => _orderRecordItem.GoodsDef; set => _orderRecordItem.GoodsDef = value; }
    public decimal? Ratio { get => _orderRecordItem.Ratio; set => _orderRecordItem.Ratio = value; }
    public decimal? MaxRatio { get => _orderRecordItem.MaxRatio; set => _orderRecordItem.MaxRatio = value; }
    public decimal? GroupMinRatio { get => _orderRecordItem.GroupMinRatio; set => _orderRecordItem.GroupMinRatio = value; }
    public decimal? GroupMaxRatio { get => _orderRecordItem.GroupMaxRatio; set => _orderRecordItem.GroupMaxRatio = value; }
  
    public string? JoinGroupId { get => _orderRecordItem.JoinGroupId; set => _orderRecordItem.JoinGroupId = value; }

    public int Level { get => _orderRecordItem.Level; set => _orderRecordItem.Level = value; }

    public int? VoucherId { get => _orderRecordItem.VoucherId; set => _orderRecordItem.VoucherId = value; }
    public int? VoucherType { get => _orderRecordItem.VoucherType; set => _orderRecordItem.VoucherType = value; }
    public int? ApplyVoucherId { get => _orderRecordItem.ApplyVoucherId; set => _orderRecordItem.ApplyVoucherId = value; }
    public int? VoucherRuleId { get => _orderRecordItem.VoucherRuleId; set => _orderRecordItem.VoucherRuleId = value; }
    /// <summary>
    /// Raw stored tax type. The IPaperItem member ItemTaxType further down exposes it as
    /// PriceTaxValueType.
    /// </summary>
    public int? ItemTaxTypeInt { get => _orderRecordItem.ItemTaxType; set => _orderRecordItem.ItemTaxType = value; }
    public OrderGoodsGroupInfo? GroupInfo { get => _orderRecordItem.GroupInfo; set => _orderRecordItem.GroupInfo = value; }
    #endregion

    public OrderRecordItem GetRecord()
    {
        return _orderRecordItem;
    }


    /// <summary>
    /// Wraps a new, blank OrderRecordItem. Clone falls back to it.
    /// </summary>
    internal static ArtOrderRecordItem Empty()
    {
        return new ArtOrderRecordItem(new OrderRecordItem());
    }

    #region compare

    public bool Equals(ArtOrderRecordItem x, ArtOrderRecordItem y)
    {
        // Both comparer Equals overloads hand the comparison to IsEquals on the first argument.
        return x.IsEquals(y);
    }
    public static bool operator ==(ArtOrderRecordItem x, ArtOrderRecordItem y)
    {
        // True when both sides are null. In every other case the result comes from x.IsEquals(y).
        return x is null && y is null || x.IsEquals(y);
    }
    public static bool operator !=(ArtOrderRecordItem x, ArtOrderRecordItem y)
    {
        // False when both sides are null. Otherwise the result is the negation of x.IsEquals(y).
        // The mixed-type overloads below follow the same pattern.
        return x is not null || y is not null ? !x.IsEquals(y) : false;
    }

    public static bool operator ==(OrderRecordItem x, ArtOrderRecordItem y)
    {
        return x is null && y is null || x.IsEquals(y);
    }
    public static bool operator !=(OrderRecordItem x, ArtOrderRecordItem y)
    {
        return x is not null || y is not null ? !x.IsEquals(y) : false;
    }

    public static bool operator ==(ArtOrderRecordItem x, OrderRecordItem y)
    {
        return x is null && y is null || x.IsEquals(y);
    }

    public static bool operator !=(ArtOrderRecordItem x, OrderRecordItem y)
    {
        return x is not null || y is not null ? !x.IsEquals(y) : false;
    }

    /// <summary>
    /// Wraps the record. It also makes a comparison with a plain null pick the
    /// (ArtOrderRecordItem, OrderRecordItem) operator instead of being ambiguous.
    /// </summary>
    public static implicit operator ArtOrderRecordItem(OrderRecordItem record) => record == null ? null : new ArtOrderRecordItem(record);

    public int GetHashCode([DisallowNull] ArtOrderRecordItem obj)
    {
        return base.GetHashCode();
    }

    public bool Equals(OrderRecordItem x, OrderRecordItem y)
    {
        return x.IsEquals(y);
    }
    public int GetHashCode([DisallowNull] OrderRecordItem obj)
    {
        return base.GetHashCode();
    }
    #endregion 

    public object Clone()
    {
        // MemberwiseClone copies only the wrapper's fields. The copy therefore points to the same
        // wrapped record, the same cached child list and the same GoodsPrice objects as this
        // instance.
        return (MemberwiseClone() as ArtOrderRecordItem) ?? Empty();
    }

    public ArtOrderRecordItem CloneObject()
    {
        // Builds a new wrapper around the record's own CloneObject result. Wrapper-only state such
        // as Parent, GoodsItem, the quantity overrides and the caches starts empty on the new
        // instance.
        return new ArtOrderRecordItem(this.GetRecord().CloneObject());
    }

    #region IPaperItem

    public string GoodsUnit => this.Unit;
    public int RecId => RecordId;
    public int RecType => (int)this.RecordType;
    /// <summary>
    /// Every instance reports the same record type, and RecType is that enum value as an integer.
    /// </summary>
    public RecordType RecordType => Artemis.RecordType.Call_mkt_records;

    /// <summary>
    /// Reading gives null when the record has no price block. Writing creates the block first and
    /// stores null as 0, so after RawPrice = null a read returns 0 rather than null. RawDiscount,
    /// RecordDiscount, ItemDph and RecordPrice work the same way on their own fields.
    /// </summary>
    public decimal? RawPrice
    {
        get
        {
            return Price?.RawPrice;
        } 
        set
        {
            if(Price == null) Price = new OrderRecordPrice();
            Price.RawPrice = value ?? 0;
        }
    }
    public decimal? RawDiscount
    {
        get
        {
            return Price?.RawDiscount;

        }
        set
        {
            if (Price == null) Price = new OrderRecordPrice();
            Price.RawDiscount = value ?? 0;

        }
    }

    public decimal? RecordDiscount
    {
        get
        {
            return Price?.Discount;
        }
        set
        {
            if (Price == null) Price = new OrderRecordPrice();
            Price.Discount = value ?? 0;
        }
    }

    /// <summary>
    /// Reads as false when there is no price block. Writing always creates the block.
    /// </summary>
    public bool RecordLockedPrice
    {
        get
        {
            return Price?.LockedPrice ?? false;
        }
        set
        {
            if (Price == null) Price = new OrderRecordPrice();
            Price.LockedPrice = value;
        }
    }

    /// <summary>
    /// Returns the override when one has been set. Otherwise it returns the quantity not yet out,
    /// for example 10 total minus 4 out gives 6. Setting null removes the override, so the computed
    /// value is used again.
    /// </summary>
    public decimal? ItemQuantity
    {
        get
        {
            return itemQuantity ?? TotalQuantityNoOut;
        }
        set
        {
            itemQuantity = value;
        }
    }
    /// <summary>
    /// A null text is stored as an empty string.
    /// </summary>
    public string ItemText { get => Text; set => Text = value ?? string.Empty; }
    /// <summary>
    /// Explicit interface member: a null number is stored as 0.
    /// </summary>
    int? IPaperItem.ItemNo { get => ItemNo; set => ItemNo = value ?? 0; }
    public ArtGoodsItem? GoodsItem { get; set; }
    public decimal? ItemDph
    {
        get
        {
            return Price?.Dph;
        }
        set
        {
            if (Price == null) Price = new OrderRecordPrice();
            Price.Dph = value ?? 0;
        }
    }
    public decimal? RecordPrice
    {
        get
        {
            
            return Price?.Price;
        }
        set
        {
            if (Price == null) Price = new OrderRecordPrice();
            Price.Price = value ?? 0;
        }
    }
    public string? ItemGroupName { get=> GroupName; set=> GroupName=value; }
    public string? GoodsPluName { get; set; }
    public string? OrigGoodsPluName { get; set; }
    public string? ItemInternalNote => InternalNote;
    public string? OrigGoodsName { get => TextOrig; set => TextOrig = value!; }
    public string? ItemCode { get => Code; set => Code = value; }
    /// <summary>
    /// A stored null reads as the enum value 0, and writing null stores 0. A cleared tax type
    /// therefore reads back as value 0, never as null.
    /// </summary>
    public PriceTaxValueType? ItemTaxType { get => (PriceTaxValueType)(ItemTaxTypeInt ?? 0) ; set => ItemTaxTypeInt = (int?)value ?? 0; }

    /// <summary>
    /// Old quantity less the part already out, for example OldTotalQuantity 5 with 2 out gives 3.
    /// </summary>
    public decimal? OldTotalQuantityNotOut
    {
        get
        {
            if (TotalQuantityOut != 0)
                return OldTotalQuantity - TotalQuantityOut;
            return OldTotalQuantity;
        }
    }

    /// <summary>
    /// Falls back to the current TotalQuantity until a separate old value is assigned. Assigning
    /// null brings the fallback back.
    /// </summary>
    public decimal? OldTotalQuantity
    {
        get
        {
            return oldTotalQuantity ?? TotalQuantity;
        }
        set
        {
            oldTotalQuantity = value;
        }
    }
    public decimal? OldQuantityRatio { get; set; }
    public decimal? OldQuantityMaxRatio { get; set; }
    /// <summary>
    /// These two names are aliases for the group ratio bounds stored on the record.
    /// JoinedParentGroupId below likewise aliases JoinGroupId.
    /// </summary>
    public decimal? MaxParentGroupRatio { get=> GroupMaxRatio; set => GroupMaxRatio = value; }
    public decimal? MinParentGroupRatio { get => GroupMinRatio; set => GroupMinRatio = value; }
    public ArtOrderRecordItem? DividedSourceRecord { get; set; }
    public string? JoinedParentGroupId { get=> JoinGroupId; set => JoinGroupId = value; }
    public IPaperItem? ParentRecord => this.Parent;
    /// <summary>
    /// Builds a new line from a goods item. It gets a fresh guid, the current time, item number
    /// 1000 and level 1. Price and raw price both come from the goods price, and a missing discount
    /// becomes 0 in both discount fields.
    /// </summary>
    public static ArtOrderRecordItem CreateNewItem(ArtGoodsItem goods)
    {
      var priceList = goods.Price; 
      return new ArtOrderRecordItem(new OrderRecordItem())
      {
                Guid = GuidService.NewGuidToString(),
                Code = goods.Code,
                Text = goods.Name,
                
                Goods = new OrderGoodsInfo()
                {
                    GoodsId = goods.GoodsId,
                    Guid = goods.Guid,
                },

                GoodsDef = new OrderRecordGoodsDefinition()
                {
                    GoodsFlags = goods.GoodsFlags,
                    GoodsFlagsExt = goods.GoodsFlagsExt,
                    GoodsType = goods.SystemType,
                },
                ItemDate = DateTime.Now,
                Unit = goods.Unit,
                ItemType = PaperItemType.Normal,
                ItemNo = 1000,
                Level = 1,
                Price = new OrderRecordPrice()
                {
                    Dph = priceList.Dph,
                    LockedPrice = priceList.IsLocked,
                    Price = priceList.Price,
                    RawPrice = priceList.Price,
                    Discount = priceList.Discount ?? 0,
                    RawDiscount = priceList.Discount ?? 0,
                }
            };
    }

    #endregion 

    /// <summary>
    /// Wrapper-only link to the owning line. ChildRecords and AddChildItem set it. It is not stored
    /// in the record.
    /// </summary>
    public ArtOrderRecordItem? Parent { get; set; }

    #region cache data
    /// <summary>
    /// Wrapper-only quantity overrides, read by ItemQuantity and OldTotalQuantity. When they are
    /// null, those properties fall back to values from the record.
    /// </summary>
    private decimal? itemQuantity = null;
    private decimal? oldTotalQuantity = null;

    internal GoodsPrice? goodsPrice;

    /// <summary>
    /// Created empty on first read when nothing has been assigned, so the getter never returns
    /// null. GoodsPriceNotOut below works the same way.
    /// </summary>
    public GoodsPrice GoodsPrice { get => goodsPrice ?? (goodsPrice = new GoodsPrice()); set => goodsPrice = value; }
 
    private GoodsPrice? goodsPriceNotOut;

    public GoodsPrice GoodsPriceNotOut 
    { 
        get => goodsPriceNotOut ?? (goodsPriceNotOut = new GoodsPrice()); 
        set => goodsPriceNotOut = value;
    }

    private List<ArtOrderRecordItem>? _childRecords = null;
    /// <summary>
    /// Built on first read: each stored child record gets a wrapper whose Parent is this line, and
    /// the list is then cached. It stays null while the record has no child list. Changes to the
    /// record's list made outside AddChildItem are not reflected until the cache is cleared.
    /// </summary>
    public List<ArtOrderRecordItem>? ChildRecords
    {
        get
        {
            if (_childRecords == null && _orderRecordItem.ChildRecords != null)
                _childRecords = _orderRecordItem.ChildRecords.Select((r) => new ArtOrderRecordItem(r) { Parent = this }).ToList();
            return _childRecords;
        }
    }
    
    #endregion

    /// <summary>
    /// Quantity not yet out, taken directly from the wrapped record.
    /// </summary>
    public decimal TotalQuantityNoOut => TotalQuantity - _orderRecordItem.TotalQuantityOut;
    /// <summary>
    /// Child lines with a quantity not yet out.
    /// </summary>
    public int CountNoOut => ChildRecords?.Count(r => r.TotalQuantityNoOut != decimal.Zero) ?? 0;
    /// <summary>
    /// Child lines with a quantity not yet out that still stand in their first state, nothing of
    /// them out; CountNoOut above it means a child line is partly out and still open.
    /// </summary>
    public decimal FirstStatusOut0Count => ChildRecords?.Count(r => r.TotalQuantityNoOut != decimal.Zero && r.TotalQuantityOut == decimal.Zero) ?? 0;
    /// <summary>
    /// Part of the line is already out (billed with its VAT), so its delivery VAT change may not
    /// change any more.
    /// </summary>
    public bool DisableChangeRecordDeliveryDph => TotalQuantityOut != decimal.Zero;
    /// <summary>
    /// Compares the cached wrapper count with the record's count. Both being null counts as the
    /// same. A difference shows that the record's list was changed without going through
    /// AddChildItem.
    /// </summary>
    public bool ChildRecordIsSame => ChildRecords?.Count == _orderRecordItem.ChildRecords?.Count; 

    /// <summary>
    /// Adds the child's record to this record's list, creating that list if needed. If the wrapper
    /// cache already exists, it also gets a new wrapper for the child. That new wrapper is a
    /// different object from the item that was passed in, although both have Parent set to this
    /// line.
    /// </summary>
    public void AddChildItem(ArtOrderRecordItem item)
    {
        lock (this)
        {
            item.Parent = this;
            if (_orderRecordItem.ChildRecords == null)
            {
                _orderRecordItem.ChildRecords = new List<OrderRecordItem>();
            }
            _orderRecordItem.ChildRecords.Add(item._orderRecordItem);
            if (_childRecords != null)
            {
                _childRecords.Add(new ArtOrderRecordItem(item._orderRecordItem) { Parent = this });
            }
        }
    }


    /// <summary>
    /// Drops the cached child wrappers, so the next read of ChildRecords rebuilds them from the
    /// record.
    /// </summary>
    private void ClearInternalCache()
    {
        _childRecords = null;
    }

    public bool IsPriceCountingRecords()
    {

        // Always returns true.
        return true;
    }

    /// <summary>
    /// Prices the whole line using its raw price, raw discount, VAT rate and lock state. When
    /// onlyNotOut is set, the quantity used is only the part not yet out. The record must already
    /// have a price block, because Price is dereferenced without a null check.
    /// </summary>
    public static GoodsPrice CreateGoodsPrice(ArtOrder paper, ArtOrderRecordItem record, TotalPrice paperTotalPrice, bool onlyNotOut)
    {
        GoodsPrice goodsPrice = new GoodsPrice() { TotalPrice = paperTotalPrice }; 
        decimal quantity = onlyNotOut ? record.TotalQuantityNoOut : record.TotalQuantity;

        goodsPrice.SetPrice(record.Price.RawPrice, record.Goods, null, record.Price.Dph, paperTotalPrice.Currency,
            record.Price.RawDiscount, record.Price.LockedPrice, null, quantity, false, null, null, 0, 0);

        goodsPrice.PaperItem = record;
        goodsPrice.PaperHeader = paper;
        goodsPrice.ItemType = (PaperItemType)record.SystemType;
        return goodsPrice; 
    }

    #region flags
    /// <summary>
    /// Three-state value stored as two flags: ChangeDeliveryDphIsSet tells whether a value exists,
    /// and ChangeDeliveryDph holds it. Setting null clears both flags, so the property reads back
    /// as null.
    /// </summary>
    public bool? ChangeRecordDeliveryDph
    {
        get => ChangeDeliveryDphIsSet ? ChangeDeliveryDph : null;
        set
        {
            ChangeDeliveryDphIsSet = value.HasValue;
            if (value.HasValue)
            {
                ChangeDeliveryDph = value.Value;
            }
            else
            {
                ChangeDeliveryDph = false;
            }
        }
    }

    /// <summary>
    /// Each of these booleans reads or writes one bit of ItemFlags through ItemFlagsEnum. Setting
    /// one of them leaves the other bits unchanged.
    /// </summary>
    public bool IsHalfQuantity { get => HasItemFLags(CallPaperRecordFlags.IsHalfStoreQuantity); set => SetItemFlags(value, CallPaperRecordFlags.IsHalfStoreQuantity); }
    public bool IsAutoAddedItem { get => HasItemFLags(CallPaperRecordFlags.IsAutoAddedItem); set => SetItemFlags(value, CallPaperRecordFlags.IsAutoAddedItem); }
    public bool IsTextItem { get => HasItemFLags(CallPaperRecordFlags.TextItem); set => SetItemFlags(value, CallPaperRecordFlags.TextItem);  }
    public bool HideRecordForCustomer { get => HasItemFLags(CallPaperRecordFlags.HideCustomer); set => SetItemFlags(value, CallPaperRecordFlags.HideCustomer); }
    public bool ChangeDeliveryDph { get => HasItemFLags(CallPaperRecordFlags.ChangeDeliveryDph); set => SetItemFlags(value, CallPaperRecordFlags.ChangeDeliveryDph); }
    public bool ChangeDeliveryDphIsSet { get => HasItemFLags(CallPaperRecordFlags.ChangeDeliveryDphIsSet); set => SetItemFlags(value, CallPaperRecordFlags.ChangeDeliveryDphIsSet); }
    internal bool NotProcessToFinPaper { get => HasItemFLags(CallPaperRecordFlags.NotProcessToFinPaper); set => SetItemFlags(value, CallPaperRecordFlags.NotProcessToFinPaper); }
    public bool ItemWithoutPrepare { get => HasItemFLags(CallPaperRecordFlags.ItemWithoutPrepare); set => SetItemFlags(value, CallPaperRecordFlags.ItemWithoutPrepare); }
    public bool ItemWithoutPrepareIsSet { get => HasItemFLags(CallPaperRecordFlags.ItemWithoutPrepareIsSet); set => SetItemFlags(value, CallPaperRecordFlags.ItemWithoutPrepareIsSet); }
    public bool ChildVoucherRecord { get => HasItemFLags(CallPaperRecordFlags.ChildVoucherRecord); set => SetItemFlags(value, CallPaperRecordFlags.ChildVoucherRecord); }
    public bool HasItemFLags(CallPaperRecordFlags flagValue) => EnumService.HasEnumFlag(ItemFlagsEnum, flagValue);
    public void SetItemFlags(bool value, CallPaperRecordFlags flag) => ItemFlagsEnum = EnumService.SetEnumFlag(ItemFlagsEnum, flag, value);
    /// <summary>
    /// Casts between the enum and the integer stored on the record.
    /// </summary>
    public CallPaperRecordFlags ItemFlagsEnum { get => (CallPaperRecordFlags)ItemFlags; set => ItemFlags = (int)value; }

    #endregion flags

    #region pos helps

    /// <summary>
    /// When both Goods and GoodsDef are set, it returns a new goods item built from them and the
    /// record. Otherwise it returns the GoodsItem property, which can be null.
    /// </summary>
    public ArtGoodsItem? GetGoodsFromDef()
    {
        if(GoodsDef != null && this.Goods != null)
            return new ArtGoodsItem(new GoodsItem(Goods, GoodsDef, this.GetRecord()));
        return GoodsItem;
    }

    #region item types

    /// <summary>
    /// A SystemType of zero or less always counts as not a transport item. IsSurchageItem applies
    /// the same guard.
    /// </summary>
    public bool IsTransportItem => SystemType > 0 ? SystemType == (int)PaperItemType.Transport : false;
    public bool IsSurchageItem => SystemType > 0 ? SystemType == (int)PaperItemType.Surchage : false;
    /// <summary>
    /// Always returns false.
    /// </summary>
    public bool RecordHasAnyPreparedQuantity => false;

    #endregion

    #endregion



    #region POSQuickNotes
    /// <summary>
    /// The quick-note methods rewrite InternalNote through string extension helpers, so the quick
    /// notes and the custom note share that single field.
    /// </summary>
    public void AddPOSQuickNote(string quicNote)
    {
        InternalNote = InternalNote.AddQuickNotesToQuickNoteString(quicNote);
    }

    public void RemovePOSQuickNote(string quicNote)
    {
        InternalNote = InternalNote.RemoveQuickNotesToQuickNoteString(quicNote);
    }

    public void SetPOSQuickNotes(List<string> quickNotes)
    {
        InternalNote = InternalNote.SetQuickNotesToQuickNoteString(quickNotes);
    }

    public void SetPOSInternalNote(string note)
    {
        InternalNote = InternalNote.SetNoteToQuickNoteString(note);   
    }

    public List<string>? LoadRecordPOSQuickNotes()
    {
        // Same as the overload below, but the custom note is thrown away.
        return LoadRecordPOSQuickNotes(out var customNote);
    }

    public string LoadRecordPOSInternalCustomNote()
    {
        // Parses InternalNote and returns only the custom note part, ignoring the quick-note list.
        InternalNote.LoadQuickNotesFromString(out var customNote);
        return customNote;
    }

    public List<string>? LoadRecordPOSQuickNotes(out string? customNote)
    {
        return InternalNote.LoadQuickNotesFromString(out customNote);
    }
    #endregion

}
