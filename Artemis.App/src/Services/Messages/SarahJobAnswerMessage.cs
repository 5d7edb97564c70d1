/*
 * Messenger message whose Value is a Tuple of two strings.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class SarahJobAnswerMessage(Tuple<string, string> value) : ValueChangedMessage<Tuple<string, string>>(value)
{
}
