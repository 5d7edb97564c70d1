namespace Artemis
{
    /// <summary>
    /// Attribut, mit dem die Reihenfolge in der etwas angezeigt werden soll gesetzt werden kann.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class OrderNoAttribute : Attribute
    {
        /// <summary>
        /// Smaller numbers are meant to be shown first; equal numbers leave the order among those
        /// entries undefined, and negative values are allowed.
        /// </summary>
        private readonly int orderNo;

        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="orderNo">Voreinstellungsnummer wie der entsprechende Anzeige-Container sortiert werden soll.</param>
        public OrderNoAttribute(int orderNo)
        {
            this.orderNo = orderNo;
        }

        public int OrderNo => orderNo;
    }
}
