using System;

namespace Artemis
{
    // Index in DB is important GroupByDateCounterPeriodType
    public enum CallKindCounterPeriodType
    {
        /// <summary>
        /// These ints are stored in the database, so existing values must keep their numbers.
        /// </summary>
        None = 0,
        Year = 1,
        Month = 2,
        Day = 3,
        Weakly = 4,
        Own = 5,
        SchoolYear = 6,
        PerTime = 7
    }
}
