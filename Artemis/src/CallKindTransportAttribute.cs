namespace Artemis
{
    /// <summary>
    /// Settings of a transport kind type. ComplementType is the in-time (or plain) counterpart of
    /// the transport and BaseTransportType the plain transport an in-time one stands for; None
    /// means there is none.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    public sealed class CallKindTransportAttribute : Attribute
    {
        public bool IsInTimeTransport { get; set; } = false;

        public bool IsPersonalTransport { get; set; } = false;

        public bool IsOwnTransport { get; set; } = false;

        public bool IsTransportOnPlace { get; set; } = false;

        public bool IsCourierTransport { get; set; } = false;

        public CallKindType ComplementType { get; set; } = CallKindType.None;

        public CallKindType BaseTransportType { get; set; } = CallKindType.None;
    }
}
