/*
 * Sorts a receipt table query by whichever date the caller chose to show, in the requested
 * direction, then breaks ties by paper id so that rows with equal dates come back in a fixed
 * order.
 */
using System;
using System.Linq;
using Artemis.Shared.Data;
using SQLite;
using Artemis.App.Services.Data;
using Artemis.Data;
using Tools;
using Tools.ConvertObjects;
using System.Linq.Expressions;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Storage;
using AsyncAwaitBestPractices;
using Artemis.Shared;
using static System.Collections.Specialized.BitVector32;

#nullable disable

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex : BaseDatabase, IDisposable
{

    /// <summary>
    /// The caller must keep the returned query, because each ordering step reassigns q and only the
    /// final q carries the full ordering.
    /// </summary>
    private static AsyncTableQuery<DBReceipt> OrderFinPapers(AsyncTableQuery<DBReceipt> q, LoadFinPapersArgs args)
    {
        switch (args.PaperShowDate)
        {
            case PaperShowDateType.IssueDate:
                if (args.OrderAscending)
                    q = q.OrderBy(o => o.IssueDate);
                else
                    q = q.OrderByDescending(o => o.IssueDate);
                break;
            case PaperShowDateType.SuppliedDate:
                if (args.OrderAscending)
                    q = q.OrderBy(o => o.SuppliedDate);
                else
                    q = q.OrderByDescending(o => o.SuppliedDate);
                break;
            // Any PaperShowDate value other than IssueDate or SuppliedDate sorts by CreateDate.
            default:
                if (args.OrderAscending)
                    q = q.OrderBy(o => o.CreateDate);
                else
                    q = q.OrderByDescending(o => o.CreateDate);
                break;
        }

        // The tie-breaker follows the same direction as the date. For example, two receipts dated
        // the same day with ids 7 and 9 come out as 9 then 7 when descending.
        if (args.OrderAscending)
            q = q.ThenBy(o => o.PaperId);
        else
            q = q.ThenByDescending(o => o.PaperId);

        return q;
    }

}
