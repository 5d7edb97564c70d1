using Artemis.App;
using Artemis.App.Properties;
using Artemis.App.Services;
using Artemis.Identity;
using Artemis.Shared.Api;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class SignInTests
{
    [Fact]
    public async Task SeededUserSignsInAndWrongPasswordIsRefused()
    {
        await using var host = await CloudAppHost.StartAsync();
        var person = host.Services.GetRequiredService<IPersonService>();

        var refused = await host.SignInAsync(CloudAppHost.Email, "not-the-password");
        Assert.False(person.IsPersonLogin);
        Assert.False(string.IsNullOrEmpty(AppResources.BadLoginOrPassword));
        Assert.Contains(refused, m => m.Message == AppResources.BadLoginOrPassword && m.Key == "EntEmail");
        Assert.Empty(host.Routes);

        var messages = await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password);
        Assert.Empty(messages);
        Assert.True(person.IsPersonLogin);
        Assert.Equal(CloudAppHost.UserGuid, person.User.Guid);
        Assert.False(string.IsNullOrEmpty(person.UserCredentials?.AccessToken));
        Assert.Equal(CloudAppHost.AppIdent, Settings.AppIdent);
        Assert.Equal(["//HomePage"], host.Routes);

        // The user's token is kept for the next start, and the device got its own.
        using var scope = host.Services.CreateScope();
        var auth = scope.ServiceProvider.GetRequiredService<ILocalAuthService>();
        var stored = await auth.GetCredentialsFromPreferences(CloudAppHost.UserGuid);
        Assert.Equal(person.UserCredentials!.AccessToken, stored?.AccessToken);
        var device = host.Services.GetRequiredService<IApiConfigBaseProvider>();
        Assert.False(string.IsNullOrEmpty(device.AccessToken));
        Assert.NotEqual(person.UserCredentials.AccessToken, device.AccessToken);
        Assert.Equal(person.UserCredentials.AccessToken, host.Services.GetRequiredService<ApiServices>().TokenUser);
        Assert.Equal(device.AccessToken, ApiServices.TokenDevice);
    }
}
