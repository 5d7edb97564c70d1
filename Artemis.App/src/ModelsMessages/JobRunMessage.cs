/*
 * Messenger message that names a job and carries a force flag, false by default, and an optional
 * progress sink.
 */
using System;
using Artemis.Data;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Artemis.App.ModelsMessages;

public class JobRunMessage : ValueChangedMessage<string>
{
	public JobRunMessage(string jobName, bool forceRun = false, IProgress<ProgressInfo>? progressInfo = null) : base(jobName)
	{
		ProgressInfo = progressInfo;
		ForceRun = forceRun;
	}

	public IProgress<ProgressInfo>? ProgressInfo { get; }
	public bool ForceRun { get; }
}
