/*
 * Messenger message whose only payload is an integer value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Artemis.App.ModelsMessages;

public class SarahUpdateLicensesNoMessage: ValueChangedMessage<int>
{
	public SarahUpdateLicensesNoMessage(int value) : base(value)
	{
	}
}
