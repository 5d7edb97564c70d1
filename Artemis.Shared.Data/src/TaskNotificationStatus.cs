/*
 * Integer result codes for acting on a task notification, with zero as success and the rest naming
 * why it failed.
 */
using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

public static class TaskNotificationStatus
{
  public const int Ok = 0;
  public const int NotFound = 1;
  public const int TakenByOther = 2;
  public const int UserNotFound = 3;
  public const int NotAllowed = 4;
  public const int TableNotFound = 5;
}
