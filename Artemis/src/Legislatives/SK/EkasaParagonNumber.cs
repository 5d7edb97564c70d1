namespace Artemis.Legislatives.SK
{
  /// <summary>
  /// Number of an eKasa paragon (a paper written by hand while the device was out of order),
  /// entered later to register the paper.
  /// </summary>
  public static class EkasaParagonNumber
  {
    /// <summary>
    /// A paragon number is a whole number: digits only, surrounding spaces ignored.
    /// </summary>
    public static bool IsValid(string? paragonNo)
    {
      var value = paragonNo?.Trim();
      return !string.IsNullOrEmpty(value) && value.All(char.IsAsciiDigit);
    }
  }
}
