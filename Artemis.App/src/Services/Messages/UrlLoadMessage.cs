/*
 * Messenger message whose Value is a single string, matched by type.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class UrlLoadMessage(string value) : ValueChangedMessage<string>(value)
{
}
