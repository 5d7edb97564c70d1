/*
 * Callback shape that passes a message to its recipient; both must be reference types.
 */
namespace Artemis.MessagesModels;

public delegate void ArtemisMessageHandler<in TRecipient, in TMessage>(TRecipient recipient, TMessage message)
    where TRecipient : class
    where TMessage : class;
