/*
 * Models one account row of a cash register report: it keeps the account, its full payment list
 * and the admin ids, and derives per-user lists, per-kind totals, grouped parts and display titles
 * from them. Each total flows the same way. A public wrapper picks a PaymentSummaryType, and
 * GetTotalValule or GetTotalIncomeOutcomeValue narrows the payments by the CallKindType of each
 * payment kind. GetTotalValue and SumPayments then merge rows that share KindId and PaymentSubType
 * before summing. The flags GroupToPersons and GroupToStates are set after construction and change
 * what the per-user methods and GetPaymentsParts return, so they must be set before those are
 * called.
 */
#nullable enable
using Artemis.Localization;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Tools;

namespace Artemis.Data;

public record ArtCashRegisterAccountKindReportItem
{

    /// <summary>
    /// The lists are stored by reference, so later changes the caller makes to payments or
    /// adminPayments show up in every total computed here.
    /// </summary>
    public ArtCashRegisterAccountKindReportItem(FiskalCashDesk account, List<PaymentsSummaryReult> payments, List<string> adminPayments)
    {
        AccountKind = account;
        AdminsPayments = adminPayments;
        AllPayments = payments;

    }

    public FiskalCashDesk AccountKind { get; private set; }
    /// <summary>
    /// Only its element count is read here: a non-empty list is what lets GroupToPersons take
    /// effect.
    /// </summary>
    public List<string> AdminsPayments { get; private set; }
    /// <summary>
    /// The constructor overwrites this initial empty list; the public setter lets callers swap the
    /// list, and every method reads it afresh on each call.
    /// </summary>
    public List<PaymentsSummaryReult> AllPayments { get; set; } = [];

    /// <summary>
    /// When true and AdminsPayments is non-empty, the per-user methods and GetPaymentsParts keep
    /// only rows whose AdminPersonId matches the given id.
    /// </summary>
    public bool GroupToPersons { get; set; }
    /// <summary>
    /// When true, GetPaymentsParts splits rows by VAT group; when false every row lands in the
    /// single CallFinPaperVatGroup.None group.
    /// </summary>
    public bool GroupToStates { get; set; }

    /// <summary>
    /// Hidden rows are not removed here, unlike in the per-user methods below.
    /// </summary>
    public List<PaymentsSummaryReult> GetAllProcessedPayments() => AllPayments.Where(p => p.IsProcessed).ToList();

    /// <summary>
    /// Matching uses the invariant culture and ignores case; a null personId matches only rows
    /// whose AdminPersonId is also null, since string.Equals treats two nulls as equal.
    /// </summary>
    public List<PaymentsSummaryReult> AllPaymentsByUser(string? personId)
    {
        if (GroupToPersons && AdminsPayments.Count > 0)
        {
            return AllPayments.Where(x => string.Equals(x.AdminPersonId, personId, StringComparison.InvariantCultureIgnoreCase) && !x.IsHidePayment).ToList();
        }
        // Without per-person grouping, the same list instance is returned unfiltered, including
        // hidden and unprocessed rows, so changes to the result also change AllPayments.
        return AllPayments;
    }
    /// <summary>
    /// Uses the same filter as AllPaymentsByUser plus IsProcessed; the fallback path returns
    /// AllPayments itself without the processed or hidden checks.
    /// </summary>
    public List<PaymentsSummaryReult> ProcessedByUser(string personId)
    {
        if (GroupToPersons && AdminsPayments.Count > 0)
        {
            return AllPayments.Where(x => string.Equals(x.AdminPersonId, personId, StringComparison.InvariantCultureIgnoreCase) && !x.IsHidePayment && x.IsProcessed).ToList();
        }
        return AllPayments;
    }
    /// <summary>
    /// Builds one CashRegisterPaymentsPart per VAT group for the given user, each holding one
    /// merged row per payment kind and subtype.
    /// </summary>
    public CashRegisterPaymentsParts GetPaymentsParts(string userId)
    {
        CashRegisterPaymentsParts parts = new(userId);
        // Hidden rows are dropped first, so they never reach any part, whatever the grouping flags
        // are.
        var source = AllPayments.Where(p => !p.IsHidePayment);
        if (GroupToPersons && AdminsPayments.Count > 0)
            source = source.Where(p => string.Equals(p.AdminPersonId, userId, StringComparison.InvariantCultureIgnoreCase));

        // Within each VAT group, rows with equal KindId and PaymentSubType collapse into one new
        // summary that takes PaymentValue and PaymentKind from the first row and sums PayedValue
        // and PayedValueC. For example, two rows of the same kind with PayedValue 10 and 15 become
        // one row with 25. The group key is passed to the new row as an int.
        foreach (var vatGroup in source
            .GroupBy(g => GroupToStates ? g.GroupVatGroupType() : CallFinPaperVatGroup.None)
            .Select(g => new { Key = g.Key, Payments = g.GroupBy(x => new { x.KindId, x.PaymentSubType }).Select(x => { var payment = x.First(); return new PaymentsSummaryReult(payment.PaymentValue, payment.PaymentKind, null, (int)g.Key) { PaymentSubType = x.Key.PaymentSubType, PayedValue = x.Sum(p => p.PayedValue), PayedValueC = x.Sum(p => p.PayedValueC) }; }).ToList() })
            .OrderBy(g => Tools.EnumService.GetAttribute<OrderNoAttribute>(g.Key, new OrderNoAttribute(999)).OrderNo).ToList())
        {
            parts.Add(new CashRegisterPaymentsPart(vatGroup.Payments, vatGroup.Key, adminId: userId));
        }
        return parts;
    }

