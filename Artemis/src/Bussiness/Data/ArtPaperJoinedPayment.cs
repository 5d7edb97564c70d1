/*
 * Wraps a PaperJoinedPayment and answers questions about it for receipts and cash reports.
 * Payment, PaperPaymentValue and ItemNo read and write straight through to the wrapped record. The
 * nullable lookup properties (payment kind, cash desk, terminal, fiscal device, currency) start
 * empty and are filled by ArtPaperPayments.LoadPaperPaymentsData. The classification and sign
 * methods then combine the record's flags and kind system types with those lookups. The ==
 * operator and the comparer match wrappers by payment Guid, while Equals(object) and GetHashCode
 * keep reference identity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Data
{
    public class ArtPaperJoinedPayment : IDisposable, IEqualityComparer<ArtPaperJoinedPayment>, IPaperPayment
    {
        /// <summary>
        /// The wrapped record, handed back unchanged by GetPayment, so edits made through the
        /// setters show up in what ArtPaperPayments.GetPayments returns.
        /// </summary>
        private readonly PaperJoinedPayment _payment;

        public ArtPaperJoinedPayment(PaperJoinedPayment payment)
        {
            _payment = payment;
        }

        public Payment Payment { get => _payment.Payment; set => _payment.Payment = value; }

        public decimal PaperPaymentValue { get => _payment.PaperPaymentValue; set => _payment.PaperPaymentValue = value; }

        public int ItemNo { get => _payment.ItemNo; set => _payment.ItemNo = value; }
		/// <summary>
		/// Set by LoadPaperPaymentsData once all lookups for this wrapper have finished, so later
		/// loads skip it.
		/// </summary>
		public bool HasLoadedData { get; set; }
		/// <summary>
		/// Returns the stored value unchanged when the payment or its kind is missing, or the kind
		/// is a total paper output or tip payment output. Tip input and refund are negated only
		/// when kind is not a tip kind for cashDesk, and payment-linked tip input and refund are
		/// always negated. For example, 50 with Tip_payment_input and a non-tip kind gives -50.
		/// </summary>
		public decimal GetPaperPayedValue(FiskalCashDesk cashDesk, FiskalCashDeskPayment kind)
        {
            var paperPayedValue = PaperPaymentValue;

            if (Payment?.PaymentKind == null) return paperPayedValue;

            if (Payment.PaymentKind.SystemType.InList((int)CallKindType.Total_paper_output, (int)CallKindType.Tip_payment_output))
                return paperPayedValue;

            if (Payment.PaymentKind.SystemType.InList((int)CallKindType.Tip_payment_input, (int)CallKindType.Tip_payment_input_refund) && !kind.IsTipPaymentKind(cashDesk))
                paperPayedValue = -paperPayedValue;
            else if (Payment.PaymentKind.SystemType.InList((int)CallKindType.Payment_linked_tip_input, (int)CallKindType.Payment_linked_tip_input_refund))
				paperPayedValue = -paperPayedValue;

			return paperPayedValue;
        }

		/// <summary>
		/// Follows the same rules as GetPaperPayedValue but also negates whenever kind is not
		/// income. Past the early returns kind is dereferenced, so it must be non-null. For
		/// example, 20 with system type Payment gives 20 for an income kind and -20 otherwise.
		/// </summary>
		public decimal GetTotalPayedValue(FiskalCashDesk cashDesk, FiskalCashDeskPayment kind)
		{
			var paperPayedValue = PaperPaymentValue;

            if (Payment?.PaymentKind == null) return paperPayedValue;

            if (Payment.PaymentKind.SystemType.InList((int)CallKindType.Total_paper_output, (int)CallKindType.Tip_payment_output))
				return paperPayedValue;

			if ((Payment.PaymentKind.SystemType.InList((int)CallKindType.Tip_payment_input, (int)CallKindType.Tip_payment_input_refund) && !kind.IsTipPaymentKind(cashDesk)) || !kind.IsIncome)
                paperPayedValue = -paperPayedValue;
            else if (Payment.PaymentKind.SystemType.InList((int)CallKindType.Payment_linked_tip_input, (int)CallKindType.Payment_linked_tip_input_refund) || !kind.IsIncome)
				paperPayedValue = -paperPayedValue;

			return paperPayedValue;
		}

		/// <summary>
		/// A null Payment is read as flags 0, so it counts as neither removed nor processed.
		/// </summary>
		public bool IsRemovedPayment() => EnumService.HasEnumFlag((PaymentFlags)(Payment?.Flags ?? 0), PaymentFlags.IsRemovedPayment);
		public bool IsProcessedPayment() => EnumService.HasEnumFlag((PaymentFlags)(Payment?.Flags ?? 0), PaymentFlags.IsProcessedPayment);
		/// <summary>
		/// Both IsCashDeskPayment and IsCashDeskTerminalOrOnlinePayment require this, so processed
		/// or removed payments never count for them.
		/// </summary>
		public bool IsCorrectPayment() => !IsProcessedPayment() && !IsRemovedPayment();

		/// <summary>
		/// Requires a correct cash-desk payment whose payment kind is one of the four payment
		/// system types. A missing payment kind yields false.
		/// </summary>
		public bool IsCashDeskTerminalOrOnlinePayment()
		{
			if(IsCashDeskPayment())
				return Payment.PaymentKind?.SystemType.InList((int)CallKindType.Payment, (int)CallKindType.Payment_with_tip, (int)CallKindType.Payment_with_tip_input, (int)CallKindType.Payment_with_tip_input_refund) ?? false;

			return false;
		}
		/// <summary>
		/// Checks the account kind, not the payment kind, against the booking and payment-only
		/// types. A missing account kind yields false.
		/// </summary>
		public bool IsCashDeskPayment()
		{
			if (IsCorrectPayment())
				return Payment.AccountKind?.SystemType.InList((int)CallKindType.Cash_desk_booking, (int)CallKindType.Kitchen_booking, (int)CallKindType.Payment_only) ?? false;
			
			return false;
		}
		
		/// <summary>
		/// Uses the loaded PaymentKind lookup, not the kind stored on the payment.
		/// </summary>
		public bool IsCashDeskPaymentType() => PaymentKind.IsPaymentCashDeskType();

		/// <summary>
		/// Only an account kind of Payment_output_tip hides the payment. A missing account kind
		/// counts as visible, but Payment itself must be set.
		/// </summary>
		public bool IsVisiblePayment()
		{
			return !(Payment.AccountKind?.SystemType.InList((int)CallKindType.Payment_output_tip) ?? false);
		}

		/// <summary>
		/// Both lookups must have been loaded. Before LoadPaperPaymentsData these return false.
		/// </summary>
		public bool IsTipPayment() => PaymentKind != null && PaymentCashDesk != null && PaymentKind.IsTipPaymentKind(PaymentCashDesk);
		public bool IsPayment() => PaymentKind != null && PaymentCashDesk != null && PaymentKind.IsPayment;

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, the terminal-info requirement applies only to
		/// the with-tip kinds. Own-account and payment-linked tip kinds count as paid on their own.
		/// </summary>
		public bool IsTipPaymentPayed() => (Payment.PaymentKind?.IsOwnAccountPaymentType() ?? false) ||
                (Payment.PaymentKind?.SystemType.InList((int)CallKindType.Payment_with_tip, (int)CallKindType.Payment_with_tip_input) ?? false) && Payment.TerminalInfo != null ||
                (Payment.PaymentKind?.SystemType.InList((int)CallKindType.Payment_linked_tip_input, (int)CallKindType.Payment_linked_tip_input_refund) ?? false);


        /// <summary>
        /// Loaded from Payment.PaymentKind.Guid, while PaymentCashDesk is loaded from that kind's
        /// ParentGuid.
        /// </summary>
        public FiskalCashDeskPayment? PaymentKind { get; set; }
		public FiskalCashDesk? PaymentCashDesk { get; set; }

		public TerminalDevice? PaymentTerminal { get; set; }
		public FiskalDevice? FiskalDevice { get; set; }
		public CurrencyItem? Currency { get; set; }
		/// <summary>
		/// Prefers the kind stored on the payment and falls back to the loaded lookup.
		/// </summary>
		KindInfoBase IPaperPayment.PaymentKind => Payment.PaymentKind ?? (KindInfoBase?)PaymentKind;
		public KindInfoBase? AccountKind => (Payment.AccountKind ?? (KindInfoBase?)PaymentCashDesk);
		public KindCurrencyInfoBase? PaperCurrency => Payment.PaperCurrency;

		public decimal PayedValue => Payment?.PayedValue ?? 0;
		public decimal? CurrencyCourse => Payment?.PaperCurrency?.Course;
		public decimal? CurrencyQuantity => Payment?.Quantity;
		public string PaymentKindName => PaymentKind?.Name ?? Payment.Text ?? string.Empty;
		public FiskalCashDeskPayment? CashDeskPaymentKind => PaymentKind;

		/// <summary>
		/// Reads the payment type from the attribute on the kind's CallKindType value. A missing
		/// kind (0) or a value without the attribute falls back to the supplied None default.
		/// </summary>
		public ArtReceiptPaymentType PaymentType => ((CallKindType)(Payment.PaymentKind?.SystemType ?? 0)).GetAttribute<CallKindPaymentTypeAttribute>(new CallKindPaymentTypeAttribute(ArtReceiptPaymentType.None)).PaymentType;

		public PaperJoinedPayment GetPayment()
		{
			return _payment;
		}

		/// <summary>
		/// Matches by payment Guid ignoring case. Two nulls, or two payments without a Guid,
		/// compare equal.
		/// </summary>
		public bool Equals(ArtPaperJoinedPayment? x, ArtPaperJoinedPayment? y)
		{
			return string.Equals(x?.Payment?.Guid, y?.Payment?.Guid, StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool operator ==(ArtPaperJoinedPayment? x, ArtPaperJoinedPayment? y)
		{
			return string.Equals(x?.Payment?.Guid, y?.Payment?.Guid, StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool operator !=(ArtPaperJoinedPayment? x, ArtPaperJoinedPayment? y)
		{
			return !(x is null && y is null) && !string.Equals(x?.Payment?.Guid, y?.Payment?.Guid, StringComparison.InvariantCultureIgnoreCase);
		}

		public int GetHashCode([DisallowNull] ArtPaperJoinedPayment obj)
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Clears only the loaded lookups. HasLoadedData stays as it was, and the wrapped record is
		/// kept.
		/// </summary>
		public void Dispose()
		{
			PaymentKind = null;
			PaymentCashDesk = null;
			PaymentTerminal = null;
			FiskalDevice = null;
			Currency = null;
		}

		/// <summary>
		/// Uses reference identity, unlike == and the Guid-based comparer.
		/// </summary>
		public override bool Equals(object? obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
