/*
 * Bit flags choosing which receipt parts to display; All combines them into 7.
 */
namespace Artemis.Services;

[Flags]
public enum DisplayReceiptOperation
{
    None = 0,

    Total = 1 << 0,

    Items = 1 << 1,

    Payments = 1 << 2,

    All = Total | Items | Payments
}
