/*
 * Tests the connection state of configured fiscal and printer devices through an embedded POS cash
 * module, and adds connection diagnostics to the result when something fails. Both public entry
 * points funnel into RunTest. TestDevices tests every device, while TestLanServer first resolves a
 * discovered LAN server by name and limits the test to that server's device codes. RunTest loads
 * and deduplicates the devices, checks them one at a time, and passes the per-device items to
 * RunDiagnosticsIfFailed. Diagnostics target the given server, every LAN server when in discovery
 * mode, or otherwise the cloud endpoint from device settings.
 */
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services
{
    /// <summary>
    /// POS test zariadení cez embedded fiskálny modul.
    /// </summary>
    internal class DeviceTestService : IDeviceTestService
    {
        /// <summary>
        /// The service provider resolves the optional services (LAN discovery, device settings) at
        /// call time and is also handed to POSCashEmbedded.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly IArtemisDataProvider _dbFactory;
        private readonly IStringLocalizer<ArtemisLang> _localizer;
        private readonly ILogger<DeviceTestService> _logger;

        public DeviceTestService(
            IServiceProvider serviceProvider,
            IArtemisDataProvider dbFactory,
            IStringLocalizer<ArtemisLang> localizer,
            ILogger<DeviceTestService> logger)
        {
            _serviceProvider = serviceProvider;
            _dbFactory = dbFactory;
            _localizer = localizer;
            _logger = logger;
        }

        public Task<DeviceTestResult> TestDevices(CancellationToken token = default)
        {
            return RunTest(null, token);
        }

        public Task<DeviceTestResult> TestLanServer(string serverName, CancellationToken token = default)
        {
            //server sa hľadá podľa mena medzi nájdenými LAN servermi.
            var server = _serviceProvider.GetService<ISarahLanDiscovery>()?.FoundServers?.FirstOrDefault(s => string.Equals(s?.Name, serverName, StringComparison.OrdinalIgnoreCase));
            // A missing discovery service, an empty server list and a failed case-insensitive name
            // match all end here with a warning, and no device is tested.
            if (server == null)
                return Task.FromResult(new DeviceTestResult { Message = GetResourceText("POSOnlineDevcieTestNoLanServers"), MessageType = TraceEventType.Warning });

            return RunTest(server, token);
        }

        /// <param name="server">nepovinný; ak je zadaný, test sa obmedzí na zariadenia LAN servera</param>
        private async Task<DeviceTestResult> RunTest(SarahLanServer server, CancellationToken token)
        {
            try
            {
                var devices = await LoadDevicesToTest(token).ConfigureAwait(false);
                if (server != null)
                {
                    // Server codes are compared ignoring case; a server without codes yields an
                    // empty set, so every device is filtered out and the no-devices warning
                    // follows.
                    var codes = new HashSet<string>(server.Codes ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
                    devices = devices.Where(d => codes.Contains(d.Code ?? string.Empty)).ToList();
                }
                if (!devices.Any())
                {
                    return new DeviceTestResult
                    {
                        Message = GetResourceText("POSOnlineDevcieTestConnectionNoDevices"),
                        MessageType = TraceEventType.Warning
                    };
                }

                // Global and application settings are read once per run, and this single cash
                // module instance is shared by all device checks.
                var cashEmbedded = new POSCashEmbedded(_serviceProvider, _localizer, _dbFactory,
                    await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false),
                    await _dbFactory.GetApplicationSettings(token).ConfigureAwait(false));

                var items = new List<DeviceTestItem>();
                // Devices are checked one after another; TestDevice turns its own exceptions into
                // error items, so one failing device does not stop the rest.
                foreach (var device in devices)
                    items.Add(await TestDevice(cashEmbedded, device).ConfigureAwait(false));

                var message = await RunDiagnosticsIfFailed(items, server, token).ConfigureAwait(false);
                return new DeviceTestResult
                {
                    Items = items,
                    Message = message
                };
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "TestDevices zlyhalo");
                //test zlyhal; diagnostika spojenia oddelí príčinu (cloud/LAN/DNS/server).
                var diagnostics = await RunDiagnostics(server, token).ConfigureAwait(false);
                // Diagnostics text comes first and the exception message follows on a new line;
                // with no diagnostics only the exception message is returned. RunDiagnostics
                // catches its own errors, so awaiting it here does not throw.
                var message = string.IsNullOrWhiteSpace(diagnostics) ? ex.Message : diagnostics + "\n" + ex.Message;
                return new DeviceTestResult { Message = message, MessageType = TraceEventType.Error };
            }
        }

        private async Task<DeviceTestItem> TestDevice(POSCashEmbedded cashEmbedded, PrinterDevice device)
        {
            // The display name falls back to the device code when the name is blank.
            var name = string.IsNullOrWhiteSpace(device.Name) ? device.Code : device.Name;
            try
            {
                var response = await cashEmbedded.CheckState(device).ConfigureAwait(false);
                // A null state response is reported as a warning, which later makes
                // RunDiagnosticsIfFailed run diagnostics.
                if (response == null)
                {
                    return new DeviceTestItem(name, GetResourceText("POSOnlineDevcieTestConnectionNoDevices"), TraceEventType.Warning)
                    {
                        Code = device.Code
                    };
                }

                // A blank response message is replaced by the localized OK text, while the
                // response's own message type is kept.
                var message = string.IsNullOrWhiteSpace(response.Message)
                    ? GetResourceText("POSOnlineDevcieTestConnectionOk")
                    : response.Message;
                return new DeviceTestItem(name, message, response.MessageType)
                {
                    Code = device.Code
                };
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "TestDevice zlyhalo pre zariadenie {Device}", device.Code);
                return new DeviceTestItem(name, ex.Message, TraceEventType.Error)
                {
                    Code = device.Code
                };
            }
        }

        /// <summary>Pri aspoň jednom zariadení s chybou alebo varovaním sa pripojí diagnostika spojenia.</summary>
        private async Task<string> RunDiagnosticsIfFailed(List<DeviceTestItem> items, SarahLanServer server, CancellationToken token)
        {
            // TraceEventType values rise as severity falls (Critical 1, Error 2, Warning 4,
            // Information 8), so critical, error and warning items trigger diagnostics, while an
            // Information item (8) does not.
            var anyFailed = items.Any(i => i.MessageType <= TraceEventType.Warning);
            return anyFailed ? await RunDiagnostics(server, token).ConfigureAwait(false) : null;
        }

        /// <summary>
        /// Diagnostika spojenia: pre zadaný server nad jeho URL; v LAN režime nad všetkými nájdenými servermi;
        /// inak nad cloud URL z nastavení zariadenia.
        /// </summary>
        /// <param name="server">nepovinný konkrétny server; pri null sa použije LAN režim alebo cloud</param>
        private async Task<string> RunDiagnostics(SarahLanServer server, CancellationToken token)
        {
            try
            {
                // A given server is diagnosed alone, and a blank URL yields null, meaning no
                // diagnostics text.
                if (server != null)
                {
                    if (string.IsNullOrWhiteSpace(server.Url))
                        return null;

                    // RunAsync returns a pair, and only its second element, the message text, is
                    // used.
                    return (await SarahConnectionDiagnostics.RunAsync(server.Url, _logger, _localizer, token).ConfigureAwait(false)).Item2;
                }

                var lan = _serviceProvider.GetService<ISarahLanDiscovery>();
                if (lan?.IsLanDiscoveryMode == true)
                    return await RunDiagnosticsLan(lan, token).ConfigureAwait(false);

                // Without registered device settings, a null URL is passed to the diagnostics.
                var settings = _serviceProvider.GetService<IDeviceSettings>();
                return (await SarahConnectionDiagnostics.RunAsync(settings?.SarahUrlEndpoint, _logger, _localizer, token).ConfigureAwait(false)).Item2;
            }
            catch (Exception ex)
            {
                // Any diagnostics failure is logged and swallowed, and the null result leaves
                // callers with the test outcome alone.
                _logger.LogError(ex, "Diagnostika spojenia zlyhala");
                return null;
            }
        }

        private async Task<string> RunDiagnosticsLan(ISarahLanDiscovery lanDiscovery, CancellationToken token)
        {
            var servers = lanDiscovery.FoundServers ?? new List<SarahLanServer>();
            if (servers.Count == 0)
                return GetResourceText("POSOnlineDevcieTestNoLanServers");

            var verdicts = new List<string>();
            foreach (var server in servers)
            {
                // Cancellation stops the loop but keeps the verdicts collected so far.
                if (token.IsCancellationRequested)
                    break;
                if (string.IsNullOrWhiteSpace(server?.Url))
                    continue;

                // Each non-empty message is prefixed with its server URL, so failures on two
                // servers give two lines joined by newlines.
                var (_, message) = await SarahConnectionDiagnostics.RunAsync(server.Url, _logger, _localizer, token).ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(message))
                    verdicts.Add($"{server.Url}: {message}");
            }

            return verdicts.Count == 0 ? null : string.Join(Environment.NewLine, verdicts);
        }

        private async Task<List<PrinterDevice>> LoadDevicesToTest(CancellationToken token)
        {
            // Null lists from the provider are treated as empty.
            var fiskals = (await _dbFactory.GetAllFiskalDevices(token).ConfigureAwait(false)) ?? new List<FiskalDevice>();
            var printers = await _dbFactory.GetAllPrinterDevices(token).ConfigureAwait(false) ?? new List<PrinterDevice>();

            // Fiscal devices come before printers, so when both share a code the fiscal device is
            // kept as the first of its group. A null code groups with empty codes, so only one
            // device without a code survives.
            return fiskals.Cast<PrinterDevice>()
                .Concat(printers)
                .Where(d => d.IsPrintDeviceConnection())
                .GroupBy(d => d.Code ?? string.Empty)
                .Select(g => g.First())
                .ToList();
        }

        private string GetResourceText(string resourceKey)
        {
            return _localizer[resourceKey];
        }
    }
}
