using Artemis.App.Services;
using Artemis.App.Services.Services;
using Artemis.App.ViewModels.Setup;
using Microsoft.Extensions.DependencyInjection;
using SQLite;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class BackupTests
{
    private static void WriteNote(string dbPath, string text)
    {
        using var db = new SQLiteConnection(dbPath);
        db.Execute("CREATE TABLE IF NOT EXISTS jobtest_note (text TEXT)");
        db.Execute("DELETE FROM jobtest_note");
        db.Execute("INSERT INTO jobtest_note (text) VALUES (?)", text);
    }

    private static List<string> ReadNotes(string dbPath)
    {
        using var db = new SQLiteConnection(dbPath);
        return db.QueryScalars<string>("SELECT text FROM jobtest_note");
    }

    [Fact]
    public async Task ShopDatabaseIsBackedUpToTheCloudAndRestored()
    {
        await using var host = await CloudAppHost.StartAsync();
        // Cloud sync off (the sync page's switch): its jobs, started by the sign-in, would write the
        // database while the backup copies it. The backup API takes the device's token, which the sign-in gets.
        Artemis.App.Settings.AllowCloudSync = false;
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        var dbPath = Path.Combine(TenantPaths.GetDbFolder(), TenantPaths.GetDataDbName(CloudAppHost.AppIdent));
        WriteNote(dbPath, "before the backup");
        var backups = host.Services.GetRequiredService<IBackupDataService>();

        var uploaded = await backups.BackupToCloudAsync(null!, CancellationToken.None);
        Assert.False(string.IsNullOrEmpty(uploaded?.Id));
        Assert.True(File.Exists(Path.Combine(host.BackendData, "backups", uploaded.Id + ".zip")));
        // Restore from the cloud lists the backups as its page does (this app's name prefix).
        var page = new BackupChooseFromServerViewModel();
        await page.RefreshDataCommand.ExecuteAsync(null);
        var listed = Assert.Single(page.Backups);
        Assert.Equal(uploaded.Id, listed.Id);
        Assert.Equal(CloudAppHost.AppIdent, listed.AppIdent);

        WriteNote(dbPath, "after the backup");
        await backups.RestoreFromCloudAsync(listed.Id, null!, CancellationToken.None);
        Assert.Equal(["before the backup"], ReadNotes(dbPath));
    }
}
