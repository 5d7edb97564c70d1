/*
 * Messenger message whose Value pairs an int with a string.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class SarahProgressMessage(Tuple<int, string> value) : ValueChangedMessage<Tuple<int, string>>(value)
{
}
