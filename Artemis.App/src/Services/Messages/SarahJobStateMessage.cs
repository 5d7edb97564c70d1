/*
 * Messenger message carrying a two-string Tuple; recipients register by this type.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class SarahJobStateMessage(Tuple<string, string> value) : ValueChangedMessage<Tuple<string, string>>(value)
{
}
