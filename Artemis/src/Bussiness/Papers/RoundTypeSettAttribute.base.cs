using System;
using Tools;

namespace Artemis.Bussiness.Papers;

/// <summary>
/// Definuje vlastnosti zaokrúhľovania.
/// </summary>
[AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
public sealed class RoundTypeSettAttribute : Attribute
{
    /// <summary>
    /// Zobrazenie sa pri aktivičme typu zaokrúhľovania.
    /// </summary>
    public bool Hide { get; set; }

    /// <summary>
    /// Aplikacia špeciálneho zaokrúhľovania.
    /// </summary>
    public bool IsUpToRound { get; set; }

    /// <summary>
    /// Hodnota, ku ktorej sa má daná hodnota zaokrúhliť. Musí byť celé číslo.
    /// </summary>
    public string UpToRoundValueStr { get; set; } = string.Empty;

    /// <summary>
    /// Vráti hodnotu. Musí byť celé číslo.
    /// </summary>
    public decimal UpToRoundValue => UpToRoundValueStr.ToDecimal().GetValueOrDefault();

    /// <summary>
    /// Hodnota, ktorou sa má pocítať nové zaokrúhlenie
    /// </summary>
    public int UpToRoundMathValue { get; set; }

    /// <summary>
    /// Počet des. miest, na ktoré sa má zaokrúhliť. Dá sa použiť aj pri zaokúhľovaní *0,5...
    /// </summary>
    public int UpToRoundDecimals { get; set; }

    /// <summary>
    /// Zaokruhlit na tisicky, teda napr. 20,4 -> 30, target hodnota A = 10, vyplni sa atribut B = 3 ('B' + 'A' = 30), default false:
    /// </summary>
    public bool UpToRoundIsUpToDecimals { get; set; }

}
