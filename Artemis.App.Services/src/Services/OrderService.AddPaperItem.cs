/*
 * Adds goods to an order paper, or changes the quantity of one of its records, in one large
 * method. It checks the paper (locks, permissions, mixing rules) and loads the goods and a price.
 * It then finds a record to merge into or creates one: a divided copy, a measured item, a child
 * joined to a parent, or a new top-level line. Next it checks quantity signs and parent ratios,
 * writes an audit entry and sets the new total. Child records are kept in line by calling the
 * method again: auto-joined campaign items, rescaled children, split-off quantities and
 * half-portion rebuilds. Every such nested call sets DoesNotSubmitInsert, so only the outer call
 * refreshes delivery items and saves the order.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Tools;
using Tools.ConvertObjects;
using Tools.Diagnostics;
using System.Diagnostics;

namespace Artemis.App.Services.Services;

public partial class OrderService : Artemis.Services.IOrderService, IDisposable
{
	/// <summary>
	/// Rule breaks raise AddPaperItemException. The method changes the options object it is given,
	/// including Quantity, ItemType, PriceCreator and the updated-record fields, so a caller that
	/// reuses options sees those changes. In the returned result, ChangedRecords begins with the
	/// main record, followed by any records changed by nested calls.
	/// </summary>
	public async Task<Artemis.Services.PaperItemResult> AddPaperItem(AddPaperItemArgs options, ArtGoodsItem? addedGoods, CancellationToken token)
	{
		// When parent-record options are given, their paper takes the place of options.Paper. The
		// paper is read back from the result as its Order.
		var result = new Artemis.Services.PaperItemResult(options.ParentRecordOptions?.Paper ?? options.Paper);
		result.ChangedRecords = new List<ArtOrderRecordItem>();
		// The audit list is created once here. Nested calls receive it (options_ passes
		// AuditRows), so all audit rows reach the single save at the end.
		options.AuditRows ??= new List<AuditLogRow>();
		var paper = result.Order;
		if (paper == null)
		{
			throw new AddPaperItemException(this.GetResourceText("Error100"), TraceEventType.Warning, false, options);
		}

		if (options.ControlPermissions)
		{
			CheckPermissionUpdatePaper(paper.KindType);
		}

		var priceCreator = options.PriceCreator;
		if (priceCreator == null)
		{
			// The price creator is built from the paper's place and settings. It is stored back
			// into options, so later work that reads these options reuses it instead of building
			// another.
			priceCreator = GetGoodsPriceCreator(new Artemis.Services.PaperOperationArgs(paper.Place, paper, options.OperationArgs.GlobalSettings, options.OperationArgs.ApplicationSettings));
			options.PriceCreator = priceCreator;
		}

		// Any positive lock type rejects the change before any record is touched.
		if (paper.LockType > 0)
		{
			throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperIsLocked"), paper.PaperNo), TraceEventType.Warning, false);
		}

		ArtOrderRecordItem? record = null;
		ArtOrderRecordItem? parent = null;
		if (options.UpdatedRecord != null)
		{
			record = options.UpdatedRecord;
		}

		bool loadPrice = true;

		// In update mode the goods always come from the record, not from options.GoodsId. The
		// price is not reloaded unless record becomes null again further down.
		if (record != null)
		{
			options.GoodsId = record.Goods;
			loadPrice = false;
			if (record.Parent != null)
			{
				parent = options.ParentRecordOptions?.ParentRecord ?? record.Parent;
			}
		}

		// Quantity is rounded to the paper's quantity precision before any comparison. For
		// example, with three decimals 1.23456 becomes 1.235.
		options.Quantity = PaperMath.Round(options.Quantity, paper.RoundSettings.Quantity);

		//control record with voucher
		if (record != null && record.SystemType == (int)PaperItemType.VoucherItem)
		{
			// On a voucher line, a request that changes nothing returns at once with an empty
			// ChangedRecords. That is either the same absolute quantity or a change of zero.
			if ((!options.QuantityIsTheChange && options.Quantity == record.TotalQuantityNoOut) || (options.QuantityIsTheChange && options.Quantity == 0))
			{
				return result;
			}

			if (record.VoucherId != null)
			{
				throw new AddPaperItemException(
					this.GetResourceText("MktPaperVoucherRecordCannotBeManaged"),
					TraceEventType.Warning, false);
			}
		}

		//control item with vouchers
		if (record is { ItemType: PaperItemType.VoucherItem } && paper.Vouchers > 0)
		{
			throw new AddPaperItemException(
				this.GetResourceText("MktPaperRecourdWithApplyVoucherCannotBeManaged"),
				TraceEventType.Warning, false);
		}

		//udpdate item with voucher rule
		if (record is { VoucherRuleId: not null } && (options.QuantityIsTheChange || options.Quantity != 0))
		{
			options.UpdatedRecord = null;
			options.UpdatedRecordId = null;
			options.GroupName = record.GroupName;
			record = null;
		}

		if (!options.DoesNotControlDefineAddressPermission)
		{
			if (options.OperationArgs.GlobalSettings.GlobalKelpSettings.PermissionPaperDefineAddresGlobal)
			{
				if (paper.CustomerPerson == null)
					throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperCustomerAddressNotDefined"), paper.PaperNo), TraceEventType.Warning, false);
			}
		}

		if (options.IsDividingQuantity && options.DividedQuantity != null)
		{
			options.DividedQuantity = PaperMath.Round(options.DividedQuantity.Value, paper.RoundSettings.Quantity);
		}

		// The sign follows the paper's running total. A negative total marks a return paper and
		// forces the quantity negative, while a positive total forces it positive. For example,
		// total -50 and quantity 2 give -2. A null or zero total leaves the sign as given.
		if (options.AutomaticManageSignQuantity)
		{
			bool? isReturnable = null;
			if (paper.TotalDphNotOut is not null && paper.TotalDphNotOut != 0)
			{
				isReturnable = paper.TotalDphNotOut< 0;
			}

			if (isReturnable is not null)
			{
				if ((isReturnable.Value && options.Quantity > 0) || (!isReturnable.Value && options.Quantity < 0))
				{
					options.Quantity = -options.Quantity;
				}
			}
		}

		if (addedGoods == null)
		{
			// Goods are loaded by guid only when the caller did not pass them. A null GoodsId is
			// looked up with an empty guid, and no result ends in the error below.
			var loadedGoods = await _dbFactory.GetGoods(options.GoodsId?.Guid ?? string.Empty, token).ConfigureAwait(false);
			if (loadedGoods != null)
			{
				addedGoods = new ArtGoodsItem(loadedGoods);
			}
		}
		if (addedGoods == null)
		{
			throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperAddPaperItemError01"), paper.PaperNo), TraceEventType.Warning, false);
		}

		// When mixing is off, credit (Chit) goods may only join a paper whose visible records are
		// all credit items, and other goods may not join a paper that has any. The user sees an
		// Error, while the internal log level is Warning.
		if (!options.OperationArgs.GlobalSettings.GlobalKelpSettings.PaperKreditMixItems)
		{
			if (addedGoods.GoodsType == CallGoodsType.Chit)
			{
				if (paper.POSVisibleRecords.HasAny(r => r.ItemType != PaperItemType.KreditItem))
				{
					throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperAddPaperAddKreditToPaperError"), addedGoods.Code, addedGoods.Name, paper.PaperNo), TraceEventType.Error, false)
					{
						InternalLogEventType = TraceEventType.Warning
					};
				}
			}

			if (addedGoods.GoodsType != CallGoodsType.Chit)
			{
				if (paper.POSVisibleRecords.HasAny(r => r.ItemType == PaperItemType.KreditItem))
				{
					throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperAddPaperAddItemToKreditPaperError"), addedGoods.Code, addedGoods.Name, paper.PaperNo), TraceEventType.Error, false)
					{
						InternalLogEventType = TraceEventType.Warning
					};
				}
			}
		}

		// The item type follows from the goods type. Chit goods always become KreditItem. Text
		// goods become TextItem only when no type was set or the type is Normal, so an explicit
		// special type is kept.
		if (addedGoods.GoodsType == CallGoodsType.Chit)
		{
			options.ItemType = PaperItemType.KreditItem;
		}
		else if (addedGoods.GoodsType == CallGoodsType.Text && options.ItemType.InList(default(PaperItemType), PaperItemType.Normal))
		{
			options.ItemType = PaperItemType.TextItem;
		}

		if (!options.OperationArgs.GlobalSettings.GlobalKelpSettings.PaperVoucherMixItems)
		{
			// A gift-voucher sale needs both the GiftVoucher goods type and a VoucherSaleGiftItem
			// type, taken from the options or from the updated record. Such sales and other items
			// must then stay on separate papers.
			bool isGiftVoucher =
				addedGoods.GoodsType.InList(CallGoodsType.GiftVoucher) &&
				(options.ItemType == PaperItemType.VoucherSaleGiftItem || record is { ItemType: PaperItemType.VoucherSaleGiftItem });
			if (isGiftVoucher)
			{
				if (paper.POSVisibleRecords.HasAny(
					    r => r.ItemType != PaperItemType.VoucherSaleGiftItem))
				{
					throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperAddPaperAddGiftVoucherToPaperError"), addedGoods.Code, addedGoods.Name, paper.PaperNo), TraceEventType.Error, false)
					{
						InternalLogEventType = TraceEventType.Warning
					};
				}
			}

			if (!isGiftVoucher)
			{
				if (paper.POSVisibleRecords.HasAny(
					    r => r.ItemType == PaperItemType.VoucherSaleGiftItem))
				{
					throw new AddPaperItemException(string.Format(this.GetResourceText("MktPaperAddPaperAddItemToGiftVoucherPaperError"), addedGoods.Code, addedGoods.Name, paper.PaperNo), TraceEventType.Error, false)
					{
						InternalLogEventType = TraceEventType.Warning
					};
				}
			}
		}

		if (paper.PaperKind.GetParentKindInfo() == null)
		{
			throw new AddPaperItemException(this.GetResourceText("MktPaperAddPaperItemError16"), TraceEventType.Error, true, paper.PaperNo);
		}

		GoodsItem? goodsView = null;
		if (!options.DoesNotControlHideGoodsOnStore)
		{
			if (goodsView != null)
			{
				if (goodsView.Hide && !options.IsHalfQuantityChange)
				{
					throw new AddPaperItemException(
					string.Format(
						string.Format(this.GetResourceText("MktPaperAddPaperItemError12"), addedGoods.Code, addedGoods.Name), paper.PaperNo), TraceEventType.Warning, false);
				}
			}
		}

		// Inactive goods may only be reduced. New records and growth in magnitude are rejected,
		// whether the quantity is a change or an absolute value. For example, a record of 5 may be
		// set to 3 but not to 5 or more, and a change of +1 is rejected. On a negative record any
		// positive absolute value is rejected.
		if (options.ControlGoodsActive && (!addedGoods.IsGoodsActiveSale && !options.IsHalfQuantityChange))
		{
			if (record == null ||
				(options.QuantityIsTheChange && (record.TotalQuantityNoOut >= 0 ? options.Quantity > 0 : options.Quantity < 0)) ||
				(!options.QuantityIsTheChange && (record.TotalQuantityNoOut >= 0 ? options.Quantity >= record.TotalQuantityNoOut : options.Quantity <= record.TotalQuantityNoOut || options.Quantity > 0)))
			{
				throw new AddPaperItemException(
					string.Format(
						string.Format(this.GetResourceText("MktPaperAddPaperItemError02"), addedGoods.Code, addedGoods.Name), paper.PaperNo), TraceEventType.Warning, false);
			}
		}
		if (addedGoods.SerialNoEvidence)
		{
			throw new AddPaperItemException(
				string.Format(
					string.Format(this.GetResourceText("MktPaperAddPaperItemError03"), addedGoods.Code, addedGoods.Name), paper.PaperNo), TraceEventType.Warning, false);
		}

		// For goods that cannot be sold in fractions, a child line (one with a parent record) is
		// silently rounded to a whole number, for example 1.4 becomes 1. A top-level line with a
		// fraction throws instead.
		if (!addedGoods.CanSaleFractionalQuantity && (options.Quantity != PaperMath.Round(options.Quantity, 0)))
		{
			if (options.ParentRecordOptions != null && options.ParentRecordOptions.ParentRecord != null)
			{
				options.Quantity = PaperMath.Round(options.Quantity, 0);
			}
			else
			{
				throw new AddPaperItemException(
					string.Format(
						string.Format(this.GetResourceText("MktPaperAddPaperItemError04"),
							addedGoods.Code, addedGoods.Name, options.Quantity), paper.PaperNo), TraceEventType.Warning, false);
			}
		}

		// Returnable goods added as a plain Normal line are negated: no joined record, goods or
		// ident, no parent, and no parent options. This needs
		// AutoManageReturnableGoodsQuantitySign. For example, 3 becomes -3.
		if (addedGoods.IsReturnableGoods)
		{
			if (options.ItemType == PaperItemType.Normal)
			{
				if (options.JoinedGoodsRecordId == null)
				{
					if (options.JoinGoodsId == null)
					{
						if (string.IsNullOrWhiteSpace(options.JoinedGoodsIdent))
						{
							if (record?.Parent == null)
							{
								if (options.AutoManageReturnableGoodsQuantitySign)
								{
									if (options.ParentRecordOptions == null || options.ParentRecordOptions.ParentRecord == null)
									{
										options.Quantity *= -1;
									}
								}
							}
						}
					}
				}
			}
		}

		GoodsPrice? goodsPrice = options.GoodsPrice;
		// customerDiscountApplied is the paper's price-list type. The half-portion branch below
		// may replace it with a cooking price list.
		var customerDiscountApplied = GetPaperOptionsPriceType(paper, options.ChangeRecordDphType,
			options.OperationArgs.GlobalSettings);

		// A half-portion switch loads the half price when turning half on. When turning it off, it
		// loads the normal price, but only if no price was supplied and no split is in progress.
		if (options.IsHalfQuantityChange)
		{
			if (options.IsHalfQuantity)
			{
				if (!addedGoods.HasHaflQuantity)
				{
					// Goods without a half portion throw only in a top-level call. Nested calls go
					// on with the price they already have.
					if (options.ParentRecordOptions == null)
					{
						throw new AddPaperItemException(
							string.Format(
								string.Format(this.GetResourceText("MktPaperAddPaperItemError04"),
									addedGoods.Code, addedGoods.Name, options.Quantity), paper.PaperNo), TraceEventType.Warning, false);
					}
				}
				else
				{
					int? priceGroupNo = null;
					if (paper.CustomerPerson != null)
					{
						priceGroupNo = paper.CustomerPerson.PriceGroupNo;
					}

					// For a top-level call, the price list follows the cooking flags of the record
					// being changed. Without one, it follows the joined record found from the join
					// options: the chef flag selects the cook price list, otherwise the normal one
					// is used.
					if (options.ParentRecordOptions == null)
					{
						var priceRecord = options.UpdatedRecord;
						if (priceRecord == null && (options.JoinedGoodsRecordId != null || (!string.IsNullOrWhiteSpace(options.JoinedGoodsIdent) && options.JoinGoodsId != null)))
						{
							bool firstFilter = false;
							ArtOrderRecordItem? firstParent = null;
							priceRecord = GetFirtRecordByOptions(paper.AllPaperPosVisibleRecords, options.CloneObject(), null, ref firstFilter, ref firstParent);
						}

						if (priceRecord?.HasItemFLags(CallPaperRecordFlags.CookingRecord) == true)
						{
							CallCachePriceType cachePriceType = priceRecord.HasItemFLags(CallPaperRecordFlags.CookingRecordChefItem)
								? CallCachePriceType.PriceListCook
								: CallCachePriceType.NormalPriceList;

							customerDiscountApplied = cachePriceType;
						}
					}

					goodsPrice = await priceCreator.LoadHalfItemGoodsPrice(
						addedGoods,
						paper.CustomerPerson, priceGroupNo, DateTime.Now,
						paper.PaperCurrency, null,
						paper.TaxExemption,
						paper.Discount,
						options.OperationArgs.GlobalSettings.POSSettings.CustomerDiscountApplyToItems,
						customerDiscountApplied, false, CancellationToken.None).ConfigureAwait(false);

					if (goodsPrice == null)
					{
						throw new MessageException(string.Format(this.GetResourceText("ShoppingGoodsNoPrice"), options.Quantity),
						TraceEventType.Warning, true, "PaperId: " + paper.ToStringOrEmpty(),
							"GoodsId: " + options.GoodsId.ToStringOrEmpty());
					}
				}
			}
			else
			{
				if (goodsPrice == null && !options.IsDividingQuantity)
				{
					int? priceGroupNo = null;
					if (paper.CustomerPerson != null)
					{
						priceGroupNo = paper.CustomerPerson.PriceGroupNo;
					}

					if (addedGoods.GoodsType == CallGoodsType.Text)
					{
						// Text goods never ask the price list and get an empty price.
						goodsPrice = priceCreator.GetEmptyPrice(addedGoods);
					}
					else
					{
						goodsPrice = await priceCreator.GetGoodsPrice(addedGoods, paper.CustomerPerson, priceGroupNo, DateTime.Now,
							null,
							paper.TaxExemption,
							paper.Discount,
							options.OperationArgs.GlobalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency, customerDiscountApplied).ConfigureAwait(false);
					}
				}
			}
		}

		// The main price load runs for new records and for updates whose record was dropped above.
		// It is skipped while splitting a quantity, which keeps the source price.
		if ((loadPrice || record == null) && !options.IsDividingQuantity)
		{
			bool priceHasNormalMode = addedGoods.GoodsType != CallGoodsType.Text;

			// Only catalogue price numbers 1 to 3 are kept. Any other value is cleared.
			if (options.CataloquePriceNo is { } && !options.CataloquePriceNo.Value.IsBetweenOrEqual(1, 3))
			{
				options.CataloquePriceNo = null;
			}

			int? priceGroupNo = null;
			if (paper.CustomerPerson != null)
			{
				priceGroupNo = paper.CustomerPerson.PriceGroupNo;
			}

			GoodsPrice? goodsView2;
			// Text goods again skip the price list and reuse the supplied price or an empty one.
			if (priceHasNormalMode)
			{
				goodsView2 = await priceCreator.GetGoodsPrice(addedGoods, paper.CustomerPerson, priceGroupNo, DateTime.Now,
					null,
					paper.TaxExemption,
					paper.Discount,
					options.OperationArgs.GlobalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency, customerDiscountApplied).ConfigureAwait(false);
			}
			else
			{
				goodsView2 = goodsPrice ?? priceCreator.GetEmptyPrice(addedGoods);
			}

			// The freshly loaded price is used when none was supplied. It also replaces a supplied
			// price when it is locked, unless a half portion is being switched on or the caller
			// marked the price as custom.
			if (goodsPrice == null || (goodsView2 is { PriceLocked: true } && (!options.IsHalfQuantityChange || !options.IsHalfQuantity) && !options.HasCustomPrice))
			{
				goodsPrice = goodsView2;
			}

			// A missing price at this point ends the call. The message tells an inactive goods
			// item apart from goods that simply have no price.
			if (goodsPrice == null)
			{
				if (addedGoods == null || !addedGoods.IsGoodsActive)
				{
					throw new AddPaperItemException(
						string.Format(this.GetResourceText("MktPaperAddPaperItemError01"), paper.PaperNo), TraceEventType.Warning, true, "PaperId: " + paper.ToStringOrEmpty(), "GoodsId: " + options.GoodsId.ToStringOrEmpty());
				}
				else
				{
					throw new MessageException(string.Format(this.GetResourceText("ShoppingGoodsNoPrice"), options.Quantity),
						TraceEventType.Warning, true, "PaperId: " + paper.ToStringOrEmpty(),
							"GoodsId: " + options.GoodsId.ToStringOrEmpty());
				}
			}
			// Each raw price override is applied only when set and nonzero. A zero is applied only
			// with ForceSetZeroRawItemPrice, so an override of 0 is otherwise ignored.
			if (options.RawUnitPrice != null && (options.RawUnitPrice.Value != 0 || options.ForceSetZeroRawItemPrice))
			{
				goodsPrice.RawUnitPrice = options.RawUnitPrice;
			}
			if (options.RawUnitPriceDph != null && (options.RawUnitPriceDph.Value != 0 || options.ForceSetZeroRawItemPrice))
			{
				goodsPrice.RawUnitPriceDph = options.RawUnitPriceDph;
			}
			if (options.RawItemPrice != null && (options.RawItemPrice.Value != 0 || options.ForceSetZeroRawItemPrice))
			{
				goodsPrice.RawItemPrice = options.RawItemPrice;
			}
			if (options.RawItemPriceDph != null && (options.RawItemPriceDph.Value != 0 || options.ForceSetZeroRawItemPrice))
			{
				goodsPrice.RawItemPriceDph = options.RawItemPriceDph;
			}
			// The price's own discount is kept so it can be restored if the paper's preselected
			// discount fails the margin checks.
			decimal? temp_RawDiscount = goodsPrice.RawDiscount;
			// A preselected paper discount applies first and an explicit option discount overrides
			// it. Both are rounded to the paper's discount precision and skipped for text goods.
			if (paper.PreselectedPaperDiscount != null && paper.PreselectedPaperDiscount != 0 && priceHasNormalMode)
			{
				goodsPrice.RawDiscount = PaperMath.Round(paper.PreselectedPaperDiscount, paper.RoundSettings.Discount);
			}

			if (options.RawDiscount != null && priceHasNormalMode)
			{
				goodsPrice.RawDiscount = PaperMath.Round(options.RawDiscount,
					paper.RoundSettings.Discount);
			}

			// If the margin or maximum-discount check fails while a preselected paper discount is
			// in force, the original discount is restored and both checks run again. A second
			// failure propagates. Without a preselected discount the first failure is rethrown.
			if (!options.DisableMarginDiscountControl && priceHasNormalMode)
			{
				try
				{
					ControlPriceMinMargin(options.OperationArgs.GlobalSettings, goodsPrice, goodsView, paper, addedGoods, true);
					ControlPriceMaxDiscount(options.OperationArgs.GlobalSettings, goodsPrice, goodsView, paper, addedGoods, true);
				}
				catch (Exception exc)
				{
					if (paper.PreselectedPaperDiscount != null && paper.PreselectedPaperDiscount != 0)
					{
						goodsPrice.RawDiscount = PaperMath.Round(temp_RawDiscount, paper.RoundSettings.Discount);

						ControlPriceMinMargin(options.OperationArgs.GlobalSettings, goodsPrice, goodsView, paper, addedGoods, true);
						ControlPriceMaxDiscount(options.OperationArgs.GlobalSettings, goodsPrice, goodsView, paper, addedGoods, true);
					}
					else
						ExceptionServices.CaptureAndThrow(exc);
				}
			}
		}

		// item_changed marks that a new record was created in this call. addItemToActiveRecord
		// marks a new record that is already attached, so it is not added to the paper again.
		// parentc is the record a new line may join, parentr is the former parent in a
		// half-portion or variant change, and newItemNo is a position to reuse.
		bool item_changed = false;
		bool joinedPriceFound = false;
		bool addItemToActiveRecord = false;
		ArtOrderRecordItem? parentc = null;
		ArtOrderRecordItem? parentr = null;
		int? newItemNo = null;
		bool joinToParent = false;
		// Finding or creating the target runs only when there is no record yet, or when a
		// half-portion switch replaces the existing one.
		if (record == null || options.IsHalfQuantityChange)
		{
			// A split-off quantity becomes a new record under a fresh guid. It copies the source's
			// goods, text, grouping, ratio limits, flags and print settings. Its quantity is set
			// later from newQ.
			if (options.DividedRecord != null && record == null)
			{
				item_changed = true;
				addItemToActiveRecord = true;
				//nova stavka koja treba se dodati u racun
				OrderRecordItem divOrderRecord = new OrderRecordItem()
				{
					Guid = GuidService.NewGuidToString(),
					Code = options.DividedRecord.Code,
					Goods = options.DividedRecord.Goods,
					GoodsDef = options.DividedRecord.GoodsDef,
					SystemType = options.DividedRecord.SystemType
				};
				PaperRecordItemBase divRecordBase = divOrderRecord;
				divRecordBase.Text = options.DividedRecord.Text ?? string.Empty;
				divRecordBase.Unit = options.DividedRecord.Unit;
				divRecordBase.GroupName = options.DividedRecord.GroupName;
				divRecordBase.Price = options.DividedRecord.Price;
				divRecordBase.InternalNote = options.DividedRecord.InternalNote;
				divRecordBase.TextOrig = options.DividedRecord.TextOrig;
				divRecordBase.GroupInfo = options.DividedRecord.GroupInfo;
				divRecordBase.MaxRatio = options.DividedRecord.MaxRatio;
				divRecordBase.GroupMaxRatio = options.DividedRecord.GroupMaxRatio;
				divRecordBase.GroupMinRatio = options.DividedRecord.GroupMinRatio;
				divRecordBase.JoinGroupId = options.DividedRecord.JoinGroupId;
				divRecordBase.OrigGoods = options.DividedRecord.OrigGoods;
				divRecordBase.ItemFlags = options.DividedRecord.ItemFlags;
				divRecordBase.ItemDate = options.DividedRecord.ItemDate;
				divOrderRecord.PrintDeviceGuid = options.DividedRecord.PrintDeviceGuid;
				divOrderRecord.CookStart = options.DividedRecord.CookStart;
				divOrderRecord.PrintGroupIdent = options.DividedRecord.PrintGroupIdent;
				divRecordBase.VoucherGroupId = options.DividedRecord.VoucherGroupId;
				divRecordBase.ItemTaxType = (int?)options.DividedRecord.ItemTaxType;
				divRecordBase.Level = options.DividedRecord.Level;

				if (options.DividedChangeGroupName)
				{
					divRecordBase.GroupName = options.DividedGroupName;
				}

				record = new ArtOrderRecordItem(divOrderRecord);
				record.DividedSourceRecord = options.DividedRecord;

				// With a new parent, the copy becomes that parent's next child: parent ItemNo +
				// (child count + 1) × 10. For example, a parent at 2000 with two children gives
				// 2030.
				if (options.DividedNewParentRecord != null)
				{
					record.Ratio = options.DividedRecord.Ratio;
					record.MaxRatio = options.DividedRecord.MaxRatio;
					record.GroupMaxRatio = options.DividedRecord.GroupMaxRatio;
					record.GroupMinRatio = options.DividedRecord.GroupMinRatio;
					record.JoinGroupId = options.DividedRecord.JoinGroupId;
					record.ItemNo = options.DividedNewParentRecord.ItemNo +
						(((options.DividedNewParentRecord.ChildRecords?.Count ?? 0) + 1) * 10);
					options.DividedNewParentRecord.AddChildItem(record);
				}
				else
				{
					// Without a new parent, the copy goes after the last top-level line: highest
					// ItemNo + 1000, or 1000 on an empty paper. For example, 3000 gives 4000.
					record.ItemNo = paper.Records != null && (paper.Records?.Count ?? 0) > 0
						? (paper.Records?.Select(x => x.ItemNo).Max() ?? 0) + 1000
						: 1000;
					paper.AddRecordItem(record);
				}
			}
			else if (addedGoods.ReadQuantityFromMeasuringDevice && record == null)
			{
				// Tare is taken off only when the quantity is larger in magnitude than the tare.
				// For example, 1.250 with tare 0.050 gives 1.200, and -1.250 gives -1.200. A
				// measured item always becomes a new record and is never merged.
				if (options.RemoveTaraFromQuantity)
				{
					var taraWeightValue = addedGoods.GetTaraWeightValue();
					if (taraWeightValue != null && taraWeightValue != 0)
					{
						if (options.Quantity >= 0)
						{
							if (options.Quantity > taraWeightValue)
							{
								options.Quantity = options.Quantity - taraWeightValue.Value;
							}
						}
						else
						{
							if (options.Quantity < taraWeightValue)
							{
								options.Quantity = options.Quantity + taraWeightValue.Value;
							}
						}
					}
				}

				record = null;
			}
			else if (addedGoods.GoodsType.InList(
				         CallGoodsType.KitchenOrder,
				         CallGoodsType.GiftVoucher
			         ) && record == null)
			{
				// Kitchen orders and gift vouchers always get their own new record.
				record = null;
			}
			else if (record == null && options.CampaignRule is {} && options.ParentRecordOptions?.ParentRecord is {} prOrigParent)
			{
				parent = prOrigParent;
				parentc = parent;
				joinToParent = true;
			}
			else
			{
				bool searchRecord = true;
				if (record == null || !options.IsHalfQuantityChange)
				{
					// Merging follows CombineItems, or the global setting when CombineItems is
					// unset. A negative quantity with CombineItems unset always searches, so a
					// return can reduce an existing line. A variant change that carries join
					// information also searches.
					searchRecord = options.CombineItems ?? options.OperationArgs.GlobalSettings.GlobalKelpSettings.POSCombineItems;
					if (!searchRecord && options.CombineItems == null && options.Quantity < 0)
					{
						searchRecord = true;
					}

					if (!searchRecord && options.IsVariantChangeItem && options.ParentRecordOptions == null &&
						(options.JoinedGoodsRecordId != null || (!string.IsNullOrWhiteSpace(options.JoinedGoodsIdent) && options.JoinGoodsId != null)))
					{
						searchRecord = true;
					}
				}

				if (searchRecord)
				{
					if (record == null)
					{
						// The search runs on a clone, so the filter tweaks stay out of options.
						// Through ref parameters it also reports whether a parent to join was
						// found, and which one.
						var argsFilter2 = options.CloneObject();
						var filterJoinGoodsRecord = argsFilter2.FilterJoinGoodsRecord;
						argsFilter2.AllowGroupRecordWithFixedChilds = argsFilter2.NotChildsRecords;
						record = GetFirtRecordByOptions(paper.AllPaperRecords, argsFilter2, goodsPrice, ref joinToParent, ref parentc);

						// A top-level group record is kept as the merge target only if its fixed
						// children match the goods being added. This applies when the record has a
						// nonzero child or the goods are an auto-parent. Otherwise a new line is
						// created.
						bool controlRecord = record != null && record.Parent == null && ((record.ChildRecords?.Any(c => c.TotalQuantityNoOut != 0) ?? false) || addedGoods.IsCatParentAutoGoods);
						if (controlRecord)
						{
							if (!await ControlGroupRecordFixedChildsMatch(record!, addedGoods, paper, priceCreator, options, customerDiscountApplied, token).ConfigureAwait(false))
							{
								record = null;
							}
						}

						if (record != null && record.Parent != null)
						{
							parent = options.ParentRecordOptions?.ParentRecord ?? record.Parent;
						}

						// When the join filter was required but no parent turned up, the item has
						// nothing to attach to and the call fails.
						if (filterJoinGoodsRecord && parentc == null && options.JoinGoodsId != null && (options.JoinedGoodsRecordId != null || !string.IsNullOrWhiteSpace(options.JoinedGoodsIdent)))
						{
							throw new PaperRecordNotFoundException(string.Format(this.GetResourceText("CallMktPaperAddPaperItemJoinedParentNotFound"), addedGoods.Name),
									this.GetResourceText("CallMktPaperAddPaperItemJoinedParentNotFoundDesc"),
									TraceEventType.Error, false, "PaperId: " + options.Paper.ToStringOrEmpty(), "GoodsId: " + options.GoodsId.ToStringOrEmpty(), "JoinedIdent: " + options.JoinedGoodsIdent.ToStringOrEmpty(), "JoinedGoodsId:" + options.JoinGoodsId.ToStringOrEmpty(), "JoinedRecordId:" + options.JoinedGoodsRecordId.ToStringOrEmpty());
						}
					}
					else
					{
						// During a half-portion switch the existing record becomes the parent
						// candidate, and a new record is built to replace it.
						parentc = record;
						record = null;
					}
				}
			}

			// A variant or top-level half-portion change takes quantity from an existing record,
			// which must have at least that much. For example, a parent holding 2 cannot give up
			// 3.
			if (options.IsVariantChangeItem || (options.IsHalfQuantityChange && options.ParentRecordOptions == null))
			{
				if (parentc == null || ((parentc?.TotalQuantityNoOut ?? 0) == 0 || Math.Abs(
					    parentc?.TotalQuantityNoOut ?? 0) < options.Quantity))
				{
					throw new PaperRecordNotFoundException(string.Format(this.GetResourceText("CallMktPaperAddVariantItemParentNotFound"), addedGoods.Name),
							this.GetResourceText("CallMktPaperAddVariantItemParentNotFoundDesc"),
							TraceEventType.Error, false, "PaperId: " + options.Paper.ToStringOrEmpty(), "GoodsId: " + options.GoodsId.ToStringOrEmpty(), "JoinedIdent: " + options.JoinedGoodsIdent.ToStringOrEmpty(), "JoinedGoodsId:" + options.JoinGoodsId.ToStringOrEmpty(), "JoinedRecordId:" + options.JoinedGoodsRecordId.ToStringOrEmpty());
				}

				if (parentc != null)
				{
					parentr = parentc;
					int oldIndex = parentc.ItemNo;
					ArtOrderRecordItem? parentNext = null;
					if (parentc.Parent != null)
					{
						parentNext = parentc.Parent;
					}

					// The old record is reduced by the same quantity through a nested change-mode
					// call. That call does not save, does not refresh the paper, and shares the
					// audit list.
					var options_ = new AddPaperItemArgs()
					{
						OperationArgs = options.OperationArgs,
						Quantity = -options.Quantity,
						QuantityIsTheChange = true,
						Paper = paper,
						UpdatedRecord = parentc,
						RefreshPaper = false,
						DoesNotManageChildRecords = false,
						ReserveItemPaperQuantity = options.ReserveItemPaperQuantity,
						AddDailyMenuFromPlan = options.AddDailyMenuFromPlan,
						AdminPersonId = options.AdminPersonId,
						AdminDeviceId = options.AdminDeviceId,
						DoesNotSubmitInsert = true,
						AuditRows = options.AuditRows
					};

					var ret = await AddPaperItem(options_, null, token).ConfigureAwait(false);

					bool recordEmpty = false;
					if (ret != null && ret.ChangedRecords != null && ret.ChangedRecords.Count > 0)
					{
						// Index 0 of a result is always the main record (see the end of this
						// method). If the old record drops to zero, the new one takes over its
						// ItemNo.
						recordEmpty = ret.ChangedRecords[0].TotalQuantityNoOut == 0;

						if (result.ChangedRecords == null)
						{
							result.ChangedRecords = new List<ArtOrderRecordItem>();
						}

						result.ChangedRecords.AddRange(ret.ChangedRecords);
					}

					if (recordEmpty)
					{
						newItemNo = oldIndex;
					}

					options.RecordNote = parentc.InternalNote;
					// In a half-portion switch, the new record joins the old record's parent, if
					// it had one. A variant change instead ends as a new record.
					if (parentNext != null && !options.IsVariantChangeItem)
					{
						joinToParent = true;
						parentc = parentNext;
					}

					if (options.IsVariantChangeItem)
					{
						record = null;
					}
				}
			}

			// A new record about to join a parent under a campaign rule gets the rule's joined
			// price. The original price, item type and ratio settings are saved first, so they can
			// be restored if the ratio checks below fail.
			if (record == null && goodsPrice != null && options.CampaignRule != null && !options.DisablePriceJoinControl && parentc != null && parentc.Goods != null)
			{
				var origPrice = goodsPrice;
				var origItemType = options.ItemType;
				var origMaxParentRatio = options.CampaignRule.JoinedMaxQuantityRatio;
				var origJoinedGroupId = options.CampaignRule.JoinedGroupId;
				var origMaxGroupRatio = options.CampaignRule.JoinedMaxGroupRatio;
				var origMinGroupRatio = options.CampaignRule.JoinedMinGroupRatio;
				options.MaxParentRatio = origMaxParentRatio;
				options.MaxParentGroupRatio = origMaxGroupRatio;
				options.MinParentGroupRatio = origMinGroupRatio;
				options.JoinedParentGroupId = origJoinedGroupId;
				bool origJoinToParent = joinToParent;
				bool origDoesNotManageChildCampaignRecords = options.DoesNotManageChildCampaignRecords;
				bool childRecordsFound = true;

				goodsPrice = priceCreator.GetJoinedGoodsPriceFromRecord(options.CampaignRule, paper.TaxException,
					paper.PaperCurrency, goodsPrice, options.CampaignRule.AddDiscountToJoinsFromCatPrice);
				joinToParent = true;
				if (options.CampaignRule.IsDailyMenuPrice)
				{
					options.ItemType = PaperItemType.JoinedItem;
				}
				else
				{
					options.ItemType = options.CampaignRule.FastJoinedRecord ? PaperItemType.FastJoinedItem : PaperItemType.JoinedItem;
				}

				options.DoesNotManageChildCampaignRecords = true;
				joinedPriceFound = true;

				if (origPrice != null && joinToParent)
				{
					var maxParentRatio = goodsPrice.MaxParentQuantityRatio;
					string parentGroupId = goodsPrice.JoinedGroupId;
					var maxGroupRatio = goodsPrice.MaxGroupParentQuantityRatio;
					var minGroupRatio = goodsPrice.MinGroupParentQuantityRatio;
					options.MaxParentRatio = maxParentRatio;
					options.MaxParentGroupRatio = maxGroupRatio;
					options.MinParentGroupRatio = minGroupRatio;
					options.JoinedParentGroupId = parentGroupId;
					bool quantityOk = true;
					string? overflowMessage = null;

					// Group limit: the same-group children plus the new quantity, divided by the
					// parent quantity (a parent of zero counts as 1), may not exceed the group
					// ratio. For example, parent 2, group children 3, adding 2 and a limit of 2
					// gives 5/2 = 2.5, which is rejected.
					if (!string.IsNullOrWhiteSpace(parentGroupId) && maxGroupRatio != null && maxGroupRatio != 0)
					{
						var groupQuantity = parentc.ChildRecords?
							.Where(r => r.TotalQuantityNoOut != 0 && string.Equals(r.JoinedParentGroupId, parentGroupId, StringComparison.CurrentCultureIgnoreCase))
							.ToList()
							.Sum(r => r.TotalQuantityNoOut) ?? 0;

						if (Math.Abs((groupQuantity + options.Quantity) / (parentc.TotalQuantityNoOut == 0 ? 1 : parentc.TotalQuantityNoOut)) > Math.Abs(maxGroupRatio ?? 0))
						{
							quantityOk = false;
							decimal? maxQuantity = parentc.TotalQuantityNoOut * maxParentRatio;
							overflowMessage = string.Format(this.GetResourceText("MktPaperAddPaperItemJoinedQuantityOverflow"),
								addedGoods.Code, addedGoods.Name, maxQuantity.PrintDecimalToStr(), addedGoods.Unit, paper.PaperNo);
						}
					}

					if (quantityOk && maxParentRatio != null && maxParentRatio != 0)
					{
						// Children of the same goods are summed, and the newest one (highest
						// ItemNo) becomes the record to merge into. If there are none,
						// childRecordsFound turns false and a new child is created.
						var sameChildRecords = parentc.ChildRecords?
							.Where(r => r.TotalQuantityNoOut != 0 && string.Equals(r.Goods?.Guid, addedGoods.Guid, StringComparison.OrdinalIgnoreCase))
							.ToList();
						decimal childQuantity = 0;
						if (sameChildRecords != null && sameChildRecords.Count > 0)
						{
							childQuantity = sameChildRecords.Sum(r => r.TotalQuantityNoOut);
							record = sameChildRecords.OrderByDescending(r => r.ItemNo).FirstOrDefault();
						}
						else
						{
							childRecordsFound = false;
						}

						// Going over the per-goods ratio is allowed only when the total lands
						// exactly on the maximum, rounded to whole units for goods that cannot be
						// sold in fractions. For example, parent 4 with ratio 0.5 gives a maximum
						// of 2, so 1 + 1 passes and 1 + 2 is rejected.
						if (Math.Abs((childQuantity + options.Quantity) / (parentc.TotalQuantityNoOut == 0 ? 1 : parentc.TotalQuantityNoOut)) > Math.Abs(maxParentRatio ?? 0))
						{
							decimal? maxQuantity = parentc.TotalQuantityNoOut * maxParentRatio;
							if (!addedGoods.CanSaleFractionalQuantity)
							{
								if (maxQuantity != PaperMath.Round(maxQuantity, 0))
								{
									maxQuantity = PaperMath.Round(maxQuantity, 0);
								}
							}

							if (maxQuantity != childQuantity + options.Quantity)
							{
								quantityOk = false;
								overflowMessage = string.Format(this.GetResourceText("MktPaperAddPaperItemJoinedQuantityOverflow"),
									addedGoods.Code, addedGoods.Name, maxQuantity.PrintDecimalToStr(), addedGoods.Unit, paper.PaperNo);
							}
						}
					}

					// On overflow every saved value is restored. The throw then fires when the
					// item is fixed-managed or a campaign rule is set.
					if (!quantityOk)
					{
						joinToParent = origJoinToParent;
						goodsPrice = origPrice;
						record = null;
						options.ItemType = origItemType;
						options.MaxParentRatio = origMaxParentRatio;
						options.MaxParentGroupRatio = origMaxGroupRatio;
						options.MinParentGroupRatio = origMinGroupRatio;
						options.JoinedParentGroupId = origJoinedGroupId;
						joinedPriceFound = false;
						options.DoesNotManageChildCampaignRecords = origDoesNotManageChildCampaignRecords;
						if (options.AddItemAsFixedManagedItem || options.CampaignRule != null)
						{
							throw new AddPaperItemException(overflowMessage ?? string.Empty, TraceEventType.Error, false);
						}
					}
				}

				// If there was no ratio limit to check, the newest existing same-goods child is
				// still chosen as the record to merge into.
				if (childRecordsFound && record == null && joinedPriceFound && parentc != null && joinToParent)
				{
					record = parentc.ChildRecords?
						.Where(r => string.Equals(r.Goods?.Guid, addedGoods.Guid, StringComparison.OrdinalIgnoreCase))
						.OrderByDescending(r => r.ItemNo)
						.FirstOrDefault();
				}
			}
		}

		// The voucher rule is checked again because the search above may have returned a voucher
		// line.
		if (record != null && record.SystemType == (int)PaperItemType.VoucherItem)
		{
			if (record.VoucherId != null)
			{
				throw new AddPaperItemException(
					this.GetResourceText("MktPaperVoucherRecordCannotBeManaged"),
					TraceEventType.Warning, false);
			}
		}

		// newQ is the new total. A new record takes the quantity as given. In absolute mode the
		// quantity is added to what is already out, or to 0 with ForceQuantityValueUnderTotalOut.
		// In change mode it is added to the total. For example, total 5 with 2 out and absolute 4
		// gives 6, and a change of +1 also gives 6.
		decimal newQ = record == null || item_changed ? options.Quantity : (!options.QuantityIsTheChange ? (options.ForceQuantityValueUnderTotalOut ? 0 : record.TotalQuantityOut) + options.Quantity : record.TotalQuantity + options.Quantity);
		// qRatio is the change applied: for the example above 6 - 5 = 1. For a new record it
		// equals newQ.
		decimal qRatio = record == null || item_changed ? newQ : newQ - record.TotalQuantity;
		// The old quantity and ratios are kept on the record so the half-portion rebuild can scale
		// children by the values they had before.
		if (record != null)
		{
			record.OldTotalQuantity = record.TotalQuantityNoOut;
			record.OldQuantityRatio = record.Ratio;
			record.OldQuantityMaxRatio = record.MaxRatio;
		}
		// When splitting, options.Quantity is what stays on the source and DividedQuantity is what
		// moves. The source must exist, must change, and may not grow. Its printed and managed
		// quantities are saved so they can be shared with the new record.
		if (options.IsDividingQuantity)
		{
			if (record == null)
				throw new AddPaperItemException(
					string.Format(
						this.GetResourceText("MktPaperAddPaperItemError13"), paper.PaperNo), TraceEventType.Warning, false);
			if (qRatio == 0)
				throw new AddPaperItemException(
					string.Format(
						this.GetResourceText("MktPaperAddPaperItemError14"), paper.PaperNo), TraceEventType.Warning, false);
			if (newQ > record.TotalQuantity)
				throw new AddPaperItemException(
					string.Format(
						this.GetResourceText("MktPaperAddPaperItemError15"), record.TotalQuantity, paper.PaperNo), TraceEventType.Warning, false);
			options.DividingRecordPrintedQuantity = Artemis.Bussiness.Prepares.PrepareMath.PreparePrint(record);
			options.DividingRecordManagedQuantity = record.QuantityManaged;
		}

		// A negative total needs refund permission when ControlGoodsQuantity is on, except for
		// returnable goods and containers.
		if (!addedGoods.IsReturnableGoodsOrContainer && newQ < 0 && !_personService.PersonSettings.PermissionPaperRefund && options.ControlGoodsQuantity)
		{
			throw new AddPaperItemException(
				string.Format(string.Format(this.GetResourceText("MktPaperAddPaperItemError10"), addedGoods.Code, addedGoods.Name), paper.PaperNo), TraceEventType.Warning, false);
		}

		if (!options.OperationArgs.GlobalSettings.GlobalKelpSettings.PaperNegativeAndPositiveItemsMix &&
			!addedGoods.IsReturnableGoodsOrContainer)
		{
			if (qRatio != 0)
			{
				if (options.ControlGoodsQuantity)
				{
					bool? returnType = null;
					if (paper.TotalDphNotOut is not null && paper.TotalDphNotOut != 0)
					{
						// The paper's total sign decides whether it is a return paper. A negative
						// first line on an empty paper, or on a paper holding only this record,
						// also makes it one.
						returnType = paper.TotalDphNotOut < 0;
					}

					if (returnType is null || !returnType.Value)
					{
						if (newQ < 0)
						{
							if (paper.AllPaperRecords == null || paper.AllPaperRecords.Count == 0 ||
								(record != null && paper.AllPaperRecords.Count() == 1 && paper.AllPaperRecords.Any(r => ReferenceEquals(r, record))))
							{
								//prva stavka u racunu pa je dozvoljena ostalo sa strane korisnika
								returnType = true;
							}
						}
					}

					if (returnType is not null)
					{
						// With automatic sign handling, newQ is flipped to match the paper, for
						// example -2 on a sale paper becomes 2. Without it, a wrong sign throws.
						if (options.AutomaticManageSignQuantity)
						{
							if ((returnType.Value && newQ > 0) || (returnType.Value == false && newQ < 0))
							{
								newQ = -newQ;
							}
						}

						if ((returnType.Value && newQ > 0) || (returnType.Value == false && newQ < 0))
						{
							throw new AddPaperItemException(
								string.Format(this.GetResourceText("MktPaperAddPaperItemError11"), addedGoods.Code, addedGoods.Name, paper.PaperNo),
								TraceEventType.Error, false);
						}
					}
				}
			}
		}

		if (record == null)
		{
			if (options.GroupId == null && options.LoadSaleGroupId)
			{
				options.GroupId = addedGoods.GroupId;
			}

			// The record limit applies only to new top-level lines. It rejects at max visible
			// records, or at twice the max counting hidden records too. For example, with a max of
			// 50 that is 50 visible or 100 in all.
			if (options.MaxPaperRecords > 0 && (parentc == null || joinToParent) && options.ParentRecordOptions == null)
			{
				if ((options.MaxPaperRecords ?? 0) <= paper.POSVisibleRecords.Count)
				{
					throw new MessageException(string.Format(this.GetResourceText("CallMktPaperAddNewItemMaxPaperRecordsCount"), options.MaxPaperRecords), TraceEventType.Error, true)
					{
						InternalLogEventType = TraceEventType.Warning
					};
				}

				if ((options.MaxPaperRecords * 2) <= paper.AllPaperRecords?.Count)
				{
					throw new MessageException(string.Format(this.GetResourceText("CallMktPaperAddNewItemMaxPaperRecordsCount"), options.MaxPaperRecords), TraceEventType.Error, true,
						$"Exceeding all paper records count. Current count {paper.Records?.Count}")
					{
						InternalLogEventType = TraceEventType.Warning,
						RecId = paper.RecId,
						RecType = paper.RecType
					};
				}
			}

			item_changed = true;
			addItemToActiveRecord = false;
			// The new record takes its price fields from goodsPrice. Each field is 0 or null when
			// no price was resolved, for example for a split copy.
			record = ArtOrderRecordItem.CreateNewItem(addedGoods);
			record.Price.Dph = (goodsPrice?.Dph ?? 0);
			record.Text = !string.IsNullOrWhiteSpace(options.RecordName)
				? options.RecordName
				: addedGoods.Name;
			record.ItemType = options.ItemType;

			record.ItemTaxType =
				(PriceTaxValueType?)addedGoods.GetGoodsItemTaxTypeInt(
					options.OperationArgs.GlobalSettings.GlobalIsVatayer());

			record.TextOrig = options.OrigRecordName;
			record.GroupName = options.GroupName;
			record.InternalNote = options.RecordNote;
			if (options.GroupId != null)
			{
				record.GroupInfo = new OrderGoodsGroupInfo()
				{
					GroupId = options.GroupId.GroupId,
					Guid = options.GroupId.Guid
				};
			}

			record.Price.LockedPrice = goodsPrice?.PriceLocked ?? false;
			record.Price.RawPrice = (goodsPrice?.RawUnitPrice ?? 0);
			record.Price.Price = (goodsPrice?.UnitPrice ?? 0);
			record.Price.OldPrice = (goodsPrice?.CampaignOldPrice);
			record.Price.CampaignId = (goodsPrice?.CampaignId);
			// A menu rule id from the options wins over the one carried by the price.
			if (options.MenuRuleId != null)
			{
				record.MenuRecId = options.MenuRuleId.Value;
			}
			else if (goodsPrice?.MenuRecordId != null)
			{
				record.MenuRecId = goodsPrice.MenuRecordId.Value;
			}

			if (goodsPrice?.MenuRecordId != null && !string.IsNullOrWhiteSpace(goodsPrice.MenuText) && string.IsNullOrWhiteSpace(record.TextOrig))
			{
				record.TextOrig = goodsPrice.MenuText;
			}

			if (item_changed)
			{
				if (goodsPrice?.MenuUnavailable ?? false)
				{
					result.AddMessage(string.Format(this.GetResourceText("POSServicesMenuNotAvailable"), record.Text), TraceEventType.Warning);
				}
			}

			record.Price.Discount = (goodsPrice?.Discount ?? 0);
			record.Price.RawDiscount = (goodsPrice?.RawDiscount ?? 0);

			if (addedGoods.GoodsType == CallGoodsType.Text)
			{
				record.IsTextItem = true;
			}

			if (addedGoods.HideForCustomer)
			{
				record.HideRecordForCustomer = true;
			}

			// An employee price type switches the VAT change to the employee rate unless the
			// caller already chose a VAT change type.
			if (options.ChangeRecordDphType == null)
			{
				if (goodsPrice?.PriceSystemType == (int)CallCachePriceType.EmplDph)
				{
					options.ChangeRecordDphType = POSFinPaperChangeDPHType.EmployeeDph;
				}
			}

			// The delivery VAT change applies only while it is enabled at the current time and the
			// goods allow it. A record that forbids the change throws when its stored setting
			// differs.
			if (options.ChangeRecordDphType != null &&
			    DeliveryVatChanger.IsChangeEnabled(
				    options.OperationArgs.GlobalSettings.VatSettings.ChangeVatSettings, DateTime.Now))
			{
				if (addedGoods?.CanChangeVatForSale ?? false)
				{
					bool mx = (options.ChangeRecordDphType == POSFinPaperChangeDPHType.EmployeeDph);
					if (record.DisableChangeRecordDeliveryDph)
					{
						if (record.ChangeDeliveryDphIsSet && record.ChangeRecordDeliveryDph != mx)
						{
							throw new AddPaperItemException(
								this.GetResourceText("POSServicesDisableChangeRecordDeliveryDph"),
								TraceEventType.Error, true)
							{
								RecId = paper.RecId,
								RecType = paper.RecType,
								InternalLogEventType = TraceEventType.Warning
							};
						}
					}
					else
					{
						record.ChangeRecordDeliveryDph = mx;
					}
				}
			}

			// A joined child gets Ratio = newQ / parent quantity (a parent of zero counts as 1),
			// unless QuantityRatio is given. For example, newQ 2 under a parent of 4 gives 0.5.
			// Its ItemNo follows the parent's last child in steps of 10.
			if (parentc != null && joinToParent)
			{
				record.Ratio = newQ / (parentc.TotalQuantityNoOut == 0 ? 1 : parentc.TotalQuantityNoOut);
				if (options.QuantityRatio != null && options.QuantityRatio != 0)
				{
					record.Ratio = options.QuantityRatio;
				}

				record.ItemNo = parentc.ItemNo + ((parentc.ChildRecords != null && parentc.ChildRecords.Count > 0 ? parentc.ChildRecords.Count() + 1 : 1) * 10);
				if (options.MaxParentRatio != null && options.MaxParentRatio != 0)
				{
					record.MaxRatio = options.MaxParentRatio;
				}

				if (options.MaxParentGroupRatio != null && options.MaxParentGroupRatio != 0)
				{
					record.MaxParentGroupRatio = options.MaxParentGroupRatio;
				}

				if (options.MinParentGroupRatio != null && options.MinParentGroupRatio != 0)
				{
					record.MinParentGroupRatio = options.MinParentGroupRatio;
				}

				if (!string.IsNullOrWhiteSpace(options.JoinedParentGroupId))
				{
					record.JoinedParentGroupId = options.JoinedParentGroupId;
				}
				(parentc).AddChildItem(record);
			}
			else if (options.ParentRecordOptions != null && options.ParentRecordOptions.ParentRecord != null)
			{
				var parentRec = options.ParentRecordOptions.ParentRecord;
				record.ItemNo = parentRec.ItemNo +
					(((parentRec.ChildRecords != null && parentRec.ChildRecords.Count > 0 ? parentRec.ChildRecords.Count() + 1 : 1) *
						10));
				if (record.Ratio == null || record.Ratio == 0)
				{
					record.Ratio = options.QuantityRatio != null && options.QuantityRatio != 0
						? options.QuantityRatio
						: newQ / (parentRec.TotalQuantityNoOut == 0 ? 1 : parentRec.TotalQuantityNoOut);
				}

				parentRec.AddChildItem(record);
			}
			else
			{
				try
				{
					// A top-level line is numbered 1000 past the highest ItemNo. If reading ItemNo
					// fails, it falls back to 1000.
					record.ItemNo = paper.Records != null && paper.Records.Count > 0
						? paper.Records.Select(x => x.ItemNo).Max() + 1000
						: 1000;
				}
				catch (Exception)
				{
					record.ItemNo = 1000;
				}
			}

			// A new record that replaces an emptied record takes that record's position.
			if (newItemNo != null)
			{
				record.ItemNo = newItemNo.Value;
			}

			if (addedGoods.RequireVoucherCodeOnAdd)
			{
				if (!string.IsNullOrWhiteSpace(options.AditionalVoucherCode))
				{
					// The voucher code is appended after a non-breaking space and '#'.
					record.Text = $"{record.Text}\u00A0#{options.AditionalVoucherCode}";
				}
			}
		}
		else
		{
			// Ratio rules apply to an existing child when its quantity changes. This covers a
			// joined child in a call without parent options, or a Normal child, as long as it has
			// a parent.
			bool isJoinedChildChange = qRatio != 0 && (((record.ItemType == PaperItemType.FastJoinedItem || record.ItemType == PaperItemType.JoinedItem) && (options.ParentRecordOptions == null && parent != null)) || (record.ItemType == PaperItemType.Normal && parent != null));
			if (isJoinedChildChange && !options.IsDividingQuantity)
			{
				// Going over MaxRatio on an update is allowed when the total lands exactly on the
				// maximum, or when it moves back toward the limit. For example, parent 2, MaxRatio
				// 1, no siblings, old 2 and new 3 gives 3/2 > 1 with a maximum of 2, which is
				// rejected. Reducing from 4 to 3 passes.
				if (record.MaxRatio != null && record.MaxRatio != 0)
				{
					var sum = parent?.ChildRecords?.Where(r => r != record).Sum(r => r.TotalQuantityNoOut);
					var sumAll = sum + newQ;
					var newCalc = sumAll /
						((parent!.TotalQuantityNoOut == 0 ? 1 : parent.TotalQuantityNoOut));
					if (Math.Abs(newCalc ?? 0) > Math.Abs(record.MaxRatio ?? 0))
					{
						decimal? rMax = parent.TotalQuantityNoOut * record.MaxRatio;

						if (!(record.GetGoodsFromDef()?.CanSaleFractionalQuantity ?? true))
						{
							if (rMax != PaperMath.Round(rMax, 0))
							{
								rMax = PaperMath.Round(rMax, 0);
							}
						}

						var newD = sum + record.TotalQuantityNoOut;
						var currentD = sum + newQ;
						if (rMax != currentD)
						{
							if (newQ >= 0 ? currentD > newD : currentD < newD)
							{
								throw new AddPaperItemException(
								string.Format(
									this.GetResourceText("MktPaperAddPaperItemJoinedQuantityOverflow"),
									record.Code, record.Text, rMax.PrintDecimalToStr(), record.Unit, paper.PaperNo), TraceEventType.Error, false);
							}
						}
					}
				}
			}

			bool menuRuleAvailable = false;
			// The menu rule counts as available when the parent's campaign, or failing that the
			// record's own, contains it.
			if (record.MenuRecId is { } menuRuleId && parent != null)
			{
				int? campaignId = parent.Price?.CampaignId ?? record.Price?.CampaignId;
				if (campaignId is { } parentCampaignId)
				{
					var priceCampaignIndex = await _dbFactory.GetPriceCampaignIndex(token).ConfigureAwait(false);
					menuRuleAvailable = priceCampaignIndex.IsMenuRuleAvailable(parentCampaignId, menuRuleId);
				}
			}

			// A joined child that grows beyond its current quantity, outside an available menu
			// rule, must still find a joined campaign price for its parent. Without one the call
			// returns early with a message and no change: Error for a top-level call, Warning for
			// a nested one.
			if (!options.IsDividingQuantity && record.Parent != null && parent != null && record.TotalQuantityNoOut != 0 && record.Goods != null && !menuRuleAvailable &&
				(record.ItemType == PaperItemType.JoinedItem || record.ItemType == PaperItemType.FastJoinedItem) &&
				(record.TotalQuantityNoOut >= 0 ? newQ - record.TotalQuantityOut > record.TotalQuantityNoOut : newQ - record.TotalQuantityOut < record.TotalQuantityNoOut))
			{
				GoodsPrice? joinedPrice = null;
				bool? isReturnType = paper.Place == null ? null : customerDiscountApplied == CallCachePriceType.PriceListCook;
				var ugPrice = await this._dbFactory.LoadGoodsJoinedItem(addedGoods, parent.Goods, parent.OrigGoods,
					paper.PaperCurrency, isReturnType, true, false,
					true, record.JoinedParentGroupId, true, token).ConfigureAwait(false);
				if (ugPrice != null)
				{
					joinedPrice = priceCreator.GetJoinedGoodsPriceFromRecord(ugPrice, paper.TaxException,
						paper.PaperCurrency, goodsPrice, ugPrice.AddDiscountToJoinsFromCatPrice);
					if (joinedPrice != null)
					{
						joinToParent = true;
						joinedPriceFound = true;
					}
				}

				if (!joinedPriceFound || joinedPrice == null)
				{
					var msg = string.Format(this.GetResourceText("MktPaperAddPaperItemJoinedItemCampaignNotFound"),
						record.Code, record.Text);
					result.AddPaperItemMsgType = options.ParentRecordOptions == null || options.ParentRecordOptions.ParentRecord == null ? TraceEventType.Error : TraceEventType.Warning;
					result.AddPaperItemMsg = msg;
					return result;
				}
			}

			// The ratio is recomputed from the quantity not yet out over the parent's quantity. A
			// parent of zero gives 0, and a missing parent makes the lifted division return null.
			if (isJoinedChildChange)
			{
				if (parent == null || parent.TotalQuantityNoOut != 0)
				{
					record.Ratio = (newQ - record.TotalQuantityOut) / parent?.TotalQuantityNoOut;
				}
				else
				{
					record.Ratio = 0;
				}
			}
		}

		// Turning half portion on puts the prefix and a space in front of the text once. Turning
		// it off removes the prefix length and trims what is left.
		if (options.IsHalfQuantityChange && addedGoods.HasHaflQuantity && record != null && record.IsHalfQuantity != options.IsHalfQuantity)
		{
			record.IsHalfQuantity = options.IsHalfQuantity;
			var halfQuantityPrefix = options.HalfQuantityPrefix ?? options.OperationArgs.GlobalSettings.GlobalKelpSettings.HalfQuantityItemPrefix;
			if (!string.IsNullOrWhiteSpace(halfQuantityPrefix))
			{
				if (options.IsHalfQuantity && !(record.ItemText ?? "").StartsWith(halfQuantityPrefix))
				{
					record.ItemText = string.Concat(halfQuantityPrefix, " ", record.ItemText);
				}
				else if (!options.IsHalfQuantity && (record.ItemText ?? "").StartsWith(halfQuantityPrefix))
				{
					record.ItemText = record.ItemText?.Substring(halfQuantityPrefix.Length).TrimOrEmpty();
				}
			}
		}

		// Cutting more than the managed quantity needs PermissionRemoveAddedPaperItem and is
		// audited as a business change. For example, total 5, managed 3 and a change of -4 is such
		// a cut. Other changes are logged unless the call is system management or a split.
		if (!item_changed && !options.IsDividingQuantity && record != null &&
			((record.TotalQuantity >= 0 && qRatio < 0 && Math.Abs(qRatio) > record.QuantityManaged) ||
			 (record.TotalQuantity < 0 && qRatio > 0 && qRatio > Math.Abs(record.QuantityManaged))))
		{
			if (!_personService.PersonSettings.PermissionRemoveAddedPaperItem)
				throw new AddPaperItemException(
					string.Format(this.GetResourceText("MktPaperAddPaperItemError17"),
						addedGoods.Code, addedGoods.Name, paper.PaperNo), TraceEventType.Error, false);
			await AddRecordQuantityAudit(options, paper, record, AuditQuantityBranch.Bussiness, item_changed, record.TotalQuantityNoOut, newQ - record.TotalQuantityOut, token).ConfigureAwait(false);
		}
		else if (!options.IsDividingQuantity && !options.IsSystemManagement && record != null)
		{
			await AddRecordQuantityAudit(options, paper, record, AuditQuantityBranch.Logging, item_changed, item_changed ? 0 : record.TotalQuantityNoOut, newQ - record.TotalQuantityOut, token).ConfigureAwait(false);
		}

		if (record != null)
		{
			// The old values are taken before TotalQuantity is set. changedNewQ is the actual
			// change in the quantity not yet out, which child rescaling uses below.
			decimal oldManagedQ = record.QuantityManaged;
			decimal oldTotalQ = record.TotalQuantityNoOut;

			record.TotalQuantity = newQ;
			if (options.AddManageQuantity)
			{
				record.QuantityManaged = oldManagedQ + qRatio;
			}

			var changedTotal = record.TotalQuantityNoOut;
			var changedNewQ = changedTotal - oldTotalQ;

			if (!string.IsNullOrWhiteSpace(options.RecordIdent))
			{
				record.RecordIdent = options.RecordIdent;
			}

			// A split copy receives its share of the source's printed quantity. Its managed
			// quantity is the source's managed quantity before the split minus what the source
			// still holds.
			if (options.DividedRecord != null)
			{
				PreparedQuantityTransfer.Separate(options.DividedRecord.GetRecord(), record.GetRecord(), options.DividingRecordPrintedQuantity ?? 0);
				if (options.DividingRecordManagedQuantity != null && options.DividingRecordManagedQuantity != 0)
				{
					record.QuantityManaged = (options.DividingRecordManagedQuantity ?? 0) - options.DividedRecord.QuantityManaged;
				}
			}

			// When a surcharge line drops to zero during removal, the paper stops adding
			// surcharges automatically.
			if (record != null && record.IsSurchageItem && changedTotal == 0)
			{
				if (options.IsRemovingRecord)
				{
					paper.DisableAddingSurchage = true;
				}
			}

			if (item_changed && record != null)
			{
				List<ICampaignRule>? goodsForAutoJoined = null;
				// Auto-joined campaign rules come from the goods, when it is an auto-parent, and
				// from the record's original goods, when the POS setting asks for it. Collection
				// is skipped when child management is turned off.
				if (!options.DoesNotManageChildRecords && !options.DoesNotManageChildCampaignRecords)
				{
					goodsForAutoJoined = new List<ICampaignRule>();
					bool? isReturnType = null;
					if (paper.Place is { })
					{
						isReturnType = customerDiscountApplied == CallCachePriceType.PriceListCook;
					}

					List<ICampaignRule>? creatorLists = null;
					if (addedGoods.IsCatParentAutoGoods)
					{
						creatorLists = goodsForAutoJoined;
						var goodsList = await _dbFactory.CurrentJoinedGoods(addedGoods, paper.PaperCurrency, isReturnType, true, false, false, false, token).ConfigureAwait(false);
						goodsForAutoJoined = creatorLists.AddRangeItem(goodsList);
						creatorLists = null;
					}

					if (record.OrigGoods != null && (options.OperationArgs.GlobalSettings.POSSettings.AddOrigRecordJoinedItems ?? false))
					{
						creatorLists = goodsForAutoJoined;
						var goodsList = await _dbFactory.CurrentJoinedGoods(record.OrigGoods, paper.PaperCurrency, isReturnType, true, false, false, false, token).ConfigureAwait(false);
						goodsForAutoJoined = creatorLists.AddRangeItem(goodsList);
						creatorLists = null;
					}
				}

				// For a menu-priced new record, each auto-joined rule of its campaign adds a child
				// at the rule's fixed price. The child quantity is options.Quantity ×
				// JoinedQuantity / JoinedParQuantity, where a zero divisor or a zero result counts
				// as 1. For example, 2 per 1 with quantity 3 gives 6. Errors other than
				// cancellation are logged, and the loop goes on.
				if (goodsPrice?.MenuRecordId != null && goodsPrice.CampaignId is { } cpId)
				{
					if (record is { } && !options.DoesNotManageChildCampaignRecords)
					{
						var priceCampaignIndex = await _dbFactory.GetPriceCampaignIndex(token).ConfigureAwait(false);
						bool? isTakeAway = paper.Place == null ? null : customerDiscountApplied == CallCachePriceType.PriceListCook;
						foreach (PriceCampaignCandidate grf in priceCampaignIndex.GetAutoJoinedRules(cpId, isTakeAway))
						{
							try
							{
								var options2 = options.CloneObject();
								options2.ClearClonedProps();
								options2.GoodsPrice = null;
								options2.RawItemPriceDph = null;
								options2.DoesNotControlDefineAddressPermission = true;
								options2.DoesNotSubmitInsert = true;
								options2.InsertAndRunSyncJob = false;
								options2.UpdatedRecord = null;
								options2.UpdatedRecordId = null;
								options2.IsDividingQuantity = false;
								options2.DividedRecord = null;
								options2.RecordNote = null;
								options2.RecordName = null;
								options2.RecordIdent = null;
								options2.JoinGoodsRecord = false;
								options2.ControlItemPaperAvaibleQuantityActivity = false;
								options2.DisableMarginDiscountControl = true;
								options2.DisablePriceJoinControl = true;
								options2.IsVariantChangeItem = false;
								options2.QuantityIsTheChange = false;
								options2.AddItemAsFixedManagedItem = true;
								options2.ItemType = grf.IsFastJoined ? PaperItemType.FastJoinedItem : PaperItemType.JoinedItem;
								options2.DoesNotManageChildCampaignRecords = true;
								options2.ParentRecordOptions = new AddPaperItemParentRecordArgs()
								{
									ParentRecord = record,
									Paper = paper
								};
								options2.GoodsId = new OrderGoodsInfo()
								{
									Guid = grf.GoodsGuid
								};
								options2.GroupId = null;
								options2.OrigRecordName = grf.Text;
								options2.MenuRuleId = grf.RuleId;
								options2.HasCustomPrice = true;
								options2.RawUnitPrice = grf.JoinedPrice ?? 0;
								options2.ForceSetZeroRawItemPrice = true;

								var joinedParQuantity = grf.JoinedParQuantity ?? 1;
								if (joinedParQuantity == 0)
								{
									joinedParQuantity = 1;
								}

								var joinedQuantity = (grf.JoinedQuantity ?? 1) / joinedParQuantity;
								if (joinedQuantity == 0)
								{
									joinedQuantity = 1;
								}

								options2.Quantity = options.Quantity * joinedQuantity;
								options2.QuantityRatio = joinedQuantity;

								var ret = await AddPaperItem(options2, null, token).ConfigureAwait(false);
								if (ret != null && ret.ShowMessage && !string.IsNullOrWhiteSpace(ret.AddPaperItemMsg))
								{
									result.AddPaperItemMsg = string.IsNullOrEmpty(result.AddPaperItemMsg) ? ret.AddPaperItemMsg : result.AddPaperItemMsg + "\r\n" + ret.AddPaperItemMsg;
								}
							}
							catch (OperationCanceledException)
							{
								throw;
							}
							catch (Exception exc)
							{
								DeliveryLogger?.LogException(exc);
							}
						}
					}
				}

				if (goodsForAutoJoined != null && goodsForAutoJoined.HasAny())
				{
					foreach (ICampaignRule cRule in goodsForAutoJoined)
					{
						try
						{
							if (cRule.JoinedGoodsInfo == null) continue;
							var options2 = options.CloneObject();
							options2.ClearClonedProps();
							options2.GoodsPrice = null;
							options2.RawItemPriceDph = null;
							options2.DoesNotControlDefineAddressPermission = true;
							options2.DoesNotSubmitInsert = true;
							options2.InsertAndRunSyncJob = false;
							options2.ItemType = cRule.FastJoinedRecord ? PaperItemType.FastJoinedItem : PaperItemType.JoinedItem;
							options2.UpdatedRecord = null;
							options2.UpdatedRecordId = null;
							options2.IsDividingQuantity = false;
							options2.DividedRecord = null;
							options2.RecordNote = null;
							options2.RecordName = null;
							options2.OrigRecordName = null;
							options2.RecordIdent = null;
							options2.JoinGoodsRecord = false;
							options2.ControlItemPaperAvaibleQuantityActivity = false;
							options2.ParentRecordOptions = new AddPaperItemParentRecordArgs()
							{
								ParentRecord = record,
								Paper = paper
							};
							options2.GoodsId = cRule.JoinedGoodsInfo;
							options2.GroupId = null;
							options2.DisableMarginDiscountControl = true;
							options2.DisablePriceJoinControl = true;
							int? priceGroupNo2 = null;
							if (paper.CustomerPerson != null)
							{
								priceGroupNo2 = paper.CustomerPerson.PriceGroupNo;
							}

							var goodsView4 = await priceCreator.GetGoodsPrice(cRule.JoinedGoodsInfo, paper.CustomerPerson, priceGroupNo2, DateTime.Now,
								null,
								paper.TaxException,
								paper.Discount,
								options.OperationArgs.GlobalSettings.POSSettings.CustomerDiscountApplyToItems, paper.PaperCurrency, customerDiscountApplied).ConfigureAwait(false);

							options2.HasCustomPrice = true;
							options2.GoodsPrice = priceCreator.GetJoinedGoodsPriceFromRecord(cRule, paper.TaxException, paper.PaperCurrency, goodsView4, cRule.AddDiscountToJoinsFromCatPrice);

							decimal? qRatio2 = null;
							// Child quantity comes from newQ. The rule's JoinedRatio is tried
							// first. Next comes JoinedQuantity / JoinedParentQuantity when the
							// divisor is neither 0 nor 1, and otherwise JoinedQuantity alone,
							// where 0 counts as 1. For example, newQ 4 with 1 per 2 gives 2 at
							// ratio 0.5.
							if ((cRule.JoinedRatio ?? 0) != 0)
							{
								options2.Quantity = newQ * (cRule.JoinedRatio ?? 0);
								qRatio2 = cRule.JoinedRatio;
							}
							else if (cRule.JoinedParentQuantity != null && cRule.JoinedParentQuantity != 0 && cRule.JoinedParentQuantity != 1)
							{
								qRatio2 = (cRule.JoinedQuantity ?? 1) / (cRule.JoinedParentQuantity ?? 1);
								options2.Quantity = newQ * (qRatio2 ?? 0);
							}
							else
							{
								var joinedQuantity2 = cRule.JoinedQuantity ?? 1;
								if (joinedQuantity2 == 0)
								{
									joinedQuantity2 = 1;
								}

								options2.Quantity = newQ * joinedQuantity2;
								qRatio2 = joinedQuantity2;
							}

							options2.QuantityRatio = qRatio2;
							options2.MaxParentRatio = cRule.JoinedMaxQuantityRatio;
							options2.MaxParentGroupRatio = cRule.JoinedMaxGroupRatio;
							options2.MinParentGroupRatio = cRule.JoinedMinGroupRatio;
							options2.JoinedParentGroupId = cRule.JoinedGroupId;
							options2.AddItemAsFixedManagedItem = true;
							options2.IsVariantChangeItem = false;
							options2.QuantityIsTheChange = false;
							options2.DoesNotManageChildCampaignRecords = true;
							options2.ControlGoodsActive = true;

							var ret = await AddPaperItem(options2, null, token).ConfigureAwait(false);
							if (ret != null)
							{
								if (ret.ShowMessage && !string.IsNullOrWhiteSpace(ret.AddPaperItemMsg))
								{
									if (result.AddPaperItemMsg == null)
									{
										result.AddPaperItemMsg = "";
									}

									result.AddPaperItemMsg += (string.IsNullOrEmpty(result.AddPaperItemMsg) ? "" : "\r\n") + ret.AddPaperItemMsg;
									// Messages are joined line by line. The type keeps the smaller
									// nonzero TraceEventType, which in that enum is the more
									// severe level (Error 2 beats Warning 4).
									result.AddPaperItemMsgType = result.AddPaperItemMsgType > 0 && result.AddPaperItemMsgType < ret.AddPaperItemMsgType ? result.AddPaperItemMsgType : ret.AddPaperItemMsgType;
								}

								if (ret.ChangedRecords != null)
								{
									foreach (ArtOrderRecordItem item in ret.ChangedRecords)
									{
										// After the nested add, ratio and group data are written
										// onto each returned record, because the nested call may
										// have computed its own values.
										item.Ratio = qRatio2 ?? 1;
										item.MaxRatio = options2.MaxParentRatio;
										item.JoinedParentGroupId = options2.JoinedParentGroupId;
										if (result.ChangedRecords == null)
										{
											result.ChangedRecords = new List<ArtOrderRecordItem>();
										}
										result.ChangedRecords.Add(item);
										if (options.DividedRecord != null)
										{
											if (result.DividedRecordsInfo == null)
												result.DividedRecordsInfo = new List<PaperItemResult.DividerRecordInfo>();
											result.DividedRecordsInfo.Add(new PaperItemResult.DividerRecordInfo(options.DividedRecord, item));
										}
									}
								}
							}
						}
						catch (Exception exc)
						{
							// A failing rule is passed to OnCampaignItemException, and the
							// remaining rules are still added.
							OnCampaignItemException(result, exc);
						}
					}
				}
			}
			else
			{
				if (record != null)
				{
					if (!options.DoesNotManageChildRecords && !options.IsDividingQuantity && record.ChildRecords != null)
					{
						foreach (ArtOrderRecordItem child in record.ChildRecords)
						{
							child.Ratio ??= 0;
							// Normal children with no quantity or no ratio are not rescaled.
							// Joined children are always rescaled.
							if ((child.TotalQuantity == 0 || child.Ratio == 0) && child.ItemType == PaperItemType.Normal)
								continue;
							var options2 = options.CloneObject();
							options2.ClearClonedProps();
							options2.GoodsPrice = null;
							options2.RawItemPriceDph = null;
							options2.ForceSetZeroRawItemPrice = false;
							options2.DisableMarginDiscountControl = false;
							options2.DoesNotControlDefineAddressPermission = true;
							options2.DoesNotSubmitInsert = true;
							options2.InsertAndRunSyncJob = false;
							options2.ItemType = child.ItemType;
							options2.UpdatedRecord = child;
							options2.IsDividingQuantity = false;
							options2.DividedRecord = null;
							options2.RecordNote = null;
							options2.RecordName = null;
							options2.OrigRecordName = null;
							options2.ControlItemPaperAvaibleQuantityActivity = false;
							options2.RecordIdent = null;
							options2.JoinGoodsRecord = false;
							options2.ParentRecordOptions = new AddPaperItemParentRecordArgs()
							{
								ParentRecord = record,
								Paper = paper
							};
							options2.GoodsId = child.Goods;
							options2.GroupId = null;
							options2.QuantityIsTheChange = false;
							options2.ControlGoodsActive = true;
							bool applyQuantityChange = true;
							// Goods that cannot be sold in fractions and have a fractional ratio
							// are set to an absolute parent total × ratio, which the nested call
							// rounds as a child line. Otherwise the child changes by changedNewQ ×
							// ratio. For example, a parent going from 2 to 3 with ratio 2 adds 2.
							if (!(child.GetGoodsFromDef()?.CanSaleFractionalQuantity ?? true))
							{
								if (PaperMath.Round(child.Ratio ?? 0, 0) != (child.Ratio ?? 0))
								{
									applyQuantityChange = false;
								}
							}

							if (!applyQuantityChange)
							{
								options2.Quantity = changedTotal * (child.Ratio ?? 0);
							}
							else
							{
								options2.QuantityIsTheChange = true;
								options2.Quantity = changedNewQ * (child.Ratio ?? 0);
							}

							options2.QuantityRatio = null;
							options2.MaxParentRatio = null;
							options2.MaxParentGroupRatio = null;
							options2.MinParentGroupRatio = null;
							options2.JoinedParentGroupId = null;
							options2.AddItemAsFixedManagedItem = false;
							options2.IsVariantChangeItem = false;

							var ret = await AddPaperItem(options2, null, token).ConfigureAwait(false);
							if (ret != null)
							{
								if (ret.ShowMessage && !string.IsNullOrWhiteSpace(ret.AddPaperItemMsg))
								{
									if (result.AddPaperItemMsg == null)
									{
										result.AddPaperItemMsg = "";
									}

									result.AddPaperItemMsg += (string.IsNullOrEmpty(result.AddPaperItemMsg) ? "" : "\r\n") + ret.AddPaperItemMsg;
									result.AddPaperItemMsgType = result.AddPaperItemMsgType > 0 && result.AddPaperItemMsgType < ret.AddPaperItemMsgType ? result.AddPaperItemMsgType : ret.AddPaperItemMsgType;
								}

								if (ret.ChangedRecords != null)
								{
									foreach (ArtOrderRecordItem item in ret.ChangedRecords)
									{
										if (result.ChangedRecords == null)
										{
											result.ChangedRecords = new List<ArtOrderRecordItem>();
										}
										result.ChangedRecords.Add(item);
									}
								}
							}
						}
					}

					// The moved quantity becomes a new record through a nested call that carries
					// this record as DividedRecord. The first changed record it returns is the new
					// line, and the children then follow under it.
					if (options.IsDividingQuantity)
					{
						//ostalo kolicina ide u novu stavku
						var options2 = options.CloneObject();
						options2.ClearClonedProps();
						options2.GoodsPrice = goodsPrice;
						options2.RawItemPriceDph = null;
						options2.ForceSetZeroRawItemPrice = false;
						options2.DisableMarginDiscountControl = false;
						options2.DoesNotControlDefineAddressPermission = true;
						options2.DoesNotSubmitInsert = true;
						options2.InsertAndRunSyncJob = false;
						options2.ItemType = record.ItemType;
						options2.QuantityIsTheChange = false;
						options2.IsDividingQuantity = false;
						options2.UpdatedRecord = null;
						options2.UpdatedRecordId = null;
						options2.ControlItemPaperAvaibleQuantityActivity = false;
						options2.RecordIdent = null;
						options2.JoinGoodsRecord = false;
						options2.DoesNotManageChildRecords = true;
						options2.ParentRecordOptions = new AddPaperItemParentRecordArgs()
						{
							Paper = paper,
							ParentRecord = record
						};
						options2.DividedRecord = record;
						options2.Quantity = options.DividedQuantity ?? 0;
						options2.GoodsId = record.Goods;
						options2.GroupId = null;
						options2.GroupName = record.GroupName;
						options2.RecordNote = null;
						options2.RecordName = null;
						options2.OrigRecordName = null;
						options2.QuantityRatio = null;
						options2.MaxParentRatio = null;
						options2.MaxParentGroupRatio = null;
						options2.MinParentGroupRatio = null;
						options2.JoinedParentGroupId = null;
						options2.AddItemAsFixedManagedItem = false;
						options2.IsVariantChangeItem = false;
						options2.ControlGoodsActive = false;

						var ret = await AddPaperItem(options2, addedGoods, token).ConfigureAwait(false);
						if (ret != null)
						{
							ArtOrderRecordItem? dividedNewParent = ret.ChangedRecords?.FirstOrDefault();
							if (ret.ChangedRecords != null)
							{
								foreach (var c in ret.ChangedRecords)
								{
									if (result.ChangedRecords == null)
									{
										result.ChangedRecords = new List<ArtOrderRecordItem>();
									}

									result.ChangedRecords.Add(c);
								}
							}

							if (ret.DividedRecordsInfo != null)
							{
								foreach (PaperItemResult.DividerRecordInfo c in ret.DividedRecordsInfo)
								{
									if (result.DividedRecordsInfo == null)
									{
										result.DividedRecordsInfo = new List<PaperItemResult.DividerRecordInfo>();
									}

									result.DividedRecordsInfo.Add(c);
								}
							}

							var childRecords = record.ChildRecords;
							if (childRecords != null && childRecords.Count > 0)
							{
								foreach (ArtOrderRecordItem child in childRecords)
								{
									child.Ratio ??= 0;
									if ((child.TotalQuantity == 0 || child.Ratio == 0) && child.ItemType == PaperItemType.Normal)
										continue;

									var childOptions = options.CloneObject();
									childOptions.ClearClonedProps();
									childOptions.GoodsPrice = null;
									childOptions.RawItemPriceDph = null;
									childOptions.ForceSetZeroRawItemPrice = false;
									childOptions.DisableMarginDiscountControl = false;
									childOptions.DoesNotControlDefineAddressPermission = true;
									childOptions.DoesNotSubmitInsert = true;
									childOptions.InsertAndRunSyncJob = false;
									childOptions.ItemType = child.ItemType;
									childOptions.UpdatedRecord = child;
									childOptions.IsDividingQuantity = true;
									childOptions.ControlItemPaperAvaibleQuantityActivity = false;
									childOptions.RecordIdent = null;
									childOptions.JoinGoodsRecord = false;
									childOptions.ParentRecordOptions = new AddPaperItemParentRecordArgs()
									{
										ParentRecord = record,
										Paper = paper
									};
									childOptions.GoodsId = child.Goods;
									childOptions.GroupId = null;
									// Each child moves DividedQuantity × ratio, capped at what the
									// child holds. For example, 2 × 3 = 6 is capped at 5 when the
									// child holds 5.
									childOptions.DividedQuantity = (options.DividedQuantity ?? 0) * (child.Ratio ?? 0);
									decimal childQuantity = child.TotalQuantityNoOut;
									if (childQuantity >= 0 && childQuantity < childOptions.DividedQuantity)
									{
										childOptions.DividedQuantity = childQuantity;
									}
									else if (childQuantity < 0 && childQuantity > childOptions.DividedQuantity)
									{
										childOptions.DividedQuantity = childQuantity;
									}

									childOptions.DividedNewParentRecord = dividedNewParent;
									childOptions.QuantityRatio = child.Ratio;
									childOptions.MaxParentRatio = child.MaxRatio;
									childOptions.MaxParentGroupRatio = child.MaxParentGroupRatio;
									childOptions.MinParentGroupRatio = child.MinParentGroupRatio;
									childOptions.JoinedParentGroupId = child.JoinedParentGroupId;
									childOptions.AddItemAsFixedManagedItem = false;
									childOptions.IsVariantChangeItem = false;
									childOptions.DoesNotManageChildRecords = true;
									childOptions.ControlGoodsActive = false;

									var childRet = await AddPaperItem(childOptions, null, token).ConfigureAwait(false);
									if (childRet != null)
									{
										if (childRet.ChangedRecords != null && childRet.ChangedRecords.HasAny())
										{
											foreach (var c in childRet.ChangedRecords)
											{
												if (result.ChangedRecords == null)
												{
													result.ChangedRecords = new List<ArtOrderRecordItem>();
												}

												result.ChangedRecords.Add(c);
											}
										}

										if (childRet.DividedRecordsInfo != null && childRet.DividedRecordsInfo.HasAny())
										{
											foreach (PaperItemResult.DividerRecordInfo c in childRet.DividedRecordsInfo)
											{
												if (result.DividedRecordsInfo == null)
												{
													result.DividedRecordsInfo = new List<PaperItemResult.DividerRecordInfo>();
												}

												result.DividedRecordsInfo.Add(c);
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// A new top-level record is attached to the paper here, unless the split branch
			// already attached it. New children were attached to their parent when they were
			// created.
			if (item_changed && !addItemToActiveRecord && record != null)
			{
				if (record.Parent == null)
				{
					paper.AddRecordItem(record);
				}
			}

			// The menu portion is reserved by the change in quantity, so a reduction gives
			// portions back.
			if (record?.MenuRecId is { } menuRecId && qRatio != 0)
			{
				await ReserveMenuPortion(menuRecId, record.Price?.CampaignId, qRatio, paper, result, token).ConfigureAwait(false);
			}

			if (options.ParentRecordOptions == null && record != null)
			{
				// After a half-portion switch at top level, the former record's children are
				// rebuilt under the new record. Each uses its old ratio, or else old child
				// quantity / old parent quantity, or 1 when that is zero. Joined children keep
				// their old price when it has a nonzero raw unit price.
				if (options.IsHalfQuantityChange && parentc != null)
				{
					var oldChildRecords = parentr?.ChildRecords?.OrderBy(r => r.ItemNo).ToList();
					if (oldChildRecords != null && oldChildRecords.HasAny())
					{
						foreach (ArtOrderRecordItem oldChild in oldChildRecords)
						{
							if (oldChild.Goods == null)
								continue;

							oldChild.Ratio ??= 0;
							// A zero saved ratio falls back to the current one, so children that
							// gained a ratio after saving are still scaled.
							if (oldChild.OldQuantityRatio == 0 && oldChild.Ratio != 0)
							{
								oldChild.OldQuantityRatio = oldChild.Ratio;
							}

							if ((oldChild.OldTotalQuantityNotOut == 0 || oldChild.OldQuantityRatio == 0) && oldChild.ItemType == PaperItemType.Normal)
								continue;

							try
							{
								var options2 = options.CloneObject();
								options2.ClearClonedProps();
								options2.GoodsPrice = null;
								options2.RawItemPriceDph = null;
								options2.ForceSetZeroRawItemPrice = false;
								options2.DisableMarginDiscountControl = false;
								options2.DoesNotControlDefineAddressPermission = true;
								options2.DoesNotSubmitInsert = true;
								options2.InsertAndRunSyncJob = false;
								options2.ItemType = oldChild.ItemType;
								options2.UpdatedRecord = null;
								options2.UpdatedRecordId = null;
								options2.IsDividingQuantity = false;
								options2.DividedRecord = null;
								options2.RecordNote = oldChild.InternalNote;
								options2.RecordName = null;
								options2.OrigRecordName = null;
								options2.RecordIdent = null;
								options2.JoinGoodsRecord = false;
								options2.ControlItemPaperAvaibleQuantityActivity = false;
								options2.ParentRecordOptions = new AddPaperItemParentRecordArgs()
								{
									ParentRecord = record,
									Paper = paper
								};
								options2.GoodsId = oldChild.Goods;
								options2.GroupId = null;
								options2.DailyMenuRecord = null;
								options2.QuantityIsTheChange = false;
								options2.AddItemAsFixedManagedItem = false;
								options2.IsVariantChangeItem = false;
								options2.DoesNotManageChildCampaignRecords = true;
								options2.ControlGoodsActive = true;
								options2.GroupName = oldChild.ItemGroupName;
								options2.CombineItems = false;
								if (oldChild.ItemType.InList(PaperItemType.FastJoinedItem, PaperItemType.JoinedItem))
								{
									var childPrice = oldChild.GoodsPriceNotOut;
									if (childPrice != null && childPrice.RawUnitPrice != 0)
									{
										options2.HasCustomPrice = true;
										options2.GoodsPrice = childPrice;
									}

									options2.AddItemAsFixedManagedItem = true;
								}

								decimal? childRatio = oldChild.OldQuantityRatio;
								if ((childRatio ?? 0) == 0)
								{
									decimal oldParentQuantity = parentr?.OldTotalQuantity ?? 0;
									if (oldParentQuantity == 0)
									{
										oldParentQuantity = parentr?.TotalQuantityNoOut ?? 0;
									}

									childRatio = oldParentQuantity == 0 ? 1 : oldChild.TotalQuantityNoOut / oldParentQuantity;
								}

								options2.Quantity = newQ * (childRatio ?? 0);
								options2.QuantityRatio = childRatio;
								options2.MaxParentRatio = oldChild.OldQuantityMaxRatio;
								options2.MaxParentGroupRatio = oldChild.MaxParentGroupRatio;
								options2.MinParentGroupRatio = oldChild.MinParentGroupRatio;
								options2.JoinedParentGroupId = oldChild.JoinedParentGroupId;

								var ret = await AddPaperItem(options2, null, token).ConfigureAwait(false);
								if (ret != null && ret.ChangedRecords != null)
								{
									foreach (ArtOrderRecordItem item in ret.ChangedRecords)
									{
										item.Ratio = childRatio;
										if (result.ChangedRecords == null)
										{
											result.ChangedRecords = new List<ArtOrderRecordItem>();
										}
										result.ChangedRecords.Add(item);
										if (options.DividedRecord != null)
										{
											if (result.DividedRecordsInfo == null)
												result.DividedRecordsInfo = new List<PaperItemResult.DividerRecordInfo>();
											result.DividedRecordsInfo.Add(new PaperItemResult.DividerRecordInfo(options.DividedRecord, item));
										}
									}
								}
							}
							catch (Exception exc)
							{
								OnCampaignItemException(result, exc);
							}
						}
					}
				}

				if (options.RefreshPaper)
				{
					// The cache is cleared so the totals are recalculated from the current
					// records. The record is then looked up by reference again.
					paper.ClearInternalCache();
					paper.RefreshTotalPriceAndSetTotals();
					record = paper.AllPaperRecords?.Where(a => ReferenceEquals(a, record)).FirstOrDefault() ?? record;
				}
			}
		}

		// A nested call that still submits refreshes the totals the same way, if it asked for a
		// refresh.
		if (!options.DoesNotSubmitInsert && options.RefreshPaper && options.ParentRecordOptions != null && record != null && paper != null)
		{
			paper.ClearInternalCache();
			paper.RefreshTotalPriceAndSetTotals();
			record = paper.AllPaperRecords?.Where(r => ReferenceEquals(r, record)).FirstOrDefault() ?? record;
		}

		// Fixed delivery items are refreshed, and the order is saved with all collected audit
		// rows, only when this call submits. Every nested call in this method turns submitting
		// off.
		if (!options.DoesNotSubmitInsert && paper != null)
		{
			await RefreshDeliveryFixedItems(options.OperationArgs, paper, token).ConfigureAwait(false);
		}

		if (!options.DoesNotSubmitInsert && paper != null)
		{
			await SaveOrderChanges(paper, token, false, false, TakeAuditRows(options)).ConfigureAwait(false);
		}

		if (options.DividedRecord != null && record != null)
		{
			if (result.DividedRecordsInfo == null)
				result.DividedRecordsInfo = new List<PaperItemResult.DividerRecordInfo>();
			// The pair of source and new record is put first, ahead of pairs collected from the
			// children.
			result.DividedRecordsInfo.Insert(0, new PaperItemResult.DividerRecordInfo(options.DividedRecord, record) { NewRecord = record, OrigRecord = options.DividedRecord });
		}

		if (result.ChangedRecords == null)
		{
			result.ChangedRecords = new List<ArtOrderRecordItem>();
		}

		if (record != null)
		{
			// The main record always goes to index 0. Callers read ChangedRecords[0] as the record
			// this call worked on.
			result.ChangedRecords.Insert(0, record);
		}

		result.AddedRecord = record;

		return result;
	}
}
