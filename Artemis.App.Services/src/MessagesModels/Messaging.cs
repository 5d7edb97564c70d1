using CommunityToolkit.Mvvm.Messaging;

namespace Artemis.MessagesModels;

/// <summary>
/// Sends the services' change messages to whoever registered for them on
/// <see cref="WeakReferenceMessenger.Default"/> (the screens that show queues and counts).
/// </summary>
public static class Messaging
{
    public static Task Send<TMessage>(TMessage message) where TMessage : class
    {
        ArgumentNullException.ThrowIfNull(message);
        WeakReferenceMessenger.Default.Send(message);
        return Task.CompletedTask;
    }
}
