/*
 * Messenger message whose Value is a Tuple of three strings.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class WebExecuteJSInMain(Tuple<string, string, string> value) : ValueChangedMessage<Tuple<string, string, string>>(value)
{
}
