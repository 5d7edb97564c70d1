/*
 * Tests the devices and a LAN server by name, and returns a DeviceTestResult from each test.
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

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="DeviceTestService"/>.
/// </summary>
internal interface IDeviceTestService
{
    Task<DeviceTestResult> TestDevices(CancellationToken token = default);

    Task<DeviceTestResult> TestLanServer(string serverName, CancellationToken token = default);
}
