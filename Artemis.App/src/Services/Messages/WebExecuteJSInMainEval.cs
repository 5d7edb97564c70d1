/*
 * Messenger message whose Value is a one-element Tuple of string.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class WebExecuteJSInMainEval(Tuple<string> value) : ValueChangedMessage<Tuple<string>>(value)
{
}
