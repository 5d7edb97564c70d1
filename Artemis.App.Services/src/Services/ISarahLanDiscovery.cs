/*
 * Exposes the state of LAN discovery of Sarah servers: whether the mode is on, the servers found
 * with their device codes and count, and a call that applies a mode change.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Artemis.Localization;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sarah;
using Sarah.Comm.mDNS;
using Sarah.Comm.Http;
using Sarah.Core;
using Sarah.Devices.ServerService;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="SarahEmbedded"/>.
/// </summary>
internal interface ISarahLanDiscovery
{
    bool IsLanDiscoveryMode { get; }

    int FoundServerCount { get; }

    IReadOnlyList<string> FoundDeviceCodes { get; }

    IReadOnlyList<SarahLanServer> FoundServers { get; }

    Task ApplyModeChangeAsync();
}
