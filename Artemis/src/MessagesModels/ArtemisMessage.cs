using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Artemis.MessagesModels;
/// <summary>
/// Odesílá zprávy pro jednotlivé komponenty, kter musí reagovat na zmìny.
/// </summary>
class ArtemisMessage<T> : ValueChangedMessage<T>
{
    /// <summary>
    /// Receivers read the carried value through ValueChangedMessage&lt;T&gt;.Value.
    /// </summary>
    public ArtemisMessage(T value) : base(value)
    {
    }
}


public record EntityChangeMessage(Artemis.Bussiness.Data.IDataObject Entity, MessageTypeEnum MessageType);


/// <summary>
/// Force is true unless the sender passes false explicitly.
/// </summary>
public record RunJobSyncMessage(RunJobTypeEnum RunJobType, bool Force = true);
