namespace Artemis.Services
{
    /// <summary>
    /// Note saved to an order.
    /// </summary>
    public class AddNoteToOrderArgs
    {
        public string? Note { get; set; }
    }
}
