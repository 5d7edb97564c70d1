/*
 * Moves selected records of an order into a new order. The order must have visible records, be
 * editable, and have no payments, vouchers or lock. Visible records are walked in ItemNo order. A
 * fully taken record goes into takesRecords. A partial quantity produces a split record, plus
 * split copies of its child records, which go into createRecords. Both lists then go to
 * SeparatingRecords, which returns the new order. For a customer separation with nothing left to
 * split, the old order itself is returned as the new order.
 */
using Artemis.Services;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Tools;


#nullable enable
namespace Artemis.App.Services.Services;

#region Record Separating

public partial class OrderService
{
    /// <inheritdoc />
    public async Task<PaperOperationResult> DivideOrderRecordsAsync(DivideOrderRecordsArgs args, PaperOperationArgs paperArgs, CancellationToken token)
	{
		ArtOrder oldPaper = paperArgs.Order;

		#region Check 
		// Rejects the call when the order has no visible records or is not editable.
		if (oldPaper.POSVisibleRecords == null || oldPaper.POSVisibleRecords.Count() == 0 || !oldPaper.ControllIsEditablePaper())
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingPaperNasNotAnyRecords"), System.Diagnostics.TraceEventType.Error, false);
		}
		if (oldPaper.HasPaperPayments)
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingCannodSeparateRecordsFromPayedOrder"), System.Diagnostics.TraceEventType.Error, false);
		}
		if (oldPaper.Vouchers > 0)
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingPaperHasVouchers"), System.Diagnostics.TraceEventType.Error, false);
		}
		// Any lock type above the enum's default value blocks separating.
		if (oldPaper.LockType > default(CallPaperLockType))
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingPaperIsLocked"), System.Diagnostics.TraceEventType.Error, false);
		}
		// At least one selection must have a SelectedQuantity other than zero; by lifted
		// comparison a null quantity also passes this test.
		if (!args.Records.HasAny() || !args.Records.HasAny(r => r.SelectedQuantity != 0))
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingNotRecordsToSeparate"), System.Diagnostics.TraceEventType.Error, true)
			{
				RecId = oldPaper.RecId,
				RecType = oldPaper.RecType,
				InternalLogEventType = System.Diagnostics.TraceEventType.Warning,
			};
		}
		// When a table is given, the order's group Guid must match it, compared
		// case-insensitively.
		if (args.CustomerTable != null && !string.Equals(oldPaper.PaperGroup.Guid, args.CustomerTable.Guid, StringComparison.InvariantCultureIgnoreCase))
		{
			throw new MessageException(GetResourceText("POSOrderRecordsSeparatingPaperOnTableNotFound"), System.Diagnostics.TraceEventType.Error, true)
			{
				RecId = oldPaper.RecId,
				RecType = oldPaper.RecType,
				InternalLogEventType = System.Diagnostics.TraceEventType.Warning,
			};
		}
		// Customer-driven separating skips the update permission check.
		if (!args.IsCustomerSeparating)
		{
			CheckPermissionUpdatePaper(oldPaper);
		}
		ArtOrder? createPaper = null;
		// No visible record has a remaining quantity and no selection carries a quantity. Staff
		// separating fails here. Customer separating returns the old order unchanged, skipping
		// SeparatingRecords and the log message.
		if (!oldPaper.POSVisibleRecords!.HasAny(x => x.CountNoOut > x.FirstStatusOut0Count || x.TotalQuantityNoOut != decimal.Zero) && !args.Records.Any(x => x.SelectedQuantity != null))
		{
			if (!args.IsCustomerSeparating)
			{
				throw new MessageException(GetResourceText("POSOrderRecordsSeparatingNotRecordsToSeparate"), System.Diagnostics.TraceEventType.Error, true)
				{
					RecId = oldPaper.RecId,
					RecType = oldPaper.RecType,
					InternalLogEventType = System.Diagnostics.TraceEventType.Warning,
				};
			}
			else
			{
				createPaper = oldPaper;
			}
		}
		#endregion
		if (createPaper == null)
		{

			// Partial splitting below is allowed only when some selection is not fully selected;
			// otherwise a selected but not whole record throws.
			bool isSelectPattialRecord = args.Records.Any(x => !x.IsFullSelected);
			List<ArtOrderRecordItem> takesRecords = new List<ArtOrderRecordItem>(), createRecords = new List<ArtOrderRecordItem>();
			IEnumerable<ArtOrderRecordItem> rangedItems = oldPaper.POSVisibleRecords!.OrderBy(x => x.ItemNo).ToList();
			foreach (ArtOrderRecordItem rec in oldPaper.POSVisibleRecords!.OrderBy(x => x.ItemNo))
			{
				PaperCashRegisterRecordItem? recSourceItem = args.Records.Where(r => r.Record == rec).FirstOrDefault();
				if (recSourceItem != null)
				{
					if (TakesWholeRecord(recSourceItem))
					{
						takesRecords.Add(rec);
					}
					else if (recSourceItem.IsSelected)
					{
						if (isSelectPattialRecord && rec.TotalQuantityNoOut != decimal.Zero)
						{
							// Absolute values are compared so negative quantities are checked too,
							// e.g. selecting -3 from a remaining -2 throws.
							if (Math.Abs(recSourceItem.SelectedQuantity ?? 0) > Math.Abs(rec.TotalQuantityNoOut))
							{
								throw new MessageException(string.Format(GetResourceText("POSOrderRecordsSeparatingWringSeparatingQuantity"), rec.Text, recSourceItem.SelectedQuantity, rec.TotalQuantityNoOut), System.Diagnostics.TraceEventType.Error, false);
							}

							// A missing goods definition counts as allowing fractions; otherwise
							// the quantity must equal itself rounded to 0 places, so 1.5 is
							// rejected.
							if (!(rec.GetGoodsFromDef()?.CanSaleFractionalQuantity ?? true))
							{
								if (Artemis.Bussiness.Papers.PaperMath.Round(recSourceItem.SelectedQuantity ?? default, 0) != recSourceItem.SelectedQuantity)
									throw new MessageException(string.Format(GetResourceText("MktPaperAddPaperItemError04"), rec.Code, rec.Text, recSourceItem.SelectedQuantity.PrintDecimalToStr()), System.Diagnostics.TraceEventType.Error, false);
							}

							// The split record carries the selected quantity; the original record
							// is then adjusted against it.
							ArtOrderRecordItem newsplitremainrec = CreateSplitRecord(rec, recSourceItem.SelectedQuantity ?? 0);
							SetRecordByNewQuantity(rec, newsplitremainrec);
							createRecords.Add(newsplitremainrec);
							
							// Child records are split by the same quantity and re-parented to the
							// new split record, so they follow their parent into the new order.
							if (oldPaper.POSVisibleRecords!.Count(r => r.ParentRecordId == rec.RecId) > 0)
							{
								foreach (var splitrec in oldPaper.POSVisibleRecords!.Where(r => r.ParentRecordId == rec.RecId))
								{
									ArtOrderRecordItem newsplitremainrecsplitrec = CreateSplitRecord(splitrec, recSourceItem.SelectedQuantity ?? 0);
									newsplitremainrecsplitrec.ParentRecordId = newsplitremainrec.RecId;
									SetRecordByNewQuantity(splitrec, newsplitremainrecsplitrec);
									createRecords.Add(newsplitremainrecsplitrec);
								}
							}

						}
						else
						{
							// Reached for a selected record that is not whole when partial
							// selection is off or nothing remains.
							throw new MessageException(string.Format(GetResourceText("POSOrderRecordsSeparatingWringSeparatingQuantity"), rec.Text, recSourceItem.SelectedQuantity, rec.TotalQuantityNoOut), System.Diagnostics.TraceEventType.Error, false);
						}
					}
				}
			}

			createPaper = await SeparatingRecords(oldPaper, takesRecords, createRecords, args.IsCustomerSeparating, token).ConfigureAwait(false);
		}
		var result = new PaperOperationResult(oldPaper) { NewOrder = createPaper };
		// The message names both paper numbers and is set only when a different order was created.
		if (createPaper != oldPaper)
		{
			result.Message = string.Format(GetResourceText("POSOrderRecordsSeparatingLog"), oldPaper.PaperNo, createPaper!.PaperNo);
		}
		return result;
	}
    #endregion
}
