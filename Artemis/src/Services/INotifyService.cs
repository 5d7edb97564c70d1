/*
 * Sends entity-change or sync-job messages, each reporting a bool outcome.
 */
using Artemis.MessagesModels;

namespace Artemis.Services;

public interface INotifyService
{
    Task<bool> Send(EntityChangeMessage entityChangeMessage);

    Task<bool> Send(RunJobSyncMessage entityChangeMessage);

    bool AllowCloudSync { get; }
}
