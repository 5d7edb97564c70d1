/*
 * Messenger message wrapping a single string value, separate by type alone.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class ScannerDataMessage(string value) : ValueChangedMessage<string>(value)
{
}
