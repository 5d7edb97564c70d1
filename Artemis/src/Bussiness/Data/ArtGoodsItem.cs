/*
 * Wraps a GoodsItem and forwards most properties straight to it, so edits made through this
 * wrapper change the item that GetGoods returns. The item's flags are read and written through a
 * GoodsFlagsManager, which is created on first use and bound to this wrapper. The boolean feature
 * properties, such as RequireQuantityOnAdd, DiscountVoucher or HideForCustomer, are checks of
 * single flags through HasGoodsFlag. Stock evidence rules and the negative-sale rule come from a
 * GoodsExcludeEvidenceAttribute placed on the CallGoodsType value that SystemType maps to. Some of
 * these results are cached in nullable fields the first time they are read.
 */
using System;
using System.Collections.Generic;
using Artemis.Shared.Data;
using Tools;
using static Artemis.Bussiness.Data.GoodsFlags;

namespace Artemis.Bussiness.Data
{
    public class ArtGoodsItem : IOrderGoodsInfo, IObjectGuidOwner
    {
        /// <summary>
        /// A non-breaking space followed by a hash sign.
        /// </summary>
        public const string GoodsVoucherCodeTextSign = "\u00A0#";

        /// <summary>
        /// The wrapped item. Every property in the GoodsItem region reads and writes this object
        /// directly and keeps no copy.
        /// </summary>
        private readonly GoodsItem _goodsItem;
        /// <summary>
        /// Stays null until GoodsFlagsObj is first read. It can also be replaced through the
        /// GoodsFlagsObj setter.
        /// </summary>
        private GoodsFlagsManager _flagsManager;
        /// <summary>
        /// Caches ExcludeStoreEvidence, and null means not yet resolved. Because the field is
        /// internal, code elsewhere in the assembly can preset it or clear it to force a new
        /// lookup.
        /// </summary>
        internal bool? excludeStoreEvidence = null;
        /// <summary>
        /// The same kind of cache, here for ExcludeStoreEvidenceNoStore.
        /// </summary>
        internal bool? excludeStoreEvidenceNoStore = null;

        /// <summary>
        /// Caches GoodsIsNegativeSale. It stays null while the goods type has no attribute.
        /// </summary>
        private bool? goodsIsNegativeSale = null;

        public ArtGoodsItem(GoodsItem goodsItem)
        {
            _goodsItem = goodsItem;
        }

        #region GoodsItem

        public bool Active { get => _goodsItem.Active; set => _goodsItem.Active = value; }

        public bool SaleBan { get => _goodsItem.SaleBan; set => _goodsItem.SaleBan = value; }

        public int GoodsId { get => _goodsItem.GoodsId; set => _goodsItem.GoodsId = value; }

        public int SystemType { get => _goodsItem.SystemType; set => _goodsItem.SystemType = value; }

        public string Name { get => _goodsItem.Name; set => _goodsItem.Name = value; }

        public string Code { get => _goodsItem.Code; set => _goodsItem.Code = value; }

        public string PLU { get => _goodsItem.PLU; set => _goodsItem.PLU = value; }

        public string EAN { get => _goodsItem.EAN; set => _goodsItem.EAN = value; }

        public string PLUName { get => _goodsItem.PLUName; set => _goodsItem.PLUName = value; }

        public List<string> AllEAN { get => _goodsItem.AllEAN; set => _goodsItem.AllEAN = value; }

        public List<string> AllPLU { get => _goodsItem.AllPLU; set => _goodsItem.AllPLU = value; }

        public List<string> AllPackageEAN { get => _goodsItem.AllPackageEAN; set => _goodsItem.AllPackageEAN = value; }

        public decimal? PackageQuantity { get => _goodsItem.PackageQuantity; set => _goodsItem.PackageQuantity = value; }

        public decimal? TaraWeight { get => _goodsItem.TaraWeight; set => _goodsItem.TaraWeight = value; }

        public string Unit { get => _goodsItem.Unit; set => _goodsItem.Unit = value; }

        public int? UnitId { get => _goodsItem.UnitId; set => _goodsItem.UnitId = value; }

        public GoodsItemGroupInfo GroupId { get => _goodsItem.Group; set => _goodsItem.Group = value; }

        public string PosImageUrl { get => _goodsItem.PosImageUrl; set => _goodsItem.PosImageUrl = value; }

        public string Guid { get => _goodsItem.Guid; set => _goodsItem.Guid = value; }

        public int GoodsFlags { get => _goodsItem.GoodsFlags; set => _goodsItem.GoodsFlags = value; }

