/*
 * Choices for price counting direction, rounding and the settlement VAT base. In RoundType, the
 * RoundTypeSett attribute marks each member as hidden or visible and describes the up-to
 * roundings.
 */
namespace Artemis.Bussiness.Papers;

public enum PriceCountingDirectionType
{
    PriceWithoutDph = 0,

    PriceWithDph = 1,
}

public enum RoundType
{
    [RoundTypeSett(Hide = false)]
    None = 0,

    [RoundTypeSett(Hide = true)]
    Arithmetic = 1,

    [RoundTypeSett(Hide = false)]
    Quater = 2,

    [RoundTypeSett(Hide = false)]
    ToInteger = 3,

    [RoundTypeSett(Hide = false)]
    ToTenth = 4,

    [RoundTypeSett(Hide = false)]
    ToHundred = 5,

    [RoundTypeSett(Hide = false)]
    ToThousand = 6,

    [RoundTypeSett(Hide = false)]
    ToThenThousand = 7,

    /// <summary>
    /// For whole-number steps, UpToRoundMathValue equals the step, as here and in UpToFive through
    /// UpToHundred.
    /// </summary>
    [RoundTypeSett(Hide = false, IsUpToRound = true, UpToRoundValueStr = "1", UpToRoundMathValue = 1)]
    UpToInteger = 8,

    [RoundTypeSett(Hide = false)]
    DownToInteger = 9,

    [RoundTypeSett(Hide = true)]
    ToHundredFive = 10,

    /// <summary>
    /// For fractional steps, UpToRoundMathValue is the reciprocal of the step and UpToRoundDecimals
    /// is its count of decimal places: 0.50 gives 2 and 1, and 0.25 gives 4 and 2.
    /// </summary>
    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "0.50", UpToRoundMathValue = 2, UpToRoundDecimals = 1, UpToRoundIsUpToDecimals = true)]
    UpToHalf = 5001,

    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "5", UpToRoundMathValue = 5)]
    UpToFive = 5002,

    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "10", UpToRoundMathValue = 10)]
    UpToTen = 5003,

    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "50", UpToRoundMathValue = 50)]
    UpToFifty = 5004,

    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "100", UpToRoundMathValue = 100)]
    UpToHundred = 5005,

    [RoundTypeSett(Hide = true, IsUpToRound = true, UpToRoundValueStr = "0.25", UpToRoundMathValue = 4, UpToRoundDecimals = 2, UpToRoundIsUpToDecimals = true)]
    UpToQuarter = 5006,
    /// <summary>
    /// Unlike every other member, Gold has no RoundTypeSett attribute.
    /// </summary>
    Gold = 5007,
}

public enum SettlementDphType
{
    UseZeroDph = 0,

    UseMaxDphBase = 1,
}
