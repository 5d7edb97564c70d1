/*
 * Payment kinds of a receipt as bit flags; each member is its own power of two, so Cash | Terminal
 * gives 3.
 */
using System;
using Tools.ConvertObjects;

namespace Artemis
{
    [Flags]
    public enum ArtReceiptPaymentType
    {
        None = 0,

        #region | Payments |

        Cash = 1,

        Terminal = 2,

        Cheqeue = 4,

        Installment = 8,

        Bank = 16,

        OwnAccount = 32,

        Voucher = 64,

        #endregion
    }
}
