/*
 * Messenger message wrapping a one-element string Tuple, matched by its type.
 */
namespace Artemis.App.Services.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class WebExecuteJSInTabAfterLoadEval(Tuple<string> value) : ValueChangedMessage<Tuple<string>>(value)
{
}
