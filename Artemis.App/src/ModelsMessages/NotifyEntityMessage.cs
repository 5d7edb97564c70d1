/*
 * Messenger wrapper that forwards an entity change message unchanged as its value.
 */
using Artemis.MessagesModels;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Artemis.App.ModelsMessages;

public class NotifyEntityMessage : ValueChangedMessage<EntityChangeMessage>
{
	public NotifyEntityMessage(EntityChangeMessage entityChangeMessage) : base(entityChangeMessage)
	{
	}
}
