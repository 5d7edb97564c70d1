namespace Artemis.App.Services.Services;

/// <summary>
/// Tells a terminal payment whether its transaction is to be kept on the order when the payment
/// fails after the terminal took it (set while the payment is processed).
/// </summary>
internal class SaveTransactionManager
{
    public bool SaveTransaction { get; set; }
}
