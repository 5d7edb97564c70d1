namespace Artemis
{
    /// <summary>
    /// How the orders of a table are extended (table settings TableOrderExtendType).
    /// </summary>
    public enum SalesTableOrderExtendType
    {
        None = 0,

        Takeaway = 1,
    }
}
