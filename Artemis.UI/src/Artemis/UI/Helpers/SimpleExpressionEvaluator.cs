/*
 * Evaluates keypad arithmetic with a recursive-descent parser. Evaluate normalises the text, then
 * ParseSum, ParseProduct and ParseFactor share one position passed by ref, and each moves it past
 * what it reads. Sums call products and products call factors, so * and / bind tighter than + and
 * -. A bracket starts again at the sum level. Parse errors, division by zero and overflow surface
 * as exceptions, which Evaluate turns into null.
 */
using System.Globalization;

namespace Artemis.UI.Helpers
{
    /// <summary>
    /// Evaluates the arithmetic typed on the sale keypad: numbers with '.' or ',' as the decimal
    /// separator, spaces, + - * / and brackets, with the usual precedence.
    /// </summary>
    public static class SimpleExpressionEvaluator
    {
        /// <summary>
        /// Returns null when the text is not a complete expression (letters, unbalanced brackets,
        /// a trailing operator) or divides by zero.
        /// </summary>
        public static decimal? Evaluate(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression))
                return null;

            // Spaces are dropped and commas become dots, so "1 ,5*2" is parsed as "1.5*2" and
            // gives 3.0.
            var text = expression.Replace(" ", string.Empty).Replace(',', '.');
            int pos = 0;
            try
            {
                var value = ParseSum(text, ref pos);
                // A parse that stops early leaves text unread. For "2)", ParseSum returns 2 at
                // position 1 of 2, so the result is null.
                return pos == text.Length ? value : null;
            }
            catch (FormatException)
            {
                return null;
            }
            catch (DivideByZeroException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// Shortest form in the current culture: 12.50 gives "12,5" or "12.5".
        /// </summary>
        public static string Format(decimal value)
        {
            return value.ToString("0.############", CultureInfo.CurrentCulture);
        }

        private static decimal ParseSum(string text, ref int pos)
        {
            var value = ParseProduct(text, ref pos);
            while (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
            {
                var op = text[pos++];
                var right = ParseProduct(text, ref pos);
                // Applied left to right: "8-3-2" is (8-3)-2 = 3.
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private static decimal ParseProduct(string text, ref int pos)
        {
            var value = ParseFactor(text, ref pos);
            while (pos < text.Length && (text[pos] == '*' || text[pos] == '/'))
            {
                var op = text[pos++];
                var right = ParseFactor(text, ref pos);
                // Decimal division by zero throws DivideByZeroException, which Evaluate turns into
                // null.
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private static decimal ParseFactor(string text, ref int pos)
        {
            if (pos >= text.Length)
                throw new FormatException();

            // The sign recurses, so "--2" gives 2 and "2*-3" gives -6.
            if (text[pos] == '-' || text[pos] == '+')
            {
                var sign = text[pos++];
                var operand = ParseFactor(text, ref pos);
                return sign == '-' ? -operand : operand;
            }

            if (text[pos] == '(')
            {
                pos++;
                var inner = ParseSum(text, ref pos);
                if (pos >= text.Length || text[pos] != ')')
                    throw new FormatException();
                pos++;
                return inner;
            }

            // Reads only digits and dots. Letters or an operator here ("2+*") leave an empty span,
            // and "1.2.3" has two points; decimal.Parse throws FormatException for both.
            int start = pos;
            while (pos < text.Length && (char.IsAsciiDigit(text[pos]) || text[pos] == '.'))
                pos++;
            return decimal.Parse(text.AsSpan(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }
    }
}
