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
  [LegislativeCountryCode("")]
  Unknown,
  [LegislativeCountryCode("EU")]
  EU,
  /// <summary>
  /// Slovak papers counted by EU rules (a zero rate of a non-payer is sent as no rate).
  /// </summary>
  [LegislativeCountryCode("SK", CustomMFEvidence = true)]
  SKUE,
  /// <summary>
  /// Slovak papers made on a payment terminal.
  /// </summary>
  [LegislativeCountryCode("SK")]
  SkTerminal,
  /// <summary>
  /// Czech VAT counted per rate from the totals (the second Czech method).
  /// </summary>
  [LegislativeCountryCode("CZ", CustomMFEvidence = true, HasNationalBankAccount = true)]
  CZ_2,
  // Other spellings of the members above, used across the parts.
  [LegislativeCountryCode("SK", CustomMFEvidence = true)]
  SK = Slovakia,
  [LegislativeCountryCode("SK", CustomMFEvidence = true)]
  Slovak = Slovakia,
  /// <summary>
  /// Domestic (Slovak) legislative.
  /// </summary>
  [LegislativeCountryCode("SK", CustomMFEvidence = true)]
  Tuzemsko = Slovakia,
  [LegislativeCountryCode("CZ", CustomMFEvidence = true, HasNationalBankAccount = true)]
  CZ = Czech,
}
