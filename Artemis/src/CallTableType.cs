namespace Artemis
{
    /// <summary>
    /// System type of a sale room table (paper group); 1 is the delivery table, as ArtOrder tests.
    /// </summary>
    public enum CallTableType
    {
        Default = 0,

        Delivery = 1,
    }
}
