namespace Artemis.MessagesModels;

/// <summary>
/// Typ spustenej úlohy na serveri
/// </summary>
public enum RunJobTypeEnum
{
    /// <summary>
    /// Spustenie joby SyncOutbox
    /// </summary>
    SyncOutbox = 1000,
    
    
    /// <summary>
    /// Spustenie joby na nastavenie syncu
    /// </summary>
    SyncSetup = 9000,
    BonPrintJob = 2000,
    FinPaperPrintPending = 3000,
}
