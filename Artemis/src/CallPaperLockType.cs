namespace Artemis;

/// <summary>
/// The values are spaced, 3 to 30, with the system levels at 20 and above; code that compares
/// levels by size depends on this order.
/// </summary>
public enum CallPaperLockType
{
    None = 0,
    ReadOnly = 3,
    OnlyHeader = 5,
    /// <summary>
    /// Nemohou měnit uživatelé, ale může - lockovací (uzávěrkové) algoritmy
    /// </summary>
    SystemVisibleLock = 20,
    /// <summary>
    /// Skryto pro users, nebo  lockovací (uzávěrkové) algoritmy
    /// </summary>
    SystemHide = 25,
    /// <summary>
    /// Uzamčení pro lockovací (uzávěrkové) algoritmy
    /// </summary>
    SystemLock = 30,
    Others = 35,
}
