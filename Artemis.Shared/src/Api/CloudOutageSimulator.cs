namespace Artemis.Shared.Api
{
    /// <summary>
    /// Holds the outage toggle for the whole app (singleton); read by every
    /// <see cref="Handlers.CloudOutageSimulationHandler"/>.
    /// </summary>
    internal class CloudOutageSimulator : ICloudOutageSimulator
    {
        private volatile bool _isOutageSimulated;

        public bool IsOutageSimulated
        {
            get => _isOutageSimulated;
            set => _isOutageSimulated = value;
        }
    }
}
