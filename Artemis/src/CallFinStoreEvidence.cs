/*
 * Store evidence outcomes for a financial document, with values 0, 2 and 4.
 */
using Tools.ConvertObjects;

namespace Artemis
{
    public enum CallFinStoreEvidence
    {
        Ok = 0,

        Change = 2,

        Ignore = 4,
    }
}
