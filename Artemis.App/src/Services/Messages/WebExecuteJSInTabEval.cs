/*
 * Messenger message whose Value is a single-item Tuple holding a string.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class WebExecuteJSInTabEval(Tuple<string> value) : ValueChangedMessage<Tuple<string>>(value)
{
}
