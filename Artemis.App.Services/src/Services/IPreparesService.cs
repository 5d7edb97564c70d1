/*
 * Declares the operations of the preparation display: checking availability, getting the display
 * device, loading its content by an integer type, counting, and marking order records or whole
 * prepare papers as ready or sent back.
 */
using Artemis.Bussiness.Prepares;
using Artemis.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="PreparesService"/>.
/// </summary>
internal interface IPreparesService
{
    Task<bool> IsAvailableAsync(CancellationToken token = default);

    Task<PrepareDisplayDevice> GetDisplayAsync(CancellationToken token = default);

    Task<PrepareDisplayResult> LoadAsync(int type, CancellationToken token = default);

    Task<int> CountAsync(CancellationToken token = default);

    /// <summary>
    /// The record-level calls take an optional quantity, and only SetReadyAsync carries the
    /// isStorno flag; the paper-level pair below works on a whole PreparePaperItem instead of an
    /// order record.
    /// </summary>
    Task<bool> SetReadyAsync(ArtOrder order, ArtOrderRecordItem record, decimal? quantity, bool isStorno, CancellationToken token = default);

    Task<bool> SetBackAsync(ArtOrder order, ArtOrderRecordItem record, decimal? quantity, CancellationToken token = default);

    Task<bool> SetPaperReadyAsync(PreparePaperItem paper, CancellationToken token = default);

    Task<bool> SetPaperBackAsync(PreparePaperItem paper, CancellationToken token = default);
}
