namespace Artemis.Localization
{
    /// <summary>
    /// The name the print jobs of POSCashEmbedded use for <see cref="DefaultLanguageSwitcher"/>.
    /// </summary>
    public class DalretixDefaultLanguageSwitcher : DefaultLanguageSwitcher
    {
    }
}
