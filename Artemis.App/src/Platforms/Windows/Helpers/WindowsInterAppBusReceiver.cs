/*
 * An in-process IInterAppBus for Windows. TrySendScanAsync raises ScanReceived on this same
 * object, synchronously on the caller's thread, so every subscriber has run before the completed
 * task is returned. PublishScan and PublishWeight raise their events directly. TrySendWeightAsync
 * raises nothing, and IsAvailable is always true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Sarah;

namespace Artemis.App.Platforms.Windows.Helpers
{
    internal class WindowsInterAppBusReceiver : IInterAppBus
    {
        private ILogger<WindowsInterAppBusReceiver> _logger;

        public WindowsInterAppBusReceiver(ILogger<WindowsInterAppBusReceiver> logger)
        {
            _logger = logger;
        }

        public bool IsAvailable => true;

        public event EventHandler<ScanReceivedEventArgs> ScanReceived;
        public event EventHandler<WeightReceivedEventArgs> WeightReceived;

        public Task TrySendScanAsync(string code, CancellationToken ct = default)
        {
            _logger.LogDebug("Received scan: " + code);
            // With no subscribers the null-conditional skips the call, and only the two debug
            // lines are written.
            ScanReceived?.Invoke(this, new ScanReceivedEventArgs(code));
            _logger.LogDebug("Received scan end: " + code);
            return Task.CompletedTask;
        }

        public Task TrySendWeightAsync(string weight, CancellationToken ct = default)
        {
            return Task.CompletedTask;
        }

        public void PublishScan(string code)
        {
            ScanReceived?.Invoke(this, new ScanReceivedEventArgs(code));
        }

        public void PublishWeight(string weight)
        {
            WeightReceived?.Invoke(this, new WeightReceivedEventArgs(weight));
        }
    }
}
