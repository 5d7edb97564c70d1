// Stand-in for the maker's Sarah device library: communication (HTTP and mDNS client factories, the mDNS publish service).
using System;

namespace Sarah.Comm.Http
{
    /// <summary>
    /// Registers the HTTP client the driver reaches POS servers with.
    /// </summary>
    public static class Factory
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }
}

namespace Sarah.Comm.mDNS
{
    /// <summary>
    /// Registers the mDNS client the driver finds POS servers with.
    /// </summary>
    public static class Factory
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }

    public enum MdnsProviderType
    {
        Platform = 0,
    }

    /// <summary>
    /// The platform object (e.g. a window or context) an mDNS provider needs; set by the app.
    /// </summary>
    public static class SarahPlatformContext
    {
        public static Func<object> Provider { get; set; }
    }

    /// <summary>
    /// When a service on the LAN was last seen.
    /// </summary>
    public class LanServiceLivenessInfo
    {
        public string InstanceId { get; set; }

        public DateTime LastSeenUtc { get; set; }
    }

    /// <summary>
    /// Publishes this app on the LAN under an instance id. The stand-in keeps the identity and
    /// its published state; it sends nothing on the network.
    /// </summary>
    public class mDNSService : IDisposable
    {
        private readonly Func<string> _appIdent;

        public mDNSService(string instanceId, Func<string> appIdent, Func<object> platformContext, MdnsProviderType providerType)
        {
            InstanceId = instanceId;
            _appIdent = appIdent;
            ProviderType = providerType;
        }

        public string InstanceId { get; }

        public MdnsProviderType ProviderType { get; }

        public string AppIdent => _appIdent?.Invoke();

        public bool IsPublished { get; private set; }

        internal void Start()
        {
            IsPublished = true;
        }

        public void Dispose()
        {
            IsPublished = false;
        }
    }
}
