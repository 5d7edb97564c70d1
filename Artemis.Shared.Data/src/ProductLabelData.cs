/*
 * Integer results of one sync kind and the string names of the sync request kinds, from settings
 * and outbox to backups, logs and traces.
 */
namespace Artemis.Shared.Data;

public static class SyncKindResult
{
  public const int Ok = 0;
  public const int Error = 1;
  public const int Skipped = 2;
}

public static class SyncRequestKinds
{
  public const string Settings = "settings";
  public const string SettingsFull = "settings-full";
  public const string Outbox = "outbox";
  public const string All = "all";
  public const string Backup = "backup";
  public const string Logs = "logs";
  public const string Trace = "trace";
}
