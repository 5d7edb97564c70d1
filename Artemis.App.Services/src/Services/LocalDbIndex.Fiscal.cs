/*
 * Keeps per-kind paper number counters and looks up the first state row of a given system type.
 * GetCounter and RaiseCounter share _counterSemaphore, so reads and writes of a counter row happen
 * one at a time. Both find the row whose period covers the given day and build one from the kind
 * when none exists. The state lookups take the matching row with the lowest ItemNo.
 */
using Artemis.App.Services.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using System.Linq.Expressions;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Local db index for Fiscal
/// </summary>
internal partial class LocalDbIndex
{
    internal async Task<KindCounter> GetCounter(IPaperCounterKind paperKind, DateTime day, bool reserve, CancellationToken token = default)
    {
        DBKindCounter? tmpItem = null;
        await _counterSemaphore.WaitAsync();
        try
        {
            // A row matches when DayFrom <= day < DayTo, so a day equal to DayTo belongs to the
            // next period's row.
            DBKindCounter? tmpCounter = await GetItem<DBKindCounter>(k => k.KindGuid == paperKind.Guid && k.DayTo > day && k.DayFrom <= day, token: token).ConfigureAwait(false);
            tmpCounter ??= new DBKindCounter(paperKind, day);
            // The count is raised before deciding whether to save, so the returned number is the
            // next one to use. When reserve is false nothing is written, and the same number comes
            // back on the next call.
            tmpCounter.Count++;

            if (reserve)
            {
                await InsertBaseValue<DBKindCounter>(tmpCounter, token).ConfigureAwait(false);
            }
            tmpItem = tmpCounter;


            var ret = new KindCounter()
            {
                Count = tmpItem?.Count ?? 1,
                Mask = tmpItem?.Mask ?? paperKind.Mask,
            };

            return ret;
        }
        finally
        {
            _counterSemaphore.Release();
        }
    }

    internal async Task RaiseCounter(IPaperCounterKind paperKind, DateTime day, int count, CancellationToken token = default)
    {
        await _counterSemaphore.WaitAsync(token).ConfigureAwait(false);
        try
        {

            DBKindCounter? c = await GetItem<DBKindCounter>(k => k.KindGuid == paperKind.Guid && k.DayTo > day && k.DayFrom <= day, token: token).ConfigureAwait(false);
            c ??= new DBKindCounter(paperKind, day);
            int newCount = PaperNoReservationService.RaiseCount(c.Count, count);
            // When the raised count equals the stored one and the row already exists, nothing
            // changes and the write is skipped. A freshly built row is still saved.
            if ((newCount == c.Count) && (!c.IsNewRecord()))
            {
                return;
            }

            c.Count = newCount;

            await InsertBaseValue<DBKindCounter>(c, token).ConfigureAwait(false);
        }
        finally
        {
            _counterSemaphore.Release();
        }
    }

    internal Task<PaperPayedState?> GetPaperPayedStateType(int systemType, CancellationToken token = default)
    {
        // The OrderBy on ItemNo makes the row with the lowest ItemNo win when several share the
        // system type.
        return GetFirtItem<PaperPayedState, DBPaperPayedState>(
            s => s.SystemType == systemType,
            q => q.OrderBy(s => s.ItemNo), token);
    }

    internal Task<PaperPaymentState?> GetPaymentStateType(int systemType, CancellationToken token = default)
    {
        return GetFirtItem<PaperPaymentState, DBPaperPaymentState>(
            s => s.SystemType == systemType,
            q => q.OrderBy(s => s.ItemNo), token);
    }

    internal Task<PaperBillState?> GetBillStateType(int systemType, CancellationToken token)
    {
        return GetFirtItem<PaperBillState, DBPaperBillState>(
            s => s.SystemType == systemType,
            q => q.OrderBy(s => s.ItemNo), token);
    }
}
