/*
 * Turns an order (args.MktPaper) into a financial receipt. It first loads the paper kind, the bill
 * state and, if the order has none, a default payed state from the database. It then copies order
 * fields onto a new Receipt and works out the records, prepayment type, paper number, texts and
 * moved payments. The result is wrapped in an ArtReceipt, totals are recalculated, the order is
 * updated or closed, and any refunded receipt is linked. The receipt, the order and the refunded
 * receipt then go together to SaveOrderAndReceiptChanges. The order object is changed in place
 * along the way: payments are removed and its state, dates and caches are set.
 */
using Artemis.App;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using MimeKit;
using Polly;
using Polly.Retry;
using Sarah;
using Sarah.Comm;
using Tools;
using Tools.ConvertObjects;

namespace Artemis.App.Services.Services;

/// <inheritdoc />
public partial class OrderService : IOrderService, IDisposable
{
    #region Metody

    /// <summary>
    /// Builds and saves a receipt from the order in args. It throws MessageException when the paper
    /// kind or the bill state cannot be loaded, and that happens before anything on the order has
    /// been touched.
    /// </summary>
    private async Task<ArtReceipt> CreateFinPaperFromOrder(CreateReceiptArgs args, CancellationToken token = default)
    {
        var globalSett = args.GlobalSettings;
        var isVatPayer = false;
        // IsDeliveryPaper picks either the DeliveryList device with DeliveryListState or the Bill
        // device with BillState. A missing device or setting leads to a lookup with an empty Guid.
        var fiskalDevice = args.IsDeliveryPaper ? args.FiskalDevice.DeliveryList : args.FiskalDevice.Bill;
        var stateInfo = args.IsDeliveryPaper ? globalSett?.POSSettings?.DeliveryListState : globalSett?.POSSettings?.BillState;

        // When the device is null, an empty Guid is looked up; if that yields no kind, the method
        // stops with MessageException.
        var paperKind = await _dbFactory.GetKind(fiskalDevice?.Guid ?? string.Empty, token).ConfigureAwait(false);
        if (paperKind is null)
        {
            throw new MessageException();
        }

        var paperState = await _dbFactory.GetBillState(stateInfo?.Guid ?? string.Empty, token).ConfigureAwait(false);
        if (paperState is null)
        {
            throw new MessageException();
        }

        // The default payed state is used only when the order has none. If that default cannot be
        // loaded, the order keeps a null payed state, which is then copied onto the receipt.
        if (args.MktPaper.PayedState is null)
        {
            var payedState = await _dbFactory.GetPayedState(globalSett?.POSSettings?.DefaultBillPaymentState?.Guid ?? string.Empty, token).ConfigureAwait(false);
            if (payedState is not null)
            {
                args.MktPaper.SetPayedState(payedState);
            }
        }

        // One timestamp is reused for the create, supplied, due, issue and update dates, so all of
        // them match exactly.
        var now = DateTime.Now;
        var finPaper = new Receipt
        {
            Records = new()
        };

        finPaper.Guid = GuidService.NewGuidToString();
        finPaper.PaperCurrency = args.MktPaper.PaperCurrency;
        finPaper.CreateDate = now;
        finPaper.PaperKind = new(paperKind);
        finPaper.SupplierContact = args.MktPaper.SupplierContact ?? globalSett?.Supplier?.SupplierContact;
        if (args.MktPaper.InvoiceContact is not null)
        {
            finPaper.InvoiceContact = args.MktPaper.InvoiceContact;
        }

        if (args.MktPaper.CustomerPerson is not null)
        {
            finPaper.CustomerPerson = args.MktPaper.CustomerPerson;
        }

        if (args.MktPaper.DeliveryInfo is not null)
        {
            finPaper.DeliveryInfo = args.MktPaper.DeliveryInfo;
        }

        finPaper.OrderReference = new()
        {
            PaperId = args.MktPaper.PaperId,
            Guid = args.MktPaper.Guid
        };

        finPaper.PaperState = new(paperState);
        finPaper.PayedState = args.MktPaper.PayedState;
        finPaper.SuppliedDate = now;
        finPaper.Discount = args.MktPaper.Discount;
        finPaper.DueDate = now;
        finPaper.IssueDate = now;
        // The order's round settings go through CloneObject before the kind's counter direction,
        // when set, overrides PriceCounting on the receipt's value.
        finPaper.RoundSettings = args.MktPaper.RoundSettings.CloneObject();
        finPaper.PaperChangeDPHType = args.MktPaper.PaperChangeDPHType;
        if (paperKind.CounterSettings?.DirectionType is not null)
        {
            finPaper.RoundSettings.PriceCounting = paperKind.CounterSettings.DirectionType.Value;
        }

        // FromOrder keeps its default for kinds whose SystemType is 42 and is set true for every
        // other kind.
        if (paperKind.SystemType != 42)
        {
            finPaper.FromOrder = true;
        }

        finPaper.Note = args.MktPaper.Note;
        // A StornoPaper order does not pass its name to the receipt; the same rule decides whether
        // the name becomes a print text further down.
        if (args.MktPaper.KindType != CallKindType.StornoPaper)
        {
            finPaper.Name = args.MktPaper.Name;
        }

        finPaper.OrderedDate = args.MktPaper.CreateDate;
        finPaper.LockType = (int)args.MktPaper.LockType;
        finPaper.RefundReference = args.MktPaper.RefundReference;
        finPaper.PredictedDate = args.MktPaper.PredictedDate;
        finPaper.CustomerPredictedDate = args.MktPaper.CustomerPredictedDate;
        finPaper.PrivateNote = args.MktPaper.PrivateNote;
        finPaper.PaperFlags = args.MktPaper.PaperFlags;
        finPaper.SupplierStatement = args.MktPaper.SupplierStatement;
        finPaper.EndAsPostpone = args.EndAsPostpone;
        finPaper.RefundReference = args.MktPaper.RefundReference;
        finPaper.MfCustomerSend = args.MktPaper.MfCustomerSend;

        // Ekasa data is copied only under Slovak legislative settings for Paragon kinds, and only
        // when a cancel code or paragon info exists. The paragon is rebuilt field by field into a
        // new object instead of being shared with the order.
        if (globalSett.IsSlovakLegislative() && paperKind.SystemType == (int)CallKindType.Paragon)
        {
            var ekasaData = args.MktPaper.FiskalData?.EkasaData;
            if (!string.IsNullOrWhiteSpace(ekasaData?.CancelCode) || ekasaData?.Paragon is not null)
            {
                finPaper.FiskalData ??= new();
                finPaper.FiskalData.EkasaData ??= new();
                finPaper.FiskalData.EkasaData.CancelCode = ekasaData?.CancelCode;
                if (ekasaData?.Paragon is not null)
                {
                    finPaper.FiskalData.EkasaData.Paragon = new()
                    {
                        ParagonNo = ekasaData.Paragon.ParagonNo,
                        ParagonDate = ekasaData.Paragon.ParagonDate
                    };
                }
            }
        }

        finPaper.MfCustomerSend = args.MktPaper.MfCustomerSend;
        finPaper.PaperGroup = args.MktPaper.PaperGroup;

        // Admin information is built from the user in args and stays null when no user is given.
        finPaper.Admin = args.User is not null ? new PaperAdminInformation(args.User) : null;
        finPaper.PrePayment = args.MktPaper.PrePayment;
        finPaper.PreTransport = args.MktPaper.PreTransport;
        finPaper.Payed = args.MktPaper.Payed;
        // A missing order total is replaced by an empty one before wrapping, so the receipt's
        // Total is not left null.
        finPaper.Total = new(args.MktPaper.Total ?? new());
        finPaper.Tip = args.MktPaper.Tip;
        finPaper.Deposit = args.MktPaper.Deposit;
        finPaper.TaxExemption = args.MktPaper.TaxExemption;
        finPaper.PaperPayments = args.MktPaper.PaperPayments?.GetPayments();
        finPaper.UpdateDate = now;
        // A VAT group given in args wins over the one derived from the paper kind.
        finPaper.VatGroup = args.VatGroupType ?? (int)paperKind.KindVatGroupType();
        // Example: with OrderedNo "A1", PaperNo "17" and an OrderedNoFormat of "{0}/{1}", the
        // ordered number becomes "A1/17". With an empty OrderedNo it is just "17".
        if (string.IsNullOrEmpty(args.MktPaper.OrderedNo))
        {
            finPaper.OrderedNo = args.MktPaper.PaperNo;
        }
        else
        {
            finPaper.OrderedNo = string.Format(args.OrderedNoFormat, args.MktPaper.OrderedNo, args.MktPaper.PaperNo);
         }

        finPaper.OrderNoInt = args.MktPaper.PaperNoInt;
        // The print device is attached only when requested and present. It is built from the whole
        // fiskal device object, not from the Bill or DeliveryList entry chosen above.
        if (args.AddFiskalDevice && args.FiskalDevice is not null)
        {
            finPaper.PrintDevice = new(args.FiskalDevice);
        }

        if (args.MktPaper.CustomerCreate)
        {
            finPaper.CustomerCreate = args.MktPaper.CustomerCreate;
        }

        var changeVatSettings = globalSett?.VatSettings?.ChangeVatSettings;
        var enableChangeDeliveryVat = DeliveryVatChanger.IsChangeEnabled(changeVatSettings, DateTime.Now);
        // The delivery VAT change needs the settings to enable it for the current time. An
        // explicit PaperItemsDphType then decides (true only when it equals 3); otherwise the
        // order itself is checked by IsPaperTakeawayForVat.
        var paperChangeDeliveryVat = enableChangeDeliveryVat && (args.PaperItemsDphType is null ? IsPaperTakeawayForVat(args.MktPaper, changeVatSettings) : args.PaperItemsDphType.Value == 3);
        // The bon snapshot is taken from the order before its payments and state are changed
        // below; its ProductionState is filled in later.
        var bonSnapshot = BuildBonPaymentSnapshot(args.MktPaper);
        if (args.MktPaper.POSVisibleRecords is not null)
        {
            // Only POS-visible records are converted, one awaited call per record in order.
            // isVatPayer is not changed from false anywhere in this method.
            foreach (var rec in args.MktPaper.POSVisibleRecords)
            {
                finPaper.Records.Add(await CreateRecord(rec, isVatPayer).ConfigureAwait(false));
            }
        }

        // From here on PrePayment is non-null, so each branch below can set its PaymentType
        // directly.
        if (finPaper.PrePayment is null)
        {
            finPaper.PrePayment = new();
        }

        // With payments and a prepayment Guid, the type comes from that payment kind, falling back
        // to Cash when the kind is not found. With payments but no Guid, the type is Cash.
        if (finPaper.PaperPayments is not null && finPaper.PaperPayments.HasAny())
        {
            if (!string.IsNullOrWhiteSpace(finPaper.PrePayment?.Guid))
            {
                FiskalCashDeskPayment? dbItem;
                if (!string.IsNullOrWhiteSpace(finPaper.PrePayment?.Guid))
                {
                    dbItem = await _dbFactory.GetPaymentKind(finPaper.PrePayment.Guid, token).ConfigureAwait(false);
                }
                else
                {
                    dbItem = await _dbFactory.GetPaymentKind(finPaper.PaperPayments?.Select(p => p.Payment?.PaymentKind?.Guid).Where(p => !string.IsNullOrWhiteSpace(p)).FirstOrDefault() ?? string.Empty, token).ConfigureAwait(false);
                }

                if (finPaper.PrePayment is null)
                {
                    finPaper.PrePayment = new();
                }

                if (dbItem is not null)
                {
                    finPaper.PrePayment.PaymentType = (int)dbItem.GetCallKindPrePaymentType();
                }
                else
                {
                    finPaper.PrePayment.PaymentType = (int)CallPrePaymentType.Cash;
                }
            }
            else
            {
                if (finPaper.PrePayment is null)
                {
                    finPaper.PrePayment = new();
                }

                finPaper.PrePayment.PaymentType = (int)CallPrePaymentType.Cash;
            }

            // With more than one payment and a non-cash type, the first payment whose kind maps to
            // Cash switches the prepayment to Cash and ends the loop. Example: two payments where
            // only the second maps to Cash end as Cash after two lookups.
            if (finPaper.PaperPayments?.Count > 1 && finPaper.PrePayment.PaymentType != (int)CallPrePaymentType.Cash)
            {
                foreach (var p in finPaper.PaperPayments)
                {
                    var dbItem = await _dbFactory.GetPaymentKind(p.Payment?.PaymentKind?.Guid ?? string.Empty, token).ConfigureAwait(false);
                    if (dbItem is not null && dbItem.GetCallKindPrePaymentType() == CallPrePaymentType.Cash)
                    {
                        finPaper.PrePayment.PaymentType = (int)CallPrePaymentType.Cash;
                        break;
                    }
                }
            }
        }
        else
        {
            // Without payments the same lookup by prepayment Guid applies, and Cash is the default
            // both when no Guid is set and when the kind is missing.
            if (!string.IsNullOrWhiteSpace(finPaper.PrePayment?.Guid))
            {
                var dbItem = await _dbFactory.GetPaymentKind(finPaper.PrePayment.Guid, token).ConfigureAwait(false);
                if (dbItem is not null)
                {
                    finPaper.PrePayment.PaymentType = (int)dbItem.GetCallKindPrePaymentType();
                }
                else
                {
                    finPaper.PrePayment.PaymentType = (int)CallPrePaymentType.Cash;
                }
            }
            else
            {
                if (finPaper.PrePayment is null)
                {
                    finPaper.PrePayment = new();
                }

                finPaper.PrePayment.PaymentType = (int)CallPrePaymentType.Cash;
            }
        }

        // A number is generated from the paper kind and creation date only when PaperNo is still
        // empty. The string and integer forms both come from the same generator result.
        if (string.IsNullOrWhiteSpace(finPaper.PaperNo))
        {
            var aResult = await _paperNoGenerator.GetPaperNo(paperKind, finPaper.CreateDate, true, token).ConfigureAwait(false);
            finPaper.PaperNo = aResult.PaperNo;
            finPaper.PaperNoInt = aResult.PaperNoInt;
        }

        // The variable symbol is derived from the paper number just assigned, so this step depends
        // on the numbering above.
        if (args.CreateVarSym)
        {
            finPaper.VarSym = PaperNoService.GetVarSym(finPaper.PaperNo);
        }

        // Only kind texts of the OutText or PrintText type are copied. texts stays null when the
        // kind has no KindTexts.
        var textTypes = new List<CallTextType>() { CallTextType.OutText, CallTextType.PrintText };
        var texts = paperKind.KindTexts?
            .Where(kTx => textTypes.Contains((CallTextType)kTx.TextSystemType))
            .Select(kTx => new PaperTextItem()
            {
                CreateDate = finPaper.CreateDate,
                SystemType = kTx.TextSystemType,
                Text = kTx.Text
            }).ToList();
        // A non-blank order name is appended as a print text unless the order is a StornoPaper.
        if (!string.IsNullOrWhiteSpace(args.MktPaper.Name) && args.MktPaper.KindType != CallKindType.StornoPaper)
        {
            texts = texts.AddItem(new()
            {
                CreateDate = finPaper.CreateDate,
                SystemType = (int)CallTextType.PrintText,
                Text = args.MktPaper.Name
            });
        }

        if (texts is not null && texts.HasAny())
        {
            // Texts are numbered from 1 in list order, kind texts first and the name last, before
            // being appended to the receipt's texts.
            var itemNo = 1;
            foreach (var text in texts)
            {
                text.ItemNo = itemNo++;
            }

            finPaper.Texts = finPaper.Texts.AddRangeItem(texts?.OrderBy(x => x.ItemNo).ToList());
        }

        // z objednávky musíme brát platby, které označuju proúčtovanou platbu s doktytkem
        if (args.MktPaper.PaperPayments is not null && args.MktPaper.PaperPayments.HasAny())
        {
            // Payments for which IsCorrectPayment holds are moved from the order to the receipt.
            // Looping over a ToList copy allows RemovePayment to change the order's collection
            // during the loop. When any are found, they replace the payments set earlier from
            // GetPayments, after the prepayment type was already decided from that earlier list.
            var filtered = new List<PaperJoinedPayment>();
            var oPayments = args.MktPaper.PaperPayments.ToList();
            foreach (var o in oPayments)
            {
                if (o.IsCorrectPayment())
                {
                    filtered.Add(o.GetPayment());
                    args.MktPaper.RemovePayment(o);
                }
            }

            if (filtered.HasAny())
            {
                finPaper.PaperPayments = filtered;
            }
        }

        // A receipt whose bill comes from an external source has any VAT group below NoVat raised
        // to NoVat.
        var receipt = new ArtReceipt(finPaper, _dbFactory);
        if (receipt.HasBillFromExternalSource)
        {
            if (receipt.VatGroupType < CallFinPaperVatGroup.NoVat)
            {
                receipt.VatGroupType = CallFinPaperVatGroup.NoVat;
            }
        }

        // KindItem is set before the total and payment-type recalculation, and the cash report
        // group type is loaded last on the refreshed receipt.
        receipt.KindItem = paperKind;
        receipt.RefreshTotalPriceAndSetTotals();
        receipt.LoadPaperPaymentType();
        LoadCashReportGroupType(receipt, paperKind);

        // The order is recalculated and its managed quantities and cache cleared after its correct
        // payments were removed above.
        args.MktPaper.RefreshTotalPriceAndSetTotals();
        args.MktPaper.ClearManagedQuantities();
        args.MktPaper.ClearInternalCache();
        args.MktPaper.UpdateDate = now;
        var deleteOrder = false;
        // The production state comes from the order's loaded state item, otherwise from a database
        // lookup by the state Guid, otherwise from null. IsSendToProductionState is then called on
        // that possibly null state.
        bonSnapshot.ProductionState = (args.MktPaper.PaperStateItem ?? (args.MktPaper.PaperState?.Guid is not null ? await _dbFactory.GetOrderState(args.MktPaper.PaperState.Guid, token).ConfigureAwait(false) : null)).IsSendToProductionState();
        // When the order has no POS-visible records left, it is closed. Its state becomes the
        // CookedOut order state if one loads, ReturnDate is set, and CloseDate is set only if
        // empty. The order is marked for deletion when its final state has SystemType CookedOut.
        if (!args.MktPaper.AllPaperPosVisibleRecords.HasAny())
        {
            var outState = await GetPaperOutState(args.GlobalSettings, args.MktPaper, token).ConfigureAwait(false);
            if (outState is not null)
            {
                args.MktPaper.SetPaperState(outState);
            }

            args.MktPaper.Closed = true;
            args.MktPaper.ReturnDate = now;
            args.MktPaper.CloseDate ??= now;
            deleteOrder = args.MktPaper.PaperState?.SystemType == (int)CallStateIntMktOrderType.CookedOut;
        }

        // The refunded receipt is looked up only when the new receipt carries a refund reference
        // Guid; that Guid is the order's, since RefundReference was copied from it.
        var faktura = !string.IsNullOrWhiteSpace(finPaper.RefundReference?.Guid) ? await _dbFactory.GetReceiptByGuid(args.MktPaper.RefundReference?.Guid ?? string.Empty, token).ConfigureAwait(false) : null;
        var refundPaper = faktura is not null ? new ArtReceipt(faktura, _dbFactory) : null;
        // The refunded receipt is flagged and gets a reference to the new receipt. Each new
        // payment with a RefundPayment is added to the first payment on the refunded receipt that
        // matches it through IsEquals.
        if (refundPaper is not null)
        {
            refundPaper.PaperHasRefundPaper = true;
            refundPaper.RefundPapers ??= new();
            refundPaper.RefundPapers.Add(new() { Guid = receipt.Guid, PaperId = receipt.PaperId });
            if (finPaper.PaperPayments is not null && refundPaper.PaperPayments is not null)
            {
                foreach (var item in finPaper.PaperPayments)
                {
                    if (item.Payment.RefundPayment is not null)
                    {
                        var pay = refundPaper.PaperPayments.Where(p => p.Payment.IsEquals(item.Payment.RefundPayment)).FirstOrDefault();
                        if (pay is not null)
                        {
                            pay.Payment.RefundPayments ??= new();
                            pay.Payment.RefundPayments.Add(new(item.Payment));
                        }
                    }
                }
            }
        }

        // The receipt, the changed order, the delete flag, the refunded receipt and the bon
        // snapshot are saved in one call. The fourth argument is true and the last is null.
        await SaveOrderAndReceiptChanges(receipt, args.MktPaper, deleteOrder, true, refundPaper, token, bonSnapshot, null).ConfigureAwait(false);
        return receipt;
    }

    /// <summary>
    /// Načte typ výkazu tržby  stavu paragonu
    /// </summary>
    /// <param name="paper"></param>
    /// <param name="paperKind"></param>
    public void LoadCashReportGroupType(ArtReceipt paper, PaperKind paperKind)
        => _cashReportService.LoadCashReportGroupType(paper, paperKind);

    /// <summary>
    /// Its settings and order arguments are not used; it loads the order state for CookedOut.
    /// </summary>
    private ValueTask<PaperOrderState> GetPaperOutState(ArtSaleGlobalSettings globalSettings, ArtOrder mktPaper, CancellationToken token = default)
        => _dbFactory.GetOrderState(CallStateIntMktOrderType.CookedOut, token);
    #endregion
}
