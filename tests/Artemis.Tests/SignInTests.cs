/*
 * Checks sign-in and shop setup end to end, driving the app's own view models and then reading the
 * state its services hold. Cloud tests start a CloudAppHost and sign in through the sign-in page's
 * view model. Some of them then restart the program on the same folder to see what a restart
 * keeps. The local and web view tests start ProgramServices alone on a new temporary folder and
 * delete it once the program is disposed. The collection attribute runs these tests one after
 * another with the other app-state tests, because they share process-wide state.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using Artemis.App;
using Artemis.App.Helpers;
using Artemis.App.Platforms.Windows;
using Artemis.App.Properties;
using Artemis.App.Services;
using Artemis.App.ViewModels;
using Artemis.App.ViewModels.Base;
using Artemis.App.ViewModels.Setup;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared.Api;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class SignInTests
{
    [Fact]
    public async Task SeededUserSignsInAndWrongPasswordIsRefused()
    {
        await using var host = await CloudAppHost.StartAsync();
        var person = host.Services.GetRequiredService<IPersonService>();

        // A wrong password must leave nobody signed in, put the bad-login message on the e-mail
        // field and record no navigation.
        var refused = await host.SignInAsync(CloudAppHost.Email, "not-the-password");
        Assert.False(person.IsPersonLogin);
        // This guards the next assertion: if the resource were empty, a blank message would match
        // it by accident.
        Assert.False(string.IsNullOrEmpty(AppResources.BadLoginOrPassword));
        Assert.Contains(refused, m => m.Message == AppResources.BadLoginOrPassword && m.Key == "EntEmail");
        Assert.Empty(host.Routes);

        // The same host then signs in correctly, which shows that the refused attempt does not
        // block a later good one.
        var messages = await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password);
        Assert.Empty(messages);
        Assert.True(person.IsPersonLogin);
        Assert.Equal(CloudAppHost.UserGuid, person.User.Guid);
        Assert.False(string.IsNullOrEmpty(person.UserCredentials?.AccessToken));
        Assert.Equal(CloudAppHost.AppIdent, Settings.AppIdent);
        Assert.Equal(["//HomePage"], host.Routes);

        // The user's token is kept for the next start, and the device got its own.
        using var scope = host.Services.CreateScope();
        // The local auth service is resolved inside a scope that the using declaration disposes
        // when the test ends.
        var auth = scope.ServiceProvider.GetRequiredService<ILocalAuthService>();
        var stored = await auth.GetCredentialsFromPreferences(CloudAppHost.UserGuid);
        Assert.Equal(person.UserCredentials!.AccessToken, stored?.AccessToken);
        var device = host.Services.GetRequiredService<IApiConfigBaseProvider>();
        Assert.False(string.IsNullOrEmpty(device.AccessToken));
        // The device and the user each get their own token at sign-in, so the two must differ.
        Assert.NotEqual(person.UserCredentials.AccessToken, device.AccessToken);
        Assert.Equal(person.UserCredentials.AccessToken, host.Services.GetRequiredService<ApiServices>().TokenUser);
        // The device token is read from a static on ApiServices, while the user token comes from
        // the registered instance.
        Assert.Equal(device.AccessToken, ApiServices.TokenDevice);
    }

    [Fact]
    public async Task CloudSignInKeepsItsShopForTheNextStart()
    {
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));

        // The restart disposes the program and builds a new one on the same data folder, so the
        // tenant checked below must come from storage rather than memory.
        host.RestartProgram();
        var tenants = host.Services.GetRequiredService<ITenantContext>();
        var shop = Assert.Single(tenants.Tenants);
        Assert.Equal(shop.TenantId, tenants.ActiveTenantId);
        Assert.Equal((CloudAppHost.AppIdent, TenantType.Cloud, CloudAppHost.AppIdent, CloudAppHost.UserGuid, CloudAppHost.Email),
            (shop.TenantId, shop.Type, shop.Subdomain, shop.LastUserGuid, shop.LastUserLogin));

        // Help's address names the shop (BaseViewModel.Help).
        var help = new Uri(WebUrl.GetURL("pos-mobile.pomoc.android") + WebUrl.GetSupportParams());
        // With the app ident "shop", the help host is "shop." followed by the web core domain.
        Assert.Equal($"{CloudAppHost.AppIdent}.{Settings.WebCoreDomain}", help.Host);
        Assert.Contains($"appUrl={CloudAppHost.AppIdent}", help.Query);
    }

    [Fact]
    public async Task SignInSendsPasswordAndPinOutsideTheAddress()
    {
        var urls = new ConcurrentQueue<string>();
        // The listener queues each HttpClient request's full address when its activity stops.
        using var listener = new ActivityListener
        {
            ShouldListenTo = s => s.Name == "System.Net.Http",
            Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.AllData,
            ActivityStopped = a => urls.Enqueue((string)a.GetTagItem("url.full")!),
        };
        // The listener is added before the host starts, so the first sign-in's request is recorded
        // as well.
        ActivitySource.AddActivityListener(listener);
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        // After the restart nobody is signed in, so the PIN sign-in must reach the login endpoint
        // itself: one password sign-in plus one PIN sign-in gives the count of two below.
        host.RestartProgram();
        await new SignInPageViewModel { PIN = "1234" }.LoginPIN(null);
        Assert.True(host.Services.GetRequiredService<IPersonService>().IsPersonLogin);

        // HttpClient shows a query as "?*": both sign-ins' addresses have none, the password and PIN go in the body.
        Assert.Equal(2, urls.Count(u => u.EndsWith("/api/app/Auth/login")));
        // An address with a query would not end at login, so the count above would miss it; this
        // check catches it.
        Assert.DoesNotContain(urls, u => u.Contains("/api/app/Auth/login?"));
    }

    [Fact]
    public async Task NewLocalShopIsActiveRightAfterItsCreation()
    {
        var folder = Directory.CreateTempSubdirectory("artemis-local-").FullName;
        using (var program = ProgramServices.Start(folder))
        {
            var wizard = new SetupInitDbWizardPageViewModel
            {
                LocalTenantName = "Corner shop", LocalCompanyName = "Corner s.r.o.", LocalIco = "12345678", LocalDic = "2020123456",
                LocalIcDph = "SK2020123456", LocalAdminLogin = "admin@corner.test", LocalAdminPassword = "corner-secret",
            };
            // Creating the local tenant succeeds only when WizardError is exactly empty.
            await wizard.CreateLocalTenantCommand.ExecuteAsync(null);
            Assert.Equal(string.Empty, wizard.WizardError);
            Assert.Equal(["//HomePage"], program.Routes);

            var shop = Assert.Single(program.Services.GetRequiredService<ITenantContext>().Tenants);
            Assert.Equal(shop.TenantId, program.Services.GetRequiredService<ITenantContext>().ActiveTenantId);
            var home = new HomePageViewModel();
            // StoreName is the store resource label, a colon and the tenant name as typed into the
            // wizard.
            Assert.Equal($"{AppResources.Store}: Corner shop", home.StoreName);

            // Help on a local shop, which has no subdomain, opens the plain web domain.
            await home.HelpCommand.ExecuteAsync(null);
            Assert.Equal(Settings.WebBasicCoreDomain, new Uri(WebUrl.GetURL("pos-mobile.pomoc.android")).Host);
        }
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// The web view's bridge (JSBridge, as CustomWebViewHandler adds it) takes a page's calls only
    /// from the app's domain over https: the same name under another top-level domain, or plain
    /// http, is refused.
    /// </summary>
    [Fact]
    public async Task WebViewBridgeTakesCallsOnlyFromTheAppsDomainOverHttps()
    {
        var folder = Directory.CreateTempSubdirectory("artemis-bridge-").FullName;
        using (ProgramServices.Start(folder))
        {
            var view = new WebView2();
            // CoreWebView2 is used only after this await completes, so Navigate below finds it
            // ready.
            await view.EnsureCoreWebView2Async();
            var page = new WebViewPageViewModel();
            var bridge = new JSBridge(view, page);
            async Task<bool> RefreshDisabledFrom(string url)
            {
                // The flag is reset to true on each call, so a refused call shows up as the flag
                // left unchanged.
                page.IsEnabledRefresh = true;
                view.CoreWebView2!.Navigate(url);
                bridge.DisableRefresh();
                // The empty main-thread call lets work already queued to the main thread run
                // before the flag is read.
                await MainThread.InvokeOnMainThreadAsync(() => { });
                return !page.IsEnabledRefresh;
            }

            Assert.True(await RefreshDisabledFrom("https://shop.lorvito.com/pos"));
            Assert.False(await RefreshDisabledFrom("https://shop.lorvito.net/pos"));
            Assert.False(await RefreshDisabledFrom("http://shop.lorvito.com/pos"));
        }
        Directory.Delete(folder, true);
    }
}