        public int GoodsFlagsExt { get => _goodsItem.GoodsFlagsExt; set => _goodsItem.GoodsFlagsExt = value; }

        public GoodsItemPrice Price { get => _goodsItem.Price; set => _goodsItem.Price = value; }

        public GoodsItemPrice HalfPrice { get => _goodsItem.HalfPrice; set => _goodsItem.HalfPrice = value; }

        public DataDesign Design { get => _goodsItem.Design; set => _goodsItem.Design = value; }

        public List<string> QuickNotes { get => _goodsItem.QuickNotes; set => _goodsItem.QuickNotes = value; }

        public List<GoodsItemVariantItem> VariantIds { get => _goodsItem.Variants; set => _goodsItem.Variants = value; }

        public string CustomerVat { get => _goodsItem.CustomerVat; set => _goodsItem.CustomerVat = value; }

        public GoodsItemPrintSettings PrinterSettings { get => _goodsItem.PrinterSettings; set => _goodsItem.PrinterSettings = value; }

        public GoodsItemScaleSettings ScalesSettings { get => _goodsItem.ScalesSettings; set => _goodsItem.ScalesSettings = value; }

        public List<GoodsJoinedItems> JoinedItems { get => _goodsItem.JoinedItems; set => _goodsItem.JoinedItems = value; }

        public List<GoodsJoinedItems> JoinedDeliveryItems { get => _goodsItem.JoinedDeliveryItems; set => _goodsItem.JoinedDeliveryItems = value; }

        #endregion GoodsItem

        public GoodsItem GetGoods()
        {
            return _goodsItem;
        }

        /// <summary>
        /// Returns 2 for a returnable container whether or not the seller is a VAT payer, because
        /// that check runs first. Returns 1 only for a VAT payer when the PDP flag is set, and null
        /// in every other case. For example, an item with both flags gives 2, and a PDP item for a
        /// non-payer gives null.
        /// </summary>
        public int? GetGoodsItemTaxTypeInt(bool isVatPayer)
        {
            //vatType
            // 0: normal
            // 1: Reverse
            // 2: Margin scheme
            if (HasGoodsFlag(ReturnableContainer))
            {
                //vraciteľný obal
                return 2;
            }
            if (isVatPayer && HasGoodsFlag(PDP))
            {
                return 1;
            }
            return null;
        }

        public decimal? GetTaraWeightValue()
        {
            return TaraWeight;
        }

        /// <summary>
        /// Casts SystemType to the enum. An int with no matching named member still casts without
        /// an error, and the attribute lookups below then have no named member to read from.
        /// </summary>
        public CallGoodsType GoodsType => (CallGoodsType)SystemType;

        public bool RequireQuantityOnAdd => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.RequireQuantityOnAdd);

