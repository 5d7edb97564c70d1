namespace Artemis;

/// <summary>
/// Stav dostupnosti materiálu
/// </summary>
public enum CallStateGoodsQuantityType
{
    /// <summary>
    /// None is 0 and means the availability is not known, as distinct from NoQuantity.
    /// </summary>
    None = 0,
    /// <summary>
    /// Fakticky nemáme ani kousek
    /// </summary>
    NoQuantity = 1,
    /// <summary>
    /// Máme něco
    /// </summary>
    SameQuantity = 2,

    /// <summary>
    /// Nemáme, ale je to vyrábějíci se artikl, nebo držíme na stavě, zpoždění na lince, příjemky nejsou zaúčtovány...
    /// je na cestě... vyrábí se...
    /// </summary>
    OnTheWay = 3,

    /// <summary>
    /// Nemáme aERP systém signalizuje, že není možné zajistit 
    /// </summary>
    Never = 4
}
