/*
 * Per-currency totals of a paper, held as plain settable values with no computation or checks.
 */
using Artemis.Shared.Data;

namespace Artemis.Data;

public record PaperTotalInfo
{
	public required KindCurrencyInfoBase Currency { get; set; }
	public decimal TotalPriceDph { get; set; }
	public decimal TipValue { get; set; }
	public decimal TotalPayments { get; set; }
	public decimal PaymentsToPayed { get; set; }
}