        public bool IsReturnableGoods => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.ReturnableGoods);

        public bool AdditionalText => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.AdditionalText);

        /// <summary>
        /// True only when the AdditionalText flag is set and InList matches GoodsType against
        /// Voucher and GiftVoucher.
        /// </summary>
        public bool RequireVoucherCodeOnAddByType => RequireVoucherCodeOnAdd && GoodsType.InList(CallGoodsType.Voucher, CallGoodsType.GiftVoucher);

        /// <summary>
        /// Depends on nothing but the AdditionalText flag, so any goods type with that flag reports
        /// true. RequireVoucherCodeOnAddByType narrows it to voucher types.
        /// </summary>
        public bool RequireVoucherCodeOnAdd => AdditionalText;

        public bool ReadQuantityFromMeasuringDevice => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.QuantityFromMeasuringDevice);

        public bool CanSaleFractionalQuantity => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.FractionalQuantity);

        public bool IsReturnableContainer => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.ReturnableContainer);

        public bool IsReturnableGoodsOrContainer => IsReturnableGoods || IsReturnableContainer;

        public bool HasHaflQuantity => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.HasHaflQuantity);

        public bool HideForCustomer => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.HideForCustomer);

        /// <summary>
        /// The VAT of the goods changes for delivery sale: set by the goods flag or the goods' own field.
        /// </summary>
        public bool CanChangeVatForSale => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.GoodsChangeVatForSale) || _goodsItem.CanChangeVatForSale;
        public int? ChangeVatRuleGroupId { get => _goodsItem.ChangeVatRuleGroupId; set => _goodsItem.ChangeVatRuleGroupId = value; }

        public bool IsCatParentAutoGoods => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.IsCatParentAutoGoods);

        public bool DiscountVoucher => HasGoodsFlag(Artemis.Bussiness.Data.GoodsFlags.DiscountVoucher);

        /// <summary>
        /// Returns whatever CloneObject gives for the current manager. If that result is null, it
        /// returns a new parameterless GoodsFlagsManager instead.
        /// </summary>
        public GoodsFlagsManager GetGoodsFlagsManager()
        {
            return GoodsFlagsObj.CloneObject() ?? new GoodsFlagsManager();
        }

        /// <summary>
        /// The getter creates the manager and binds it to this item on first access, and later
        /// reads return the same instance. The setter binds a non-null manager to this item through
        /// SetGoodsFlags before storing it. Setting null makes the next read build a fresh manager.
        /// </summary>
        public GoodsFlagsManager GoodsFlagsObj
        {
            get
            {
                if (_flagsManager == null)
                {
                    _flagsManager = new GoodsFlagsManager(this);
                }

                return _flagsManager;
            }

            set
            {
                if (value != null)
                {
                    value.SetGoodsFlags(this);
                }
                _flagsManager = value;
            }
        }

        public bool HasGoodsFlag(GoodsFlags flagValue)
        {
            return GoodsFlagsObj?.HasGoodsFlags(flagValue) ?? false;
        }

        public void SetGoodsFlag(bool value, GoodsFlags flag)
        {
            GoodsFlagsObj.SetGoodsFlag(flag, value);
        }

        /// <summary>
        /// Unlike the properties below, this result is not cached: the attribute is looked up on
        /// every read. It gives false when the goods type has no attribute.
        /// </summary>
        public bool IsControlMinQuantity
        {
            get
            {
                bool result = false;
                GoodsExcludeEvidenceAttribute attribute = EnumService.GetAttribute<GoodsExcludeEvidenceAttribute>(GoodsType);
                if (attribute != null)
                    result = attribute.ControlMinQuantity;

                return result;
            }
        }

        /// <summary>
        /// Resolved from the attribute on the first read and kept from then on, even if SystemType
        /// changes later. When there is no attribute the field stays null, so the result is true
        /// and the lookup runs again on each read.
        /// </summary>
        public bool ExcludeStoreEvidence
        {
            get
            {
                if (excludeStoreEvidence == null)
                {
                    GoodsExcludeEvidenceAttribute attribute = EnumService.GetAttribute<GoodsExcludeEvidenceAttribute>(GoodsType);
                    if (attribute != null)
                        excludeStoreEvidence = attribute.ExcludeStoreEvidence;
                }

                return excludeStoreEvidence ?? true;
            }
        }

        public bool ExcludeStoreEvidenceNoStore
        {
            get
            {
                if (excludeStoreEvidenceNoStore == null)
                {
                    GoodsExcludeEvidenceAttribute attribute = EnumService.GetAttribute<GoodsExcludeEvidenceAttribute>(GoodsType);
                    if (attribute != null)
                        excludeStoreEvidenceNoStore = attribute.ExcludeStoreEvidenceNoStore;
                }

                return excludeStoreEvidenceNoStore ?? true;
            }
        }

        /// <summary>
        /// Without store evidence the no-store variant applies. For example, false selects
        /// ExcludeStoreEvidenceNoStore, and if that type has no attribute the result is true.
        /// </summary>
        public bool IsGoodsExludeFromEvidence(bool hasStoreEvidence)
        {
            if (!hasStoreEvidence)
                return ExcludeStoreEvidenceNoStore;

            return ExcludeStoreEvidence;
        }

        /// <summary>
        /// Cached in the same way as ExcludeStoreEvidence, but it falls back to false, not true,
        /// when no attribute exists.
        /// </summary>
        public bool GoodsIsNegativeSale
        {
            get
            {
                if (goodsIsNegativeSale == null)
                {
                    GoodsExcludeEvidenceAttribute attribute = EnumService.GetAttribute<GoodsExcludeEvidenceAttribute>(GoodsType);
                    if (attribute != null)
                        goodsIsNegativeSale = attribute.IsNegativeSale;
                }

                return goodsIsNegativeSale ?? false;
            }
        }

        /// <summary>
        /// Serial numbers are tracked for both plain and FIFO serial-number goods types.
        /// </summary>
        public bool SerialNoEvidence => GoodsType == CallGoodsType.SerialNumber || GoodsType == CallGoodsType.FifoSerialNumber;

        /// <summary>
        /// An item can be sold only while it is active and has no sale ban. IsGoodsActive ignores
        /// the ban.
        /// </summary>
        public bool IsGoodsActiveSale
        {
            get
            {
                return Active && !SaleBan;
            }
        }

        public bool IsGoodsActive
        {
            get
            {
                return Active;
            }
        }
    }
}
