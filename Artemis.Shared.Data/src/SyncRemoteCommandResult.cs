/*
 * Integer state of a remote sync command; zero means it is still running, not that it succeeded.
 */
namespace Artemis.Shared.Data;

public static class SyncRemoteCommandResult
{
  public const int Running = 0;
  public const int Ok = 1;
  public const int Error = 2;
}
