/*
 * Wraps one cash-register report payment item with an optional fiscal payment kind, a user id and
 * a VAT group, and derives signed totals, display text and a summary category from them.
 * PayedValue and PayedValueC fall back to the item's own values until overridden. Both Total
 * properties zero hidden sub types and negate amounts when TurnPaymentValue says so. PaymentType
 * is classified from the paper kind's system types on first read and then cached.
 */
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using System;
using Tools;

namespace Artemis.Data
{
    public record PaymentsSummaryReult
    {
        private readonly CashRegisterReportKindItem _paymentValue;
        /// <summary>
        /// May be null: members reading it use null-conditional access with defaults, while
        /// _paymentValue is dereferenced without a check.
        /// </summary>
        private readonly FiskalCashDeskPayment _paymentKind;
        private int vatGroup;
        /// <summary>
        /// Null means no override, so the getters read through to the report item.
        /// </summary>
        private decimal? payedValue = null;
        private decimal? payedValueC = null;
        private int? paymentSubType;
        private string adminPersonId = string.Empty;
        private PaymentSummaryType paymentType = PaymentSummaryType.None;

        public PaymentsSummaryReult(CashRegisterReportKindItem payment, FiskalCashDeskPayment paymentKind, string userId, int vatGroup)
        {
            _paymentValue = payment;
            _paymentKind = paymentKind;
            AdminPersonId = userId;
            VatGroup = vatGroup;
        }

        public int VatGroup { get => vatGroup; private set => vatGroup = value; }

        public FiskalCashDeskPayment PaymentKind => _paymentKind;
        public CashRegisterReportKindItem PaymentValue => _paymentValue;
        /// <summary>
        /// Example: item Value 10 and never set gives 10; after setting 12 it gives 12.
        /// </summary>
        public decimal PayedValue { get => payedValue ?? _paymentValue.Value; set => payedValue = value; }
        /// <summary>
        /// Three-step fallback: override, then the item's ValueC, then PayedValue (which may itself
        /// be overridden). With ValueC null and Value 10, this yields 10.
        /// </summary>
        public decimal PayedValueC { get => payedValueC ?? _paymentValue.ValueC ?? PayedValue; set => payedValueC = value; }

        public bool IsPaymentIncome => _paymentKind?.IsIncome ?? true;

        public bool IsHidePayment => PaymentSubType.InList(161);

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so either a sub type of 36/37 or a kind system type of
        /// 36/37 qualifies; a null kind counts as 0 and never matches.
        /// </summary>
        public bool IsCashInout => PaymentSubType.HasValue && PaymentSubType.Value.InList(36, 37) ||
                                   (PaymentKind?.SystemType ?? 0).InList(36, 37);

        public bool IsPayment => _paymentKind?.IsPayment ?? true;
        public int? PaymentSubType { get => paymentSubType; set => paymentSubType = value; }

        public string KindId => _paymentKind?.Guid ?? _paymentValue.PaperKind.Guid;

        public string AdminPersonId { get => adminPersonId; private set => adminPersonId = value; }
          
        /// <summary>
        /// Any VAT group of 5 or above counts as processed.
        /// </summary>
        public bool IsProcessed => (int)VatGroupType >= 5;

        public CallFinPaperVatGroup VatGroupType { get => (CallFinPaperVatGroup)VatGroup; set => VatGroup = (int)value; }

        public decimal? TotalPayedValue
        {
            get
            {
                // A hidden sub type contributes nothing, whatever its stored amount.
                if (IsHidePayment)
                {
                    return 0;
                }
                decimal result = PayedValue;
                // The sign flip shares its rule with TotalPayedDomesticValue, so the two totals
                // always carry the same sign.
                if (TurnPaymentValue())
                {
                    result *= decimal.MinusOne;
                }
                return result;
            }
        }

        public decimal? TotalPayedDomesticValue
        {
            get
            {
                if (IsHidePayment)
                {
                    return 0;
                }
                decimal result = PayedValueC;
                if (TurnPaymentValue())
                {
                    result *= decimal.MinusOne;
                }
                return result;
            }
        }

        /// <summary>
        /// Flips only for non-income kinds that are either cash in/out or non-payment kinds whose
        /// paper kind is neither own-account nor online. A null kind reads as income, so it never
        /// flips.
        /// </summary>
        private bool TurnPaymentValue()
        {
            if (!IsPaymentIncome && ((!IsPayment && !_paymentValue.PaperKind.IsPaymentOwnAccountKind() && !_paymentValue.PaperKind.IsOnlinePayment()) || IsCashInout))
                return true;

            return false;
        }

        public string GetPaymentKindName(IStringLocalizer<ArtemisLang> loc)
        {
            // A null kind gives an empty base name; sub types 36 and 37 prefix a localized label,
            // 161 replaces the name entirely, and other sub types leave it unchanged.
            string pkn = PaymentKind?.Name ?? string.Empty;
            if (PaymentSubType.HasValue)
            {
                switch (PaymentSubType)
                {
                    case 36:
                        pkn = $"{loc["CashDeskReceipientPayments"]}: {pkn}";
                        break;
                    case 37:
                        pkn = $"{loc["CashDeskExpensePayments"]}: {pkn}";
                        break;

                    case 161:
                        pkn = loc["CallPaymentTipPaymentText"];
                        break;
                }
            }
            return pkn;
        }

        public PaymentSummaryType PaymentType
        {
            get
            {
                // None doubles as the not-yet-computed marker, so the classification runs once and
                // is then reused.
                if (paymentType == PaymentSummaryType.None)
                {
                    // System type checks run before parent system type checks, so a paper kind
                    // matching both lands in the system-type category.
                    var ptype = PaymentValue.PaperKind.SystemType;

                    if (ptype == 22) // Платёжное поручение
                        paymentType = PaymentSummaryType.Check;
                    else if (ptype.InList(19, 18)) // Кредит
                        paymentType = PaymentSummaryType.Credit;
                    else if (ptype.InList(15, 14)) // Онлайн плащане
                        paymentType = PaymentSummaryType.Online;
                    else if (ptype.InList(27, 28)) // Кредит
                        paymentType = PaymentSummaryType.Repayment;
                    else if (ptype.InList(21, 20,
                                     36, 37)) // Каса
                        paymentType = PaymentSummaryType.Cash;
                    else if (PaymentValue.PaperKind.ParentSystemType == 153) // Ваучер
                        paymentType = PaymentSummaryType.Voucher;
                    else if (PaymentValue.PaperKind.ParentSystemType == 64) // Собствена сметка
                        paymentType = PaymentSummaryType.OwnAccount;
                    else paymentType = PaymentSummaryType.Other;
                }
                return paymentType;
            }
        }

        internal CallFinPaperVatGroup GroupVatGroupType()
        {
            // Group 5 is reported as DeviceVat; every other value is cast unchanged.
            if (VatGroup == 5)
                return CallFinPaperVatGroup.DeviceVat;
            
            return (CallFinPaperVatGroup)VatGroup;
        }
    }
}
