using System.IO.Pipes;
using Artemis.App;
using Artemis.App.Helpers;
using Artemis.App.Properties;
using Artemis.App.Services.Services;
using Artemis.App.ViewModels;
using Artemis.App.ViewModels.Base;
using Artemis.App.ViewModels.Setup;
using Artemis.App.Views;
using Artemis.App.Views.Base;
using Artemis.App.Views.Setup;
using Artemis.Services;
using Artemis.UI.BackEnd.Company;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class StartTests
{
    [Fact]
    public void ProgramStartsAndShowsTheSignInPage()
    {
        var uiThread = StartProgram(Directory.CreateTempSubdirectory("artemis-start-").FullName);
        try
        {
            Assert.True(SpinWait.SpinUntil(() => Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
            Assert.Equal("//SignInPage", Shell.Current!.CurrentState.Location.OriginalString);
        }
        finally
        {
            StopProgram(uiThread);
        }
    }

    /// <summary>
    /// The signed-in user opens Settings from the home page, then Company: its menu item shows the
    /// company settings in its Blazor view, and the screen's Back (the view's CloseView, as
    /// StoreCompany calls it) returns to Settings.
    /// </summary>
    [Fact]
    public async Task SettingsCompanyShowsTheCompanySettingsAndBackReturns()
    {
        var root = Directory.CreateTempSubdirectory("artemis-company-").FullName;
        var (backend, url, _) = await CloudAppHost.StartBackendAsync(root);
        Environment.SetEnvironmentVariable("ARTEMIS_BackendUrl", url);
        var uiThread = StartProgram(Path.Combine(root, "app"));
        try
        {
            Assert.True(SpinWait.SpinUntil(() => Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
            var signIn = (SignInPageViewModel)Shell.Current!.CurrentPage.BindingContext;
            // Typed in once the page's navigation has set up the form (a first start offers to add a shop).
            Assert.True(SpinWait.SpinUntil(() => signIn.VisibleAddChoice, TimeSpan.FromSeconds(30)));
            (signIn.IsName, signIn.Name, signIn.Login, signIn.Password) = (true, CloudAppHost.AppIdent, CloudAppHost.Email, CloudAppHost.Password);
            await signIn.LoginUser();
            // The first sync runs on its own page, which then returns home.
            Assert.True(SpinWait.SpinUntil(() => Settings.ServicesIsInited && Shell.Current.CurrentPage is HomePage, TimeSpan.FromSeconds(60)));

            await ((HomePageViewModel)Shell.Current.CurrentPage.BindingContext).NavSetupCommand.ExecuteAsync(null);
            var settings = Assert.IsType<SetupHomePage>(Shell.Current.CurrentPage);
            await ((SetupHomePageViewModel)settings.BindingContext).NavCompanyCommand.ExecuteAsync(null);

            var page = Assert.IsType<BlazorViewPage>(Shell.Current.CurrentPage);
            Assert.StartsWith(StoreCompany.Url + "?", page.FindByName<BlazorWebView>("browser").StartPath);

            AppServices.GetService<IMauiBrowserPageService>()!.BrowserModel!.CloseView();
            Assert.True(SpinWait.SpinUntil(() => Shell.Current.CurrentState.Location.OriginalString == "//SetupHomePage", TimeSpan.FromSeconds(10)));
            Assert.IsType<SetupHomePage>(Shell.Current.CurrentPage);
        }
        finally
        {
            StopProgram(uiThread);
            Environment.SetEnvironmentVariable("ARTEMIS_BackendUrl", null);
            await backend.StopAsync();
            await backend.DisposeAsync();
            try { Directory.Delete(root, recursive: true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The backup page's folder choice answered on the console, as a user at the program's
    /// console does: the action sheet's custom folder, then its prompt typed in and accepted.
    /// </summary>
    [Fact]
    public async Task BackupFolderIsChosenInTheDialogsOnTheConsole()
    {
        var root = Directory.CreateTempSubdirectory("artemis-dialog-").FullName;
        var folder = Path.Combine(root, "backups");
        using var pipe = new AnonymousPipeServerStream(PipeDirection.Out);
        using var console = new StreamWriter(pipe) { AutoFlush = true };
        var uiThread = StartProgram(Path.Combine(root, "app"), new StreamReader(new AnonymousPipeClientStream(PipeDirection.In, pipe.ClientSafePipeHandle)));
        try
        {
            Assert.True(SpinWait.SpinUntil(() => Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
            var backup = new SetupBackupPageViewModel();
            var picked = Shell.Current!.Dispatcher.DispatchAsync(() => backup.PickLocalBackupFolderCommand.ExecuteAsync(null));

            console.WriteLine("tap FrmSetupBackupFolderCustom");
            console.WriteLine($"type FrmSetupBackupFolderCustom {folder}");
            console.WriteLine("tap OK");
            await picked.WaitAsync(TimeSpan.FromSeconds(30));
            Assert.Equal(folder, Artemis.App.Settings.LocalBackupFolder);
        }
        finally
        {
            StopProgram(uiThread);
            try { Directory.Delete(root, recursive: true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Two local shops, the second active: choosing the first in the sign-in page's shop list asks
    /// the restart confirmation on the console; Cancel keeps the active shop, the restart button
    /// makes the first one active and ends the program for its restart.
    /// </summary>
    [Fact]
    public async Task ChoosingAnotherShopOnTheSignInPageSwitchesItOnlyWhenTheRestartIsConfirmed()
    {
        var root = Directory.CreateTempSubdirectory("artemis-switch-").FullName;
        var app = Path.Combine(root, "app");
        // The shops are made by the program's own initializer; the program started again starts with the second.
        var uiThread = StartProgram(app);
        Assert.True(SpinWait.SpinUntil(() => Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
        string first, second;
        using (var scope = AppServices.ServiceProvider!.CreateScope())
        {
            var shops = scope.ServiceProvider.GetRequiredService<ILocalTenantInitializer>();
            LocalTenantCreateOptions Shop(string name) => new() { DisplayName = name, Ico = "12345678", AdminLogin = "admin", AdminPassword = "secret", SetActive = true };
            first = (await shops.CreateLocalTenantAsync(Shop("Shop A"))).TenantId;
            second = (await shops.CreateLocalTenantAsync(Shop("Shop B"))).TenantId;
        }
        var firstProgram = Application.Current;
        StopProgram(uiThread);
        using var pipe = new AnonymousPipeServerStream(PipeDirection.Out);
        using var console = new StreamWriter(pipe) { AutoFlush = true };
        uiThread = StartProgram(app, new StreamReader(new AnonymousPipeClientStream(PipeDirection.In, pipe.ClientSafePipeHandle)));
        try
        {
            Assert.True(SpinWait.SpinUntil(() => Application.Current != firstProgram && Shell.Current?.CurrentPage is SignInPage, TimeSpan.FromSeconds(60)));
            var signIn = (SignInPageViewModel)Shell.Current!.CurrentPage.BindingContext;
            var tenants = AppServices.GetService<ITenantContext>()!;

            // The choice waits on its confirmation, then Cancel leaves the shop as it was.
            console.WriteLine("tap ChangeTenantCommand");
            console.WriteLine("tap Shop A");
            Assert.True(SpinWait.SpinUntil(() => signIn.SelectTenantCommand.IsRunning, TimeSpan.FromSeconds(30)));
            console.WriteLine("tap Cancel");
            Assert.True(SpinWait.SpinUntil(() => !signIn.SelectTenantCommand.IsRunning, TimeSpan.FromSeconds(30)));
            Assert.Equal(second, tenants.ActiveTenantId);

            console.WriteLine("tap Shop A");
            Assert.True(SpinWait.SpinUntil(() => signIn.SelectTenantCommand.IsRunning, TimeSpan.FromSeconds(30)));
            console.WriteLine($"tap {AppResources.TenantSwitchRestartBtn}");
            Assert.True(uiThread.Join(TimeSpan.FromSeconds(30)));
            Assert.Equal(first, tenants.ActiveTenantId);
        }
        finally
        {
            StopProgram(uiThread);
            try { Directory.Delete(root, recursive: true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Starts the program through Program.Main on its own thread, as Windows does, with its data in
    /// the folder given. Its console input is the one given, else none (at its end: dialogs are
    /// dismissed, whatever the test host's own input is).
    /// </summary>
    private static Thread StartProgram(string dataDirectory, TextReader? input = null)
    {
        Environment.SetEnvironmentVariable(WindowsAppSDK.HeadlessPlatform.DataDirectoryVariable, dataDirectory);
        Console.SetIn(input ?? TextReader.Null);
        var uiThread = new Thread(() => Artemis.App.Program.Main(Array.Empty<string>()));
        uiThread.Start();
        return uiThread;
    }

    private static void StopProgram(Thread uiThread)
    {
        SpinWait.SpinUntil(() => Microsoft.UI.Xaml.Application.Current != null, TimeSpan.FromSeconds(10));
        Microsoft.UI.Xaml.Application.Current?.Exit();
        uiThread.Join(TimeSpan.FromSeconds(30));
        Environment.SetEnvironmentVariable(WindowsAppSDK.HeadlessPlatform.DataDirectoryVariable, null);
    }
}
