/*
 * Messenger message whose Value is one string, told apart by its type.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class NfcDataMessage(string value) : ValueChangedMessage<string>(value)
{
}
