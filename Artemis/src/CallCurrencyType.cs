namespace Artemis
{
    /// <summary>
    /// Which way a currency rate is applied.
    /// </summary>
    public enum CallCurrencyType
    {
        None = 0,

        /// <summary>
        /// Preposta menné hodnoty
        /// </summary>
        DirectCourse = 1,

        /// <summary>
        /// Postopovaný kurz
        /// </summary>
        ReverseCourse = 2,
    }
}
