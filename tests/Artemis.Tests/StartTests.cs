using Artemis.App.Views.Base;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class StartTests
{
    [Fact]
    public void ProgramStartsAndShowsTheSignInPage()
    {
        var dataDirectory = Directory.CreateTempSubdirectory("artemis-start-").FullName;
        Environment.SetEnvironmentVariable(WindowsAppSDK.HeadlessPlatform.DataDirectoryVariable, dataDirectory);
        var uiThread = new Thread(() => Artemis.App.Program.Main(Array.Empty<string>()));
        uiThread.Start();
        try
        {
            Assert.True(SpinWait.SpinUntil(() => Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
            Assert.Equal("//SignInPage", Shell.Current!.CurrentState.Location.OriginalString);
        }
        finally
        {
            SpinWait.SpinUntil(() => Microsoft.UI.Xaml.Application.Current != null, TimeSpan.FromSeconds(10));
            Microsoft.UI.Xaml.Application.Current?.Exit();
            uiThread.Join(TimeSpan.FromSeconds(30));
            Environment.SetEnvironmentVariable(WindowsAppSDK.HeadlessPlatform.DataDirectoryVariable, null);
        }
    }
}
