/*
 * Checks the app's texts in two ways. A localizer from a bare service collection must find
 * ArtemisLang keys in the embedded resources and flag unknown ones. The static AppResources texts
 * are read by reflection for empty values, and its format texts are given placeholder arguments.
 */
using System.Reflection;
using Artemis.App.Properties;
using Artemis.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Artemis.Tests;

public class LocalizationTests
{
    [Fact]
    public void TillScreenTextsComeFromTheEmbeddedResources()
    {
        // Only logging and localization are registered, so the localizer reads the resources with
        // nothing of the app between.
        using var provider = new ServiceCollection().AddLogging().AddLocalization().BuildServiceProvider();
        var loc = provider.GetRequiredService<IStringLocalizer<ArtemisLang>>();

        Assert.Equal("Váha", loc["POSSaleKeyboardScale"].Value);
        // A missing key gives back the key itself as its value, so ResourceNotFound is what shows
        // the text was really found.
        Assert.False(loc["POSSaleKeyboardScale"].ResourceNotFound);
        // The localizer and the generated static property must agree on the same key.
        Assert.Equal(loc["POSSaleCloseSearchPersons"].Value, ArtemisLang.POSSaleCloseSearchPersons);
        Assert.True(loc["NoSuchKeyAnywhere"].ResourceNotFound);
    }

    [Fact]
    public void EveryAppResourcesTextHasAValueAndTheFormattedOnesTakeTheirCallersArguments()
    {
        // The generated properties are non-public statics, and every string one that is null or
        // empty is reported by name.
        var missing = typeof(AppResources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string) && string.IsNullOrEmpty((string?)p.GetValue(null)))
            .Select(p => p.Name);
        Assert.Empty(missing);

        // The texts the code passes to string.Format, by the number of arguments their callers give.
        string[] oneArgument = [nameof(AppResources.UpdateAvailableQuestion), nameof(AppResources.SetupDeleteTenantConfirm),
            nameof(AppResources.StateJobServiceBusy), nameof(AppResources.FrmSyncJobFinishedOk), nameof(AppResources.FrmSyncSyncPrgError),
            nameof(AppResources.FrmSetupBackupFolderDefault), nameof(AppResources.FrmBackupRestoreConfirmMessage), nameof(AppResources.SignInLockOut)];
        string[] twoArguments = [nameof(AppResources.FrmSyncJobFinishedError), nameof(AppResources.RestoreErrorSchemaIncompatible),
            nameof(AppResources.RestoreIssueSchemaOlder), nameof(AppResources.RestoreIssueDeviceIdMismatch),
            nameof(AppResources.RestoreIssueDeviceNameMismatch), nameof(AppResources.RestoreIssueAppVersionMismatch)];
        foreach (var key in oneArgument)
        {
            // A text asking for a higher index than the arguments given makes string.Format throw
            // FormatException, failing the test.
            Assert.Contains("<a>", string.Format(AppResources.ResourceManager.GetString(key)!, "<a>"));
        }
        foreach (var key in twoArguments)
        {
            var text = string.Format(AppResources.ResourceManager.GetString(key)!, "<a>", "<b>");
            // The key is the failure message, naming the text that dropped a placeholder.
            Assert.True(text.Contains("<a>") && text.Contains("<b>"), key);
        }
    }
}
