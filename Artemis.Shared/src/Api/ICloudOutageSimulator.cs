namespace Artemis.Shared.Api
{
    /// <summary>
    /// App-level toggle for manually simulating a Google Cloud outage.
    /// </summary>
    public interface ICloudOutageSimulator
    {
        /// <summary>
        /// This has a setter, so the simulated outage can be switched on and off while running.
        /// </summary>
        bool IsOutageSimulated { get; set; }
    }
}
