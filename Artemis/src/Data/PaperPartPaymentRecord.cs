/*
 * Holds one part payment of a paper and presents it as IPaperCreatePayment by mapping its required
 * currency item, cash-desk payment kind and cash desk onto the interface members; the computed
 * members read live from those objects.
 */
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Data;

public record PaperPartPaymentRecord : IPaperCreatePayment
{
	public PaperPartPaymentRecord()
	{
	}

	public decimal PaymentValue { get; set; }

	public decimal? FinPaymentValue { get; set; }

	public required CurrencyItem CurrencyItem { get; set; }

	public required FiskalCashDeskPayment Payment { get; set; }

	public required FiskalCashDesk CashDesk { get; set; }

	public TerminalDevice? TerminalDevice { get; set; }

	public required FiskalDevice FiskalDevice { get; set; }


	/// <summary>
	/// The final value overrides the entered one when set: PaymentValue 100 with FinPaymentValue 95
	/// gives 95, and with null gives 100.
	/// </summary>
	public decimal PaperPaymentValue => FinPaymentValue ?? PaymentValue;

	public KindInfoBase PaymentKind => Payment;

	public KindInfoBase AccountKind => CashDesk;

	public KindCurrencyInfoBase PaperCurrency => CurrencyItem;

	public decimal PayedValue => PaymentValue;

	public decimal? CurrencyCourse => CurrencyItem.LastCourseValue;

	public decimal? CurrencyQuantity => CurrencyItem.Quantity;

	public string PaymentKindName => Payment.Name;

	public FiskalCashDeskPayment CashDeskPaymentKind => Payment;

	public Payment? OriginalPayment { get; set; }
	public Payment? RefundPayment => OriginalPayment;
}
