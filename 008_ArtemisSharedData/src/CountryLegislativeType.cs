namespace Artemis.Shared.Data;

/// <summary>
/// The attribute supplies each country's code and flags; keep it on every new member.
/// </summary>
public enum CountryLegislativeType
{
  [LegislativeCountryCode("SK", CustomMFEvidence = true)]
  Slovakia,
  [LegislativeCountryCode("CZ", CustomMFEvidence = true, HasNationalBankAccount = true)]
  Czech,
  [LegislativeCountryCode("DE")]
  Germany,
}
