namespace Artemis.Shared.Data;

/// <summary>
/// Country code and legislative flags of a CountryLegislativeType member.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public sealed class LegislativeCountryCodeAttribute : Attribute
{
    public LegislativeCountryCodeAttribute(string code)
    {
        Code = code;
    }

    /// <summary>
    /// ISO country code, e.g. "SK" or "CZ".
    /// </summary>
    public string Code { get; }

    /// <summary>
    /// The country keeps its own fiscal (MF) evidence of papers.
    /// </summary>
    public bool CustomMFEvidence { get; set; }

    /// <summary>
    /// The country has a national bank account format.
    /// </summary>
    public bool HasNationalBankAccount { get; set; }
}
