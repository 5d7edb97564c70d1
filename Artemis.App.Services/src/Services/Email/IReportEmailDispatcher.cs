/*
 * Declares the report e-mail operations: sending a PLU report or an interval report, each with an
 * optional force flag and a success result, and processing at most maxEmails pending items, which
 * returns an int.
 */
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Networking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Tools;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="ReportEmailDispatcher"/>.
/// </summary>
internal interface IReportEmailDispatcher
{
    Task<bool> SendPluReportAsync(PluReport report,bool force = false,CancellationToken token = default);

    Task<bool> SendIntervalReportAsync(IntervalReport report,bool force = false,CancellationToken token = default);

    Task<int> ProcessPendingAsync(int maxEmails,CancellationToken token = default);
}
