/*
 * Messenger message carrying one string; only its type distinguishes it.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class ScaleDataMessage(string value) : ValueChangedMessage<string>(value)
{
}
