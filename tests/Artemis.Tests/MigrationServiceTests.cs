/*
 * Runs the same two migration steps twice on one SQLite file in a temporary folder. The first run
 * has its later step throw; the second run does not. Between runs, user_version, the table's
 * columns and the journal mode are read back. These show the steps run by version, a run skips
 * versions already reached, and a failing step's changes are undone.
 */
using Artemis.App.Services;
using Artemis.Data;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;

namespace Artemis.Tests;

public class MigrationServiceTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("artemis-migration-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    /// <summary>
    /// The steps are added 200 before 100 to show that they run by version, not by order added.
    /// applied records every step body entered, even one that then throws.
    /// </summary>
    private static MigrationService Steps(List<int> applied, bool failAt200 = false) =>
        new MigrationService(NullLogger<MigrationService>.Instance)
            .Add(200, "second", (db, _) =>
            {
                applied.Add(200);
                db.Execute("ALTER TABLE t ADD COLUMN b TEXT");
                // The throw comes after the ALTER, so column b being absent afterwards proves the
                // step was rolled back.
                if (failAt200)
                    throw new InvalidOperationException("broken step");
            })
            .Add(100, "first", (db, _) => { applied.Add(100); db.Execute("CREATE TABLE t (a INTEGER)"); });

    [Fact]
    public async Task StepsRunOnceInVersionOrderAndAFailedStepIsRolledBack()
    {
        var path = Path.Combine(_folder, "art_test_data.db3");
        var db = new SQLiteAsyncConnection(path);
        var applied = new List<int>();

        // The run fails at 200, yet user_version is 100: the first step was kept and only the
        // second one undone.
        Assert.False(await Steps(applied, failAt200: true).RunAsync(db));
        Assert.Equal([100, 200], applied);
        Assert.Equal(100, await db.ExecuteScalarAsync<int>("PRAGMA main.user_version;"));
        Assert.Equal(0, await db.ExecuteScalarAsync<int>("SELECT count(*) FROM pragma_table_info('t') WHERE name = 'b'"));

        applied.Clear();
        var reports = new List<string>();
        // With user_version at 100, only 200 runs. Its progress header names the version as
        // 0.0.200.
        Assert.True(await Steps(applied).RunAsync(db, new SyncProgress(p => reports.Add(p.Header))));
        Assert.Equal([200], applied);
        Assert.Equal(200, await db.ExecuteScalarAsync<int>("PRAGMA main.user_version;"));
        Assert.Equal("wal", await db.ExecuteScalarAsync<string>("PRAGMA journal_mode;"));
        Assert.Contains(reports, r => r.Contains("0.0.200"));
        await db.CloseAsync();
    }

    /// <summary>
    /// Reports straight to the delegate. Progress&lt;T&gt; would post each report to the captured
    /// context or the thread pool, so the headers could arrive after the assertion reads them.
    /// </summary>
    private sealed class SyncProgress(Action<ProgressInfo> report) : IProgress<ProgressInfo>
    {
        public void Report(ProgressInfo value) => report(value);
    }
}
