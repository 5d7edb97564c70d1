namespace Artemis;

/// <summary>
/// Bitové příznaky položek dokladu
/// </summary>
[Flags]
public enum CallPaperRecordFlags
{
    /// <summary>
    /// Each member is a distinct power of two, so values combine with bitwise OR; a new flag needs
    /// the next free bit, 8192.
    /// </summary>
    None = 0,
    IsHalfStoreQuantity = 1,
    IsAutoAddedItem = 2,
    TextItem = 4, // pokud je na položce textový record (marketPlace záznam se neudržuje v referenčním jádru)
    HideCustomer = 8,
    IsLockedVoucher = 16,
    IsImportedItem = 32,
    IsAutoOpenItem = 64,
    /// <summary>
    ///Item change delivery dph... má si algoritmus íst item dph
    /// </summary>
    ChangeDeliveryDph = 128,
    /// <summary>
    ///Item change delivery dph... má si algoritmus íst item dph, nasteveno jenpro položky, ktere to maji změnit, a n ate co to mate menit
    /// </summary>
    ChangeDeliveryDphIsSet = 256,
    /// <summary>
    /// nezpracovat do fin paper... učinit je lockeed toho se netýká...
    /// </summary>
    NotProcessToFinPaper = 512,
    /// <summary>
    /// Nepřipravovat... 
    /// </summary>
    ItemWithoutPrepare = 1024,
    /// <summary>
    /// Atribut je nastaven... 
    /// </summary>
    ItemWithoutPrepareIsSet = 2048,
    /// <summary>
    /// Patrizuje k nadřazené položce, je zuditelná editovat, maže proto nesmí
    /// </summary>
    ChildVoucherRecord = 4096,
    CookingRecord = 8192,
    CookingRecordChefItem = 16384,

}
