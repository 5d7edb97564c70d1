using Artemis.App.Jobs;
using Artemis.App.ModelsMessages;
using Artemis.MessagesModels;
using Artemis.Services;
using CommunityToolkit.Mvvm.Messaging;

namespace Artemis.App.Services
{
    /// <summary>
    /// INotifyService of the app: entity changes and job run requests of the services go through
    /// the messenger to the sync service (SyncJobServiceWindows), which writes the outbox and runs
    /// the jobs.
    /// </summary>
    public class NotifyService : INotifyService
    {
        private const string TAG = nameof(NotifyService);

        public bool AllowCloudSync => Settings.AllowCloudSync;

        public Task<bool> Send(EntityChangeMessage entityChangeMessage)
        {
            WeakReferenceMessenger.Default.Send(new NotifyEntityMessage(entityChangeMessage));
            return Task.FromResult(true);
        }

        /// <summary>
        /// Asks the sync service to run the job of the request's type; false when the app has no
        /// job for that type.
        /// </summary>
        public Task<bool> Send(RunJobSyncMessage entityChangeMessage)
        {
            string? jobName = entityChangeMessage.RunJobType switch
            {
                RunJobTypeEnum.SyncOutbox => nameof(SyncDataOutbox),
                RunJobTypeEnum.FinPaperPrintPending => nameof(FinPaperPrintJob),
                RunJobTypeEnum.BonPrintJob => nameof(BonPrintJob),
                _ => null,
            };
            if (jobName == null)
            {
                LogTools.LogWarning(TAG, $"No job runs {entityChangeMessage.RunJobType}.");
                return Task.FromResult(false);
            }
            WeakReferenceMessenger.Default.Send(new JobRunMessage(jobName, entityChangeMessage.Force));
            return Task.FromResult(true);
        }
    }
}
