namespace Artemis.Shared.Data;

/// <summary>
/// CustomerCard at 10 leaves room between it and the PIN code types.
/// </summary>
public enum UserLoginCodeTypeEnum
{
  None = 0,
  Pin = 1,
  CustomerCard = 10,
}
