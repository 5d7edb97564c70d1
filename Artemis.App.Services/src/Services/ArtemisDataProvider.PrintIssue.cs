using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

// Moved aside from ArtemisDataProvider.QueuesAndSync.cs with LocalDbIndex.PrintIssue.cs, whose methods these
// hand on to; nothing calls them.
internal partial class ArtemisDataProvider
{
    public Task<List<Receipt>> GetPapersWithPrintIssue(DateTime sinceUtc, int limit = 50, CancellationToken token = default)
    {
        return _dbFactory.GetPapersWithPrintIssue(sinceUtc, limit, token);
    }

    public Task<int> GetUnprintedCount(DateTime papersSinceUtc, CancellationToken token = default)
    {
        return _dbFactory.GetUnprintedCount(papersSinceUtc, token);
    }
}
