/*
 * Messenger message that carries a job name as its value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Artemis.App.ModelsMessages;

public class JobInteruptMessage : ValueChangedMessage<string>
{
	public JobInteruptMessage(string jobName) : base(jobName)
	{
	}
}
