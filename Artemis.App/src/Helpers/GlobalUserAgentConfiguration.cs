/*
 * Sets one shared User-Agent header on each HttpClient that the client factory builds. The header
 * has five product tokens: app name and version, platform and its version, UI language, and two
 * device descriptions. The constructor reads all the values once and keeps them in fields.
 * Configure registers a client action that rebuilds the header from those fields every time a
 * client is created. The parameterless overload forwards to Configure with the default options
 * name.
 */
namespace Artemis.App.Helpers;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Options;
using System.Net.Http.Headers;

public class GlobalUserAgentConfiguration : IConfigureOptions<HttpClientFactoryOptions>, IConfigureNamedOptions<HttpClientFactoryOptions>
{
    private readonly string _appName;
    private readonly string _appVersion;
    private readonly string _platform;
    private readonly string _platformVersion;
    private readonly string _lang;
    private readonly string _hw;
    private readonly string _desc;

    public GlobalUserAgentConfiguration(IConfiguration config)
    {
        // Spaces become underscores because ProductInfoHeaderValue rejects a product name or
        // version that contains spaces, so "My App" is sent as My_App.
        _appName = AppInfo.Name.Replace(' ', '_');
        _appVersion = AppInfo.VersionString.Replace(' ', '_');
        _platform = DeviceInfo.Platform.ToString().Replace(' ', '_');
        _platformVersion = DeviceInfo.VersionString.Replace(' ', '_');
        // The culture is read only once, here, so a UI culture change after construction does not
        // reach clients created later.
        _lang = System.Globalization.CultureInfo.CurrentUICulture.Name.Replace(' ', '_');
        _hw = DeviceInfoTool.GetDeviceNameFromKnowType().Replace(' ', '_');
        _desc = DeviceInfoTool.GetDeviceNameFromKnowTypeDesc().Replace(' ', '_');
    }

    /// <summary>
    /// The name is never checked, so named and unnamed clients all get the same header actions.
    /// </summary>
    public void Configure(string name, HttpClientFactoryOptions options)
    {
        options.HttpClientActions.Add(client =>
        {
            // Necessary to overwrite Blazor default user-agent
            client.DefaultRequestHeaders.UserAgent.Clear();
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(_appName, _appVersion));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(_platform, _platformVersion));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("Lang", _lang));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DeviceHW", _hw));
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DeviceInfo", _desc));
        });
    }

    public void Configure(HttpClientFactoryOptions options)
    {
        Configure(Options.DefaultName, options);
    }

}
