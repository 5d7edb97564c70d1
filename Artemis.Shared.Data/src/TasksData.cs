/*
 * Integer codes for the kind of a task notification and for its state. Kinds start at 0 with
 * Other, while states start at 1, so 0 is not a valid state.
 */
using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

public static class TaskNotificationType
{
  public const int Other = 0;
  public const int CallWaiter = 1;
  public const int Payment = 2;
  public const int NewOrder = 3;
  public const int Message = 4;
  public const int Delivery = 5;
}

public static class TaskNotificationState
{
  public const int Open = 1;
  public const int Taken = 2;
  public const int Done = 3;
  public const int Rejected = 4;
}
