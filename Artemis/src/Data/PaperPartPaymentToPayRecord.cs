/*
 * Wraps an existing paper payment so that its paper value and payed value can be overridden, while
 * every other member passes straight through to the wrapped payment.
 */
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Data;

public record PaperPartPaymentToPayRecord : IPaperPayment
{
	private readonly IPaperPayment _origPayment;
	/// <summary>
	/// Null means not overridden; once set through the non-nullable setters, an override cannot be
	/// cleared.
	/// </summary>
	private decimal? _paperPaymentValue;
	private decimal? _payedValue;

	public PaperPartPaymentToPayRecord(IPaperPayment origPayment)
	{
		_origPayment = origPayment;
	}

	public decimal PaperPaymentValue
	{
		// Example: wrapped value 200 with an override of 50 gives 50, and with no set gives 200.
		get => _paperPaymentValue ?? _origPayment.PaperPaymentValue;
		set => _paperPaymentValue = value;
	}

	public decimal PayedValue
	{
		get => _payedValue ?? _origPayment.PayedValue;
		set => _payedValue = value;
	}

	public KindInfoBase PaymentKind => _origPayment.PaymentKind;

	public KindInfoBase AccountKind => _origPayment.AccountKind;

	public KindCurrencyInfoBase PaperCurrency => _origPayment.PaperCurrency;

	public decimal? CurrencyCourse => _origPayment.CurrencyCourse;

	public decimal? CurrencyQuantity => _origPayment.CurrencyQuantity;

	public string PaymentKindName => _origPayment.PaymentKindName;

	public FiskalCashDeskPayment CashDeskPaymentKind => _origPayment.CashDeskPaymentKind;
}
