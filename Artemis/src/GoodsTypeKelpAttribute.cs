namespace Artemis
{

    /// <summary>
    /// Attribute für ein Feld einer "Goods" - Enumeration.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public sealed class GoodsTypeKelpAttribute : Attribute
    {
        /// <summary>
        /// Only the constructor sets the goods type, so it cannot change after construction.
        /// </summary>
        private readonly string kelpType = string.Empty;

        /// <summary>
        /// Eindeutiger Identifier
        /// </summary>
        public string Ident { get; set; } = string.Empty;

        /// <summary>
        /// Initialisiert den entsprechenden Konstruktor.
        /// </summary>
        /// <param name="kelpType">"Good-Type" Zeichenkette, welcher dem Typ zugeordnet wird.</param>
        public GoodsTypeKelpAttribute(string kelpType)
        {
            this.kelpType = kelpType;
        }

        /// <summary>
        /// Definiert den Typ des Artikels
        /// </summary>
        public string KelpType => kelpType;

        /// <summary>
        /// Zeigt an, ob ein Artikel ein Rezept ist.
        /// </summary>
        public bool IsRecipe { get; set; }

    }
}
