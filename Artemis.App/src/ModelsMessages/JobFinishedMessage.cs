/*
 * Messenger message for a finished job that carries its detail, its state and any execution
 * exception.
 */
using Artemis.App.Helpers;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Quartz;

namespace Artemis.App.ModelsMessages;

public class JobFinishedMessage : ValueChangedMessage<IJobDetail>
{
	public IJobDetail JobDetail => Value;

	public JobDetailState JobDetailState { get; }
	public readonly JobExecutionException? JobEx;

	/// <summary>
	/// True when the state reports Error or an exception is attached, and a null state with no
	/// exception counts as success.
	/// </summary>
	public bool IsError => JobDetailState?.JobSate == JobStateEnum.Error || JobEx != null;

	public JobFinishedMessage(IJobDetail? jobRunResult, JobDetailState? jobDetailState, JobExecutionException? jobExecutionException) : base(jobRunResult)
	{
		JobEx = jobExecutionException;
		JobDetailState = jobDetailState;
	}
}
