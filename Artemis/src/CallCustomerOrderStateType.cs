namespace Artemis
{
    /// <summary>
    /// System types of the states of customer papers.
    /// </summary>
    public enum CallCustomerOrderStateType
    {
        None = 0,

        /// <summary>
        /// Receipt issued as a simplified invoice.
        /// </summary>
        Simplified_Invoice = 1,
    }
}
