/*
 * Holds the options for adding an item to an order paper: the target ArtOrder and operation
 * arguments, the goods, group, quantity and optional raw prices, plus many flags. A caller fills
 * one instance per item. CloneObject gives a shallow copy for a further item, and ClearClonedProps
 * then resets the price, voucher, join-group, campaign and menu-rule values that must not carry
 * over. Several properties only map onto others: DividedQuantity writes Quantity, PaperHeader
 * writes Paper and SystemType maps onto ItemType.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services
{
    public class AddPaperItemArgs : ICloneable, IAddPaperItemArgs
    {
        /// <summary>
        /// Backing value for DividedQuantity, kept separately because its setter also rewrites
        /// Quantity and QuantityIsTheChange.
        /// </summary>
        private decimal? dividedQuantity;
        private bool createNotificationForPrimaryImage;

        /// <summary>
        /// Required together with OperationArgs, so an object initializer must set both; this is
        /// why the CloneObject fallback sets exactly these two.
        /// </summary>
        public required ArtOrder Paper { get; set; }
        public required SaleBaseOperationArgs OperationArgs { get; set; }
        public GoodsPriceCreator PriceCreator { get; set; }
        public IOrderGoodsInfo GoodsId { get; set; }
        public IGoodsGroupInfo GroupId { get; set; }
        /// <summary>
        /// Read as an absolute amount, or as a delta when QuantityIsTheChange is true;
        /// DividedQuantity writes a negative delta here.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal? QuantityRatio { get; set; }
        public decimal? MaxParentRatio { get; set; }
        public decimal? MaxParentGroupRatio { get; set; }
        public decimal? MinParentGroupRatio { get; set; }
        public string JoinedParentGroupId { get; set; }
        public bool QuantityIsTheChange { get; set; }
        public bool ReserveQuantity { get; set; }
        public string GroupName { get; set; }
        public GoodsPrice GoodsPrice { get; set; }
        /// <summary>
        /// The Raw* prices and the discount are null until given. ClearClonedProps sets
        /// HasCustomPrice back to false and all five back to null, so a clone does not reuse them.
        /// </summary>
        public bool HasCustomPrice { get; set; } = false;
        public decimal? RawItemPriceDph { get; set; } = null;
        public decimal? RawItemPrice { get; set; } = null;
        public decimal? RawUnitPriceDph { get; set; } = null;
        public decimal? RawUnitPrice { get; set; } = null;
        public decimal? RawDiscount { get; set; } = null;
        public bool ForceSetZeroRawItemPrice { get; set; } = false;
        public bool DisableMarginDiscountControl { get; set; } = false;

        public int? CataloquePriceNo { get; set; } = null;

        public bool InsertAndRunSyncJob { get; set; }
        public bool DoesNotSubmitInsert { get; set; } = false;
        /// <summary>
        /// Internal, so only this assembly can fill it; it has no default and stays null until
        /// assigned.
        /// </summary>
        internal List<Artemis.Data.AuditLogRow> AuditRows { get; set; }

        public int? AdminPersonId { get; set; }
        public int? AdminDeviceId { get; set; }

        public bool DoesNotControlDefineAddressPermission { get; set; }
        public bool DoesNotControlHideGoodsOnStore { get; set; }

        /// <summary>
        /// Defaults to true, like most Control* flags below, so callers turn a control off by
        /// setting it to false.
        /// </summary>
        public bool ControlPermissions { get; set; } = true;

        public bool RefreshPaper { get; set; } = true;

        public PaperItemType ItemType { get; set; } = PaperItemType.Normal;

        public AddPaperItemParentRecordArgs ParentRecordOptions { get; set; }
        public string RecordNote { get; set; }
        public string RecordName { get; set; }
        public string OrigRecordName { get; set; }
        public int? MenuRuleId { get; set; }
       
        public ArtOrderRecordItem UpdatedRecord { get; set; }
        public int? UpdatedRecordId { get; set; }

        public bool ControlGoodsActive { get; set; } = true;

        public bool AddJoinedMenuRecordOrigText { get; set; } = true;
        public bool AddDailyMenuChildRecords { get; set; } = true;
        public bool IsDividingQuantity { get; set; }
        public bool IsSystemManagement { get; set; }
        public bool RefreshTransportWithVouchers { get; set; } = true;
        public bool FilterJoinGoodsRecord { get; set; } = true;
        public bool ConctrolIfFiterRecordIsParent { get; set; } = true;
        public bool ControlStoreQuantity { get; set; } = true;
        public bool ControlGoodsQuantity { get; set; } = true;
        public bool ControlSeparatingSaleMenu { get; set; } = true;
        public bool AutoManageReturnableGoodsQuantitySign { get; set; } = true;

        public ICampaignRule CampaignRule { get; set; } = null;
        public ICampaignGroup CampaignGroup { get; set; } = null;
        public bool AddManageQuantity { get; set; } = true;
        /// <summary>
        /// Setting a value also turns the item into a quantity change that removes it. For example,
        /// DividedQuantity = 2.5 sets Quantity to -2.5 and QuantityIsTheChange to true. Setting
        /// null stores null and leaves Quantity and QuantityIsTheChange as they were.
        /// </summary>
        public decimal? DividedQuantity
        {
            get { return dividedQuantity; }
            set
            {
                dividedQuantity = value;
                if (value.HasValue)
                {
                    Quantity = -value.Value;
                    QuantityIsTheChange = true;
                }
            }
        }
        public string DividedGroupName { get; set; }

        public bool DividedChangeGroupName { get; set; }
        public bool IsHalfQuantityChange { get; set; } = false;
        public string HalfQuantityPrefix { get; set; }
        public bool IsHalfQuantity { get; set; }

        public ArtOrderRecordItem DividedRecord { get; set; }
        public ArtOrderRecordItem DividedNewParentRecord { get; set; }

        public decimal? DividedPrintedQuantity { get; set; }

        public bool AutomaticManageSignQuantity { get; set; }
        public bool AddDailyMenuFromPlan { get; set; }
        public bool ControlItemPaperAvaibleQuantityActivity { get; set; }
        public bool ReserveItemPaperQuantity { get; set; }
        public bool IsRemovingRecord { get; set; }

        public bool RemoveTaraFromQuantity { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Reference members such as Paper, OperationArgs,
        /// records, vouchers and AuditRows are shared with the source, and only value fields are
        /// copied.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Typed wrapper over Clone. If the cast yields null, it builds a fresh instance carrying
        /// only OperationArgs and Paper, which satisfies the required members and leaves every
        /// other property at its default.
        /// </summary>
        public AddPaperItemArgs CloneObject()
        {
            AddPaperItemArgs clonedItem = Clone() as AddPaperItemArgs;
            if (clonedItem == null)
            {
                clonedItem = new AddPaperItemArgs
                {
                    OperationArgs = this.OperationArgs,
                    Paper = Paper
                };
            }
            return clonedItem;
        }

        /// <summary>
        /// Call this on a clone from CloneObject before reusing it for another item. It resets only
        /// the listed price, voucher, join-group, tara, campaign and menu-rule values; quantities,
        /// goods and records stay as copied.
        /// </summary>
        public void ClearClonedProps()
        {
            AditionalVoucherCode = null;
            JoinedGoodsGroupId = null;
            SearchJoiGoodsGroupId = false;
            this.HasCustomPrice = false;
            this.RawUnitPrice = null;
            this.RawUnitPriceDph = null;
            this.RawItemPrice = null;
            this.RawItemPriceDph = null;
            this.RawDiscount = null;
            this.RemoveTaraFromQuantity = false;
            this.CampaignRule = null;
            this.CampaignGroup = null;
            this.MenuRuleId = null;
        }

        public bool ForceQuantityValueUnderTotalOut { get; set; }

        public decimal? DividingRecordPrintedQuantity { get; set; } = null;
        public decimal? DividingRecordReadyQuantity { get; set; } = null;
        public decimal? DividingRecordManagedQuantity { get; set; } = null;
        public decimal? DividingRecordReadyOutQuantity { get; set; } = null;
        public decimal? DividingRecordDoneQuantity { get; set; } = null;
        public bool DoesNotManageChildRecords { get; set; }
        public bool DoesNotManageChildCampaignRecords { get; set; }

        public bool CreateNotificationForPrimaryImage
        {
            get { return createNotificationForPrimaryImage; }
            set { createNotificationForPrimaryImage = value; }
        }
        public bool NotSearchInRecordNote { get; set; }
        public bool PreferedEmptyRecordNoteRecord { get; set; }
        public bool ExcludePrintedRecords { get; set; }
        public bool UpdateXmlProps { get; set; }

        public string JoinedGoodsIdent { get; set; }

        public int? JoinedGoodsRecordId { get; set; }

        public bool JoinGoodsRecord { get; set; }

        public string RecordIdent { get; set; }

        public CallPaperRecordFlags ItemFlags { get; set; } = CallPaperRecordFlags.None;

        public int? JoinGoodsId { get; set; }

        /// <summary>
        /// ClearClonedProps resets this to false together with JoinedGoodsGroupId.
        /// </summary>
        public bool SearchJoiGoodsGroupId { get; set; } = false;

        public int? JoinedGoodsGroupId { get; set; }

        public bool? CombineItems { get; set; }

        public bool CombineWithDate { get; set; } = false;

        public bool LoadSaleGroupId { get; set; }

        public ArtMktVoucher ApplyVoucher { get; set; } = null;
        public ArtDayMenuRecord DailyMenuRecord { get; set; } = null;

        public bool DisablePriceJoinControl { get; set; } = false;

        public bool AddItemAsFixedManagedItem { get; set; } = false;
        public bool IsVariantChangeItem { get; set; } = false;
        /// <summary>
        /// Exposes Paper through the interface. The setter ignores any header that is not an
        /// ArtOrder, including null, so Paper keeps its earlier value.
        /// </summary>
        public IPaperHeader PaperHeader
        {
            get { return Paper; }
            set
            {
                if (value is ArtOrder paper)
                {
                    Paper = paper;
                }
            }
        }

        /// <summary>
        /// Integer view of ItemType: the getter and setter cast between int and PaperItemType, and
        /// the cast does not check that the number is a defined member.
        /// </summary>
        public int SystemType
        {
            get { return (int)ItemType; }
            set
            {
                ItemType = (Artemis.Shared.Data.PaperItemType)value;
            }
        }

        public IPaperItem UpdatedRecordItem
        {
            get { return UpdatedRecord; }
            set
            {
                if (this.UpdatedRecord != null)
                {
                    this.UpdatedRecord = value as ArtOrderRecordItem;
                }
            }
        }
        public bool FilterOnlyOnGoodsId { get; set; }
        public bool AllowGroupRecordWithFixedChilds { get; set; }
        public bool NotChildsRecords { get; set; }
        public string AditionalVoucherCode { get; set; }
        public int? MaxPaperRecords { get; set; }
        public bool SetRecordPrintDevice { get; set; }

        public OrderTransportInfo PaperTransportId { get; set; } = null;
        public POSFinPaperChangeDPHType? ChangeRecordDphType { get; set; }
    }
}
