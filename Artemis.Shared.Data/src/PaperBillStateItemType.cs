/*
 * Enum of paper bill state item kinds; None, value zero, is its only member.
 */
namespace Artemis.Shared.Data;

public enum PaperBillStateItemType
{
  None,
}
