/*
 * Messenger message for a started job, with the Quartz job detail as its value and the state
 * passed in, which may be null.
 */
using Artemis.App.Helpers;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Quartz;

namespace Artemis.App.ModelsMessages;

public class JobStartedMessage : ValueChangedMessage<IJobDetail>
{
	public IJobDetail JobDetail => Value;

	public JobDetailState JobDetailState { get; }

	public JobStartedMessage(IJobDetail? jobInfo, JobDetailState? jobDetailState) : base(jobInfo)
	{
		JobDetailState = jobDetailState;
	}
}
