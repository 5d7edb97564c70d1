/*
 * Wraps a stored receipt record item so it can act as a paper item and be reached from script
 * code, with all state kept in the wrapped record except a few wrapper-only fields. Most
 * properties read and write the wrapped record directly. The script-facing properties add nullable
 * views, and the price views create a price object on demand. Named booleans are single bits of
 * the integer flag field. Child items are wrapped lazily and linked back to this item as their
 * parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Artemis.Bussiness.Papers;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Data;

public class ArtReceiptRecordItem : IPaperItem, IRecIDType
{
    /// <summary>
    /// The wrapped record is held by reference, so every property write below changes that record.
    /// </summary>
    public ArtReceiptRecordItem(ReceiptRecordItem orderRecordItem)
    {
        this._orderRecordItem = orderRecordItem;
    }

    private ReceiptRecordItem _orderRecordItem { get; }

    #region Properties
    public string Guid
    {
        get => _orderRecordItem.Guid;
        set => _orderRecordItem.Guid = value;
    }

    public int RecordId
    {
        get => _orderRecordItem.RecordId;
        set => _orderRecordItem.RecordId = value;
    }

    public int ItemNo
    {
        get => _orderRecordItem.ItemNo;
        set => _orderRecordItem.ItemNo = value;
    }

    public string Code
    {
        get => _orderRecordItem.Code;
        set => _orderRecordItem.Code = value;
    }

    public string Text
    {
        get => _orderRecordItem.Text;
        set => _orderRecordItem.Text = value;
    }	

    public string TextOrig
    {
        get => _orderRecordItem.TextOrig;
        set => _orderRecordItem.TextOrig = value;
    }

    public decimal TotalQuantity
    {
        get => _orderRecordItem.TotalQuantity;
        set => _orderRecordItem.TotalQuantity = value;
    }

    public string Unit
    {
        get => _orderRecordItem.Unit;
        set => _orderRecordItem.Unit = value;
    }

    public DateTime? ItemDate
    {
        get => _orderRecordItem.ItemDate;
        set => _orderRecordItem.ItemDate = value;
    }

    public OrderGoodsInfo Goods
    {
        get => _orderRecordItem.Goods;
        set => _orderRecordItem.Goods = value;
    }

    public OrderGoodsInfo OrigGoods
    {
        get => _orderRecordItem.OrigGoods;
        set => _orderRecordItem.OrigGoods = value;
    }
    
    public int? VoucherGroupId
    {
        get => _orderRecordItem.VoucherGroupId;
        set => _orderRecordItem.VoucherGroupId = value;
    }

    public int SystemType
    {
        get => _orderRecordItem.SystemType;
        set => _orderRecordItem.SystemType = value;
    }

    public string GroupName
    {
        get => _orderRecordItem.GroupName;
        set => _orderRecordItem.GroupName = value;
    }

    public string InternalNote
    {
        get => _orderRecordItem.InternalNote;
        set => _orderRecordItem.InternalNote = value;
    }

    public int ItemFlags
    {
        get => _orderRecordItem.ItemFlags;
        set => _orderRecordItem.ItemFlags = value;
    }

    public OrderRecordPrice Price
    {
        get => _orderRecordItem.Price;
        set => _orderRecordItem.Price = value;
    }
    
    public OrderRecordGoodsDefinition GoodsDef
    {
        get => _orderRecordItem.GoodsDef;
        set => _orderRecordItem.GoodsDef = value;
    }

    public decimal? Ratio
    {
        get => _orderRecordItem.Ratio;
        set => _orderRecordItem.Ratio = value;
    }
    
    public decimal? MaxRatio
    {
        get => _orderRecordItem.MaxRatio;
        set => _orderRecordItem.MaxRatio = value;
    }
    
    public decimal? GroupMinRatio
    {
        get => _orderRecordItem.GroupMinRatio;
        set => _orderRecordItem.GroupMinRatio = value;
    }
    
    public decimal? GroupMaxRatio
    {
        get => _orderRecordItem.GroupMaxRatio;
        set => _orderRecordItem.GroupMaxRatio = value;
    }

    public string? JoinGroupId
    {
        get => _orderRecordItem.JoinGroupId;
        set => _orderRecordItem.JoinGroupId = value;
    }

    public int Level
    {
        get => _orderRecordItem.Level;
        set => _orderRecordItem.Level = value;
    }

    /// <summary>
    /// SystemType is stored as a plain int, so any value cast here, including one with no matching
    /// PaperItemType member, passes through unchecked.
    /// </summary>
    public PaperItemType ItemType 
    { 
        get => (PaperItemType)SystemType; 
        set => SystemType = (int)value; 
    }

    public int? VoucherId
    {
        get => _orderRecordItem.VoucherId;
        set => _orderRecordItem.VoucherId = value;
    }
    
    public int? VoucherType
    {
        get => _orderRecordItem.VoucherType;
        set => _orderRecordItem.VoucherType = value;
    }
    
    public int? ApplyVoucherId
    {
        get => _orderRecordItem.ApplyVoucherId;
        set => _orderRecordItem.ApplyVoucherId = value;
    }
    
    public int? VoucherRuleId 
    { 
        get => _orderRecordItem.VoucherRuleId;
        set => _orderRecordItem.VoucherRuleId = value;
    }

    public int? ItemTaxTypeInt { 
        get => _orderRecordItem.ItemTaxType;
        set => _orderRecordItem.ItemTaxType = value; 
    }

    public OrderGoodsGroupInfo GroupInfo 
    {
        get => _orderRecordItem.GroupInfo;
        set => _orderRecordItem.GroupInfo = value;
    }
    
    #endregion

    /// <summary>
    /// Returns the same wrapped record, so changes made through this wrapper are visible on it.
    /// </summary>
    public ReceiptRecordItem GetRecord() => _orderRecordItem;
    
    /// <summary>
    /// Wraps a newly constructed record, so every property starts at that record's default values.
    /// </summary>
    internal static ArtReceiptRecordItem Empty()
    {
        return new ArtReceiptRecordItem(new ReceiptRecordItem());
    }

    #region JS Support
    [JsMember]
    public string GoodsUnit => Unit;
    
    [JsMember]
    public int RecId
    {
        get => RecordId;
    }

    /// <summary>
    /// RecordType is fixed, so RecType is the same number for every instance.
    /// </summary>
    [JsMember]
    public int RecType => (int)RecordType;

    public RecordType RecordType => RecordType.Call_fin_records;

    [JsMember]
    public decimal? RawPrice
    {
        // Returns null only when there is no price object at all.
        get => Price?.RawPrice ?? null;
        // Writing creates the price object if it is missing and stores null as 0, so after setting
        // null the getter returns 0 rather than null. RawDiscount, RecordDiscount, ItemDph and
        // RecordPrice follow the same rule.
        set => (Price ??= new OrderRecordPrice()).RawPrice = value ?? 0;
    }

    [JsMember]
    public decimal? RawDiscount
    {
        get => Price?.RawDiscount ?? null;
        set => (Price ??= new OrderRecordPrice()).RawDiscount = value ?? 0;
    }

    [JsMember]
    public decimal? RecordDiscount
    {
        get => Price?.Discount ?? null;
        set => (Price ??= new OrderRecordPrice()).Discount = value ?? 0;
    }

    [JsMember]
    public bool RecordLockedPrice
    {
        // A missing price object reads as not locked; writing creates the price object.
        get => Price?.LockedPrice ?? false;
        set => (Price ??= new OrderRecordPrice()).LockedPrice = value;
    }

    [JsMember]
    public decimal? ItemQuantity
    {
        get => TotalQuantity;
        // A null quantity is stored as 0, so reading it back gives 0, not null.
        set => TotalQuantity = value ?? 0M;
    }

    [JsMember]
    public string ItemText
    {
        get => Text;
        set => Text = value ?? string.Empty;
    }

    /// <summary>
    /// Explicit interface view of ItemNo: callers through IPaperItem see a nullable number, and
    /// null is stored as 0.
    /// </summary>
    int? IPaperItem.ItemNo 
    { 
        get => ItemNo; 
        set => ItemNo = value ?? 0; 
    }
    /// <summary>
    /// Kept on this wrapper only, not in the wrapped record, so a new wrapper around the same
    /// record starts without it. The same holds for GoodsPluName, OrigGoodsPluName and Parent.
    /// </summary>
    [JsMember(Package = "Artemis.Bussiness.Data")]
    public ArtGoodsItem? GoodsItem { get; set; }

    [JsMember]
    public decimal? ItemDph
    {
        get => Price?.Dph ?? null;
        set => (Price ??= new OrderRecordPrice()).Dph = value ?? 0;
    }

    [JsMember]
    public decimal? RecordPrice
    {
        get => Price?.Price ?? null;
        set => (Price ??= new OrderRecordPrice()).Price = value ?? 0;
    }

    [JsMember]
    public string ItemGroupName
    {
        get => GroupName;
        set => GroupName = value;
    }

    [JsMember]
    public string? GoodsPluName { get; set; }

    [JsMember]
    public string? OrigGoodsPluName { get; set; }

    [JsMember]
    public string ItemInternalNote => InternalNote;

    [JsMember]
    public string OrigGoodsName 
    { 
        get => TextOrig; 
        set => TextOrig = value; 
    }

    [JsMember]
    public string ItemCode 
    { 
        get => Code; 
        set => Code = value; 
    }

    [JsMember]
    public PriceTaxValueType? ItemTaxType 
    {
        // A null stored tax type is read as enum value 0, so this getter never returns null even
        // though its type allows it.
        get => (PriceTaxValueType)(ItemTaxTypeInt ?? 0);
        set => ItemTaxTypeInt = value.HasValue ? (int)value.Value : 0;
        
    }

    [JsMember]
    public IPaperItem ParentRecord => Parent;

    [JsMember(Package = "Artemis.Bussiness.Data")]
    public ArtReceiptRecordItem? Parent { get; set; }

    /// <summary>
    /// Backing field for GoodsPrice; internal so code in the same assembly can see whether a price
    /// object has been assigned yet.
    /// </summary>
    internal GoodsPrice goodsPrice;

    [JsMember]
    public GoodsPrice GoodsPrice
    {
        // Creates an empty GoodsPrice on first read and keeps it, so later reads return the same
        // object until a setter replaces it.
        get 
        { 
            if(goodsPrice == null)
            {
                goodsPrice = new GoodsPrice();
            }
            return goodsPrice;
        }
        set => goodsPrice = value;
    }

    [JsMember(Package = "Artemis.Bussiness.Papers")]
    public GoodsPrice GoodsPriceNotOut
    {
        get => GoodsPrice;
        set => GoodsPrice = value;
    }

    /// <summary>
    /// Cache of wrappers for the record's child list; it stays null until ChildRecords is first
    /// read while the record has a child list.
    /// </summary>
    private List<ArtReceiptRecordItem>? _childRecords;
    [JsMember] 
    [JsMessageType<PaperRecordItemBase>(EditableType = false)]
    public List<ArtReceiptRecordItem> ChildRecords
    {
        get
        {
            // Wrappers are built only once, and each is given this item as Parent. While the
            // record has no child list, nothing is cached and the getter returns null.
            if (_childRecords == null && _orderRecordItem.ChildRecords != null)
            { 
                _childRecords = _orderRecordItem.ChildRecords?.Select(r=>new ArtReceiptRecordItem(r)
                { 
                    Parent = this
                })?.ToList() ?? new List<ArtReceiptRecordItem>(); 
            }
            return _childRecords;
        }
    }
    #endregion
    
    /// <summary>
    /// Links the item into the record's child list, creating that list if needed, and sets this
    /// item as its Parent.
    /// </summary>
    [JsMessageMethod(AllowOwnerPackage = false)]
    public void AddChildItem(ArtReceiptRecordItem item)
    {
        if(_orderRecordItem.ChildRecords == null)
        {
            _orderRecordItem.ChildRecords = new();
        }
        item.Parent = this;
        _orderRecordItem.ChildRecords.Add(item._orderRecordItem);
        // The wrapper is added to the cache only if the cache already exists. Otherwise the next
        // read of ChildRecords builds it from the record list, which now includes the new child.
        _childRecords?.Add(item);
    }

    /// <summary>
    /// Drops the cached child wrappers so the next read of ChildRecords wraps the record's current
    /// child list again, with new wrapper objects.
    /// </summary>
    private void ClearInternalCache()
    {
        _childRecords = null;
    }

    [JsMessageMethod]
    public bool IsPriceCountingRecords()
    {
        return true;
    }

    /// <summary>
    /// Builds a price for one record using the paper total's currency and the record's raw price,
    /// VAT, raw discount, lock state and quantity. record.Price must be non-null here, because,
    /// unlike the script accessors, this method does not create it.
    /// </summary>
    [JsMessageMethod(Package = "Artemis.Bussiness.Papers", AllowOwnerPackage = false)]
    public static GoodsPrice CreateGoodsPrice(ArtReceipt paper, ArtReceiptRecordItem record, TotalPrice paperTotalPrice)
    {
        var goodsPrice = new GoodsPrice
        {
            TotalPrice = paperTotalPrice,
        };

        decimal gsQuantity = record.TotalQuantity;
        goodsPrice.SetPrice(record.Price.RawPrice, record.Goods, null, record.Price.Dph, paperTotalPrice.Currency,
            record.Price.RawDiscount, record.Price.LockedPrice, null, gsQuantity, false);
        // Links the price back to its item and paper header, and copies the item type from the
        // stored SystemType.
        goodsPrice.PaperItem = record;
        goodsPrice.PaperHeader = paper;
        goodsPrice.ItemType = (PaperItemType)record.SystemType;
        return goodsPrice;
    }

    /// <summary>
    /// Three-state view over two flag bits. For example, setting true sets both
    /// ChangeDeliveryDphIsSet and ChangeDeliveryDph, while setting null clears both, so the getter
    /// returns null again.
    /// </summary>
    [JsMessageProperty]
    public bool? ChangeRecordDeliveryDph
    {
        get => ChangeDeliveryDphIsSet ? ChangeDeliveryDph : null;
        set
        {
            ChangeDeliveryDphIsSet = value != null;
            if(value != null)
            {
                ChangeDeliveryDph = value.Value;
            }
            else
            {
                ChangeDeliveryDph = false;
            }
        }
    }

    [JsMessageProperty]
    public bool IsHalfQuantity
    {
        // Each flag property below reads and writes one bit of ItemFlags through ItemFlagsEnum, so
        // the change is stored in the wrapped record.
        get => HasItemFLags(CallPaperRecordFlags.IsHalfStoreQuantity);
        set => SetItemFlags(value, CallPaperRecordFlags.IsHalfStoreQuantity);
    }

    [JsMessageProperty]
    public bool IsAutoAddedItem
    {
        get => HasItemFLags(CallPaperRecordFlags.IsAutoAddedItem);
        set => SetItemFlags(value, CallPaperRecordFlags.IsAutoAddedItem);
    }

    [JsMessageProperty]
    public bool IsTextItem
    {
        get => HasItemFLags(CallPaperRecordFlags.TextItem);
        set => SetItemFlags(value, CallPaperRecordFlags.TextItem);
    }

    [JsMessageProperty]
    public bool HideRecordForCustomer
    {
        get => HasItemFLags(CallPaperRecordFlags.HideCustomer);
        set => SetItemFlags(value, CallPaperRecordFlags.HideCustomer);
        
    }

    [JsMessageProperty]
    public bool ChangeDeliveryDph
    {
        get => HasItemFLags(CallPaperRecordFlags.ChangeDeliveryDph);
        set => SetItemFlags(value, CallPaperRecordFlags.ChangeDeliveryDph);
    }

    [JsMessageProperty]
    public bool ChangeDeliveryDphIsSet
    {
        get => HasItemFLags(CallPaperRecordFlags.ChangeDeliveryDphIsSet);
        set => SetItemFlags(value, CallPaperRecordFlags.ChangeDeliveryDphIsSet);
    }

    [JsMessageProperty(Package = "Artemis.Bussiness.Data")]
    internal bool NotProcessToFinPaper
    {
        get => HasItemFLags(CallPaperRecordFlags.NotProcessToFinPaper);
        set => SetItemFlags(value, CallPaperRecordFlags.NotProcessToFinPaper);
    }

    [JsMessageProperty]
    public bool ItemWithoutPrepare
    {
        get => HasItemFLags(CallPaperRecordFlags.ItemWithoutPrepare);
        set => SetItemFlags(value, CallPaperRecordFlags.ItemWithoutPrepare);
    }

    [JsMessageProperty]
    public bool ItemWithoutPrepareIsSet
    {
        get => HasItemFLags(CallPaperRecordFlags.ItemWithoutPrepareIsSet);
        set => SetItemFlags(value, CallPaperRecordFlags.ItemWithoutPrepareIsSet);
    }

    [JsMessageProperty]
    public bool ChildVoucherRecord
    {
        get => HasItemFLags(CallPaperRecordFlags.ChildVoucherRecord);
        set => SetItemFlags(value, CallPaperRecordFlags.ChildVoucherRecord);
    }

    /// <summary>
    /// Tests one flag against the enum view of the stored ItemFlags integer.
    /// </summary>
    public bool HasItemFLags(CallPaperRecordFlags flagValue)
    {
        return ItemFlagsEnum.HasEnumFlag(flagValue);
    }

    public void SetItemFlags(bool value, CallPaperRecordFlags flag)
    {
        // Reads the current flags, changes only the given bit to the given value, and writes the
        // result back as an int.
        ItemFlagsEnum = ItemFlagsEnum.SetEnumFlag(flag, value);
    }

    /// <summary>
    /// Typed view of the stored ItemFlags integer; both directions are plain casts.
    /// </summary>
    public CallPaperRecordFlags ItemFlagsEnum
    {
        get => (CallPaperRecordFlags)ItemFlags;
        set => ItemFlags = (int)value;
    }

	/// <summary>
	/// Returns null unless both the goods definition and the goods info are set. Each call builds a
	/// new goods wrapper over them and this item's record.
	/// </summary>
	public ArtGoodsItem? GetGoodsFromDef()
	{
		if (GoodsDef != null && Goods != null)
		{
			return new ArtGoodsItem(new GoodsItem(Goods, GoodsDef, this.GetRecord()));
		}
		return null;
	}
}