    /// <summary>
    /// The GetAll wrappers apply a kind filter to AllPayments, while the wrappers below accept any
    /// list, for example one returned by AllPaymentsByUser.
    /// </summary>
    public decimal? GetAllOtherTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Other);
    }
    public decimal? GetAllOnlineTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Online);
    }
    public decimal? GetAllRepaymentsTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Repayment);
    }
    public decimal? GetAllChecqueTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Check);
    }
    public decimal? GetAllTerminalTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Credit);
    }
    public decimal? GetAllCachTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Cash);
    }
    public decimal? GetAllVouchersTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.Voucher);
    }
    public decimal? GetAllOwnAccountTotalvalue()
    {
        return GetTotalValule(AllPayments, PaymentSummaryType.OwnAccount);
    }

    public decimal? GetOtherTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Other);
    }
    public decimal? GetOnlineTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Online);
    }
    public decimal? GetRepaymentsTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Repayment);
    }
    public decimal? GetChecqueTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Check);
    }
    public decimal? GetTerminalTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Credit);
    }
    public decimal? GetCachTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Cash);
    }
    public decimal? GetVouchersTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.Voucher);
    }
    public decimal? GetOwnAccountTotalvalue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalValule(payments, PaymentSummaryType.OwnAccount);
    }


    /// <summary>
    /// The Deposi wrappers pass income false and the Select wrappers pass income true, so each pair
    /// splits the cash in/out rows of one kind by direction.
    /// </summary>
    public decimal? GetDeposiCashtTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Cash, false);
    }
    public decimal? GetSelectCashTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Cash, true);
    }

    public decimal? GetDeposiTerminalTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Credit, false);
    }
    public decimal? GetSelectTerminalTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Credit, true);
    }

    public decimal? GetDeposiChecqueTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Check, false);
    }
    public decimal? GetSelectChecqueTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Check, true);
    }

    public decimal? GetDeposiRepaymentsTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Repayment, false);
    }
    public decimal? GetSelectRepaymentsTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Repayment, true);
    }
    public decimal? GetDeposiOnlineTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Online, false);
    }
    public decimal? GetSelectOnlineTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Online, true);
    }
    public decimal? GetDeposiOtherTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Other, false);
    }
    public decimal? GetSelectOtherTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.Other, true);
    }
    /// <summary>
    /// PaymentSummaryType.None reaches the default branch below, so no kind filter applies and all
    /// cash in/out rows of that direction are summed.
    /// </summary>
    public decimal? GetDepositTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.None, false);
    }

    public decimal? GetSelectTotalValue(List<PaymentsSummaryReult> payments)
    {
        return GetTotalIncomeOutcomeValue(payments, PaymentSummaryType.None, true);
    }
    /// <summary>
    /// Unlike GetTotalValule, this keeps only rows marked IsCashInout whose IsPaymentIncome equals
    /// the income flag; the kind lists below are the same as in GetTotalValule.
    /// </summary>
    private decimal? GetTotalIncomeOutcomeValue(List<PaymentsSummaryReult> payments, PaymentSummaryType paymentType, bool income)
    {
        // The query is deferred, so the kind filters added below chain onto it, and all of them
        // run when GetTotalValue enumerates it.
        var source = payments.Where(x => x.TotalPayedValue != null && !x.IsHidePayment && x.IsPaymentIncome == income && x.IsCashInout);
        if (payments.HasAny())
        {
            List<CallKindType>? requiredKinds = null;
            List<CallKindType>? deniedKinds = null;

            switch (paymentType)
            {
                case PaymentSummaryType.Cash:
                    requiredKinds = [CallKindType.AccountExpenseCash, CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseCashOwn];
                    break;
                case PaymentSummaryType.Credit:
                    requiredKinds = [CallKindType.AccountExpenseKredit, CallKindType.AccountReceiptKredit];
                    break;
                case PaymentSummaryType.Check:
                    requiredKinds = [CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque];
                    break;
                case PaymentSummaryType.Repayment:
                    requiredKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment];
                    break;
                case PaymentSummaryType.Other:
                    // Other, OwnAccount and Voucher build the same denied list here and in
                    // GetTotalValule, so for one input they give the same total.
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.OwnAccount:
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.Voucher:
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank,
                            CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.Online:
                    requiredKinds = [CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                default:
                    break;
            }

            if (requiredKinds.HasAny())
            {
                // A payment without a PaymentKind is checked as kind 0 through the ?? fallback,
                // and it is kept only if that cast value is in the required list.
                source = source.Where(x => (requiredKinds?.Contains((CallKindType)(x.PaymentKind?.SystemType ?? 0)) ?? false));
            }
            if (deniedKinds.HasAny())
            {
                // The denied filter keeps a row unless its kind is in the list, so rows whose
                // kinds are not named in any case are counted under Other, OwnAccount and Voucher.
                source = source.Where(x => !(deniedKinds?.Contains((CallKindType)(x.PaymentKind?.SystemType ?? 0)) ?? false));
            }
        }



        return GetTotalValue(source);
    }
    /// <summary>
    /// Sums the non-hidden rows that have a value for one kind group; PaymentSummaryType.None skips
    /// the kind switch and sums every such row.
    /// </summary>
    private decimal? GetTotalValule(List<PaymentsSummaryReult> payments, PaymentSummaryType paymentType)
    {
        var source = payments.Where(x => x.TotalPayedValue != null && !x.IsHidePayment);
        if (payments.HasAny() && paymentType != PaymentSummaryType.None)
        {
            List<CallKindType>? requiredKinds = null;
            List<CallKindType>? deniedKinds = null;

            switch (paymentType)
            {
                case PaymentSummaryType.Cash:
                    requiredKinds = [CallKindType.AccountExpenseCash, CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseCashOwn];
                    break;
                case PaymentSummaryType.Credit:
                    requiredKinds = [CallKindType.AccountExpenseKredit, CallKindType.AccountReceiptKredit];
                    break;
                case PaymentSummaryType.Check:
                    requiredKinds = [CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque];
                    break;
                case PaymentSummaryType.Repayment:
                    requiredKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment];
                    break;
                case PaymentSummaryType.Other:
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.OwnAccount:
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.Voucher:
                    deniedKinds = [CallKindType.AccountReceiptInstallment, CallKindType.AccountExpenseInstallment, CallKindType.AccountExpenseCash,
                            CallKindType.AccountReceiptCash, CallKindType.AccountReceiptCheque, CallKindType.AccountExpenseCheque, CallKindType.AccountExpenseKredit,
                            CallKindType.AccountReceiptKredit, CallKindType.AccountExpenseCashOwn, CallKindType.AccountReceiptCashOwn, CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];

                    break;
                case PaymentSummaryType.Online:
                    requiredKinds = [CallKindType.AccountExpenseBank, CallKindType.AccountReceiptBank];
                    break;
                case PaymentSummaryType.None:
                    break;
                default:
                    break;
            }

            if (requiredKinds.HasAny())
            {
                source = source.Where(x => (requiredKinds?.Contains((CallKindType)(x.PaymentKind?.SystemType ?? 0)) ?? false));
            }
            if (deniedKinds.HasAny())
            {
                source = source.Where(x => !(deniedKinds?.Contains((CallKindType)(x.PaymentKind?.SystemType ?? 0)) ?? false));
            }

        }
        return GetTotalValue(source);
    }

    public decimal? GetAllTotalValue() => GetTotalValue(AllPayments);
    /// <summary>
    /// Returns null rather than zero when the input is empty, so callers can tell a missing total
    /// from a zero one. With onlyPayments true, only rows flagged IsPayment whose PaymentSubType is
    /// null or 0 are kept.
    /// </summary>
    public decimal? GetTotalValue(IEnumerable<PaymentsSummaryReult> payments, bool onlyPayments = false)
    {
        // Count() enumerates the deferred query once here, and the Where below enumerates it
        // again, so the upstream filters run twice.
        if (payments.Count() > 0)
        {
            return SumPayments(payments.Where(x => x.TotalPayedValue != null && (!onlyPayments || (x.IsPayment && (x.PaymentSubType ?? 0) == 0)) && !x.IsHidePayment));
        }
        return null;
    }

    /// <summary>
    /// Rows are merged again by KindId and PaymentSubType before summing, so the total is one
    /// TotalPayedValue per merged row; only PayedValue is carried over, not PayedValueC.
    /// </summary>
    private decimal? SumPayments(IEnumerable<PaymentsSummaryReult>? items)
    {
        decimal? result = null;
        if (items != null)
        {

            // A merged row whose TotalPayedValue is null counts as 0. For example, rows of one
            // kind with PayedValue 4 and 6 become one row with PayedValue 10, and that row's
            // TotalPayedValue is what enters the sum.
            List<decimal> payments = [.. items.Where(x => !x.IsHidePayment).GroupBy(x => new { x.KindId, x.PaymentSubType }).Select(x => { var payment = x.First(); return new PaymentsSummaryReult(payment.PaymentValue, payment.PaymentKind, null, 0) { PaymentSubType = x.Key.PaymentSubType, PayedValue = x.Sum(p => p.PayedValue) }; }).Select(x => x.TotalPayedValue ?? 0)];
            // result is set only when HasAny accepts the merged list; otherwise null is returned.
            if (payments.HasAny())
            {
                result = payments.Sum();
            }
        }
        return result;
    }

    /// <summary>
    /// When AccountKind is null, the cast yields null, which matches no named case, and the method
    /// returns an empty string.
    /// </summary>
    public string GetAccountKindTypeName(IStringLocalizer<ArtemisLang> loc) => (CallKindType?)AccountKind?.SystemType switch
    {
        CallKindType.POSPersonsCredit => loc["CallPOSPersonsCreditFilter"],
        CallKindType.VoucherAccount => loc["CallKindTypeVoucherAccount"],
        _ => AccountKind?.Name ?? string.Empty
    };

    /// <summary>
    /// An account that is not a POS cash register shows the name from
    /// AccountKind.GetAccountKindTypeName, followed by a space and the currency symbol when a
    /// currency is set. A POS cash register, or a null AccountKind, shows the localized cash
    /// register label, a colon, then the account name with the same symbol suffix. The name part is
    /// empty when AccountKind is null.
    /// </summary>
    public string GetCashRegisterTitle(IStringLocalizer<ArtemisLang> loc) => AccountKind != null && (CallKindType)AccountKind.SystemType != CallKindType.POSCashRegister ? $"{AccountKind?.GetAccountKindTypeName(loc) ?? ""}{(AccountKind?.Currency != null ? " " + AccountKind?.Currency?.NationalSym : "")}" : $"{loc["POSCashRegisterActionsCashRegister"]}: {(AccountKind != null ? $"{AccountKind?.Name ?? ""}{(AccountKind?.Currency != null ? " " + AccountKind?.Currency?.NationalSym : "")}" : "")}";
    /// <summary>
    /// A null AccountKind compares unequal to POSCashRegister and so goes to GetCashRegisterTitle;
    /// for POS cash registers, the item number is placed between the label and the name.
    /// </summary>
    public string GetCashRegisterTitleWithItemNo(IStringLocalizer<ArtemisLang> loc) => (CallKindType?)AccountKind?.SystemType != CallKindType.POSCashRegister ? GetCashRegisterTitle(loc) : $"{loc["POSCashRegisterActionsCashRegister"]}: {AccountKind?.ItemNo} {$"{AccountKind?.Name ?? ""}{(AccountKind?.Currency != null ? " " + AccountKind?.Currency?.NationalSym : "")}"}";

}
