/*
 * Defines enums for phone call direction and call state, each starting at zero.
 */
namespace Artemis.App.Models
{
    public enum EnumPhoneDirection
    {
        Incoming,
        Outgoing,
    }

    public enum EnumPhoneState
    {
        None,
        Ringing,
        Offhook,
        Idle
    }
}
