using Sarah;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Text printed under a card payment on the paper (Payment.AfterText), built from the terminal's
/// answer: the card, the amount charged, the authorisation code and the time of the payment.
/// </summary>
internal static class TerminalPaymentAfterText
{
    /// <summary>
    /// One line per value the terminal returned, labelled through getResourceText; the amount
    /// charged is written with valueMask. Empty when the terminal returned none of them.
    /// </summary>
    public static string Create(PayData? payData, Func<string, string> getResourceText, string? valueMask)
    {
        if (payData == null)
            return string.Empty;
        var lines = new List<string>();
        var card = string.Join(" ", new[] { payData.karta_znacka, payData.karta_cislo }
            .Where(s => !string.IsNullOrWhiteSpace(s))
            .Select(s => s.Trim()));
        if (card.Length > 0)
            lines.Add($"{getResourceText("Card")}: {card}");
        if (payData.suma != 0)
            lines.Add($"{getResourceText("Price")}: {payData.suma.ToString(valueMask ?? "0.00")} {payData.mena}".TrimEnd());
        if (!string.IsNullOrWhiteSpace(payData.autorizacny_kod))
            lines.Add($"{getResourceText("Code")}: {payData.autorizacny_kod.Trim()}");
        if (payData.dat_vykonane.HasValue)
            lines.Add($"{getResourceText("Date")}: {payData.dat_vykonane.Value.ToDateTimeShortString()}");
        return string.Join(Environment.NewLine, lines);
    }
}
