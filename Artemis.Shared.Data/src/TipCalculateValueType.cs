/*
 * How a tip is calculated: none, a fixed value, a percentage, or a custom value at 999.
 */
namespace Artemis.Shared.Data;

public enum TipCalculateValueType
{
  None,
  Value,
  Percentage,
  CustomValue = 999,
}
