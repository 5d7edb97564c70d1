using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Artemis.App.Views.Base;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Maui;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class BlazorViewTests
{
    internal static readonly string? Chromium = new[] { Environment.GetEnvironmentVariable("CHROMIUM"), "/usr/bin/chromium", "/usr/bin/chromium-browser", "/usr/bin/google-chrome" }
        .FirstOrDefault(File.Exists);

    /// <summary>A test that needs a chromium binary; skipped where there is none.</summary>
    internal sealed class ChromiumFactAttribute : FactAttribute
    {
        public ChromiumFactAttribute()
        {
            if (Chromium is null)
                Skip = "no chromium binary (/usr/bin/chromium, or CHROMIUM)";
        }
    }

    /// <summary>
    /// The signed-in user's BlazorViewPage, made from the program's services as the shell makes it,
    /// serves its start path (/openapp, the rooms screen of Artemis.UI) on the port ARTEMIS_BLAZOR_PORT
    /// names; headless chromium opens it and the DOM it shows once the circuit has rendered is read.
    /// --dump-dom would print the DOM at the load event, before the Blazor Server circuit renders,
    /// so the DOM is read through chromium's DevTools port instead.
    /// </summary>
    [ChromiumFact]
    public async Task BlazorViewPageShowsTheRoomsScreenInChromium()
    {
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));

        var port = FreePort();
        Environment.SetEnvironmentVariable("ARTEMIS_BLAZOR_PORT", port.ToString());
        try
        {
            // A test has no platform application or app of its own (an earlier test's may be left):
            // the view takes the services MauiApp built.
            IPlatformApplication.Current = null;
            Microsoft.Maui.Controls.Application.Current = null;
            var page = host.Services.GetRequiredService<BlazorViewPage>();
            var view = Assert.IsType<BlazorWebView>(page.Content);
            Assert.StartsWith("/openapp", view.StartPath);

            var html = await ReadDomAsync($"http://127.0.0.1:{port}{view.StartPath}", dom => dom.Contains("pos-layout rooms"));
            Assert.Contains("<div class=\"pos-layout rooms\">", html);
            Assert.Contains("pos-toolbar-title", html);
        }
        finally
        {
            Environment.SetEnvironmentVariable("ARTEMIS_BLAZOR_PORT", null);
        }
    }

    internal static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Opens the address in headless chromium and reads #app's markup through the DevTools port
    /// until it fits or 60 seconds have passed; returns the last markup read. The steps, scripts
    /// that act in the page as a user does, run first, one after the other: each is run again
    /// until it returns true (it found what it acts on and acted).
    /// </summary>
    internal static async Task<string> ReadDomAsync(string url, Func<string, bool> done, params string[] steps)
    {
        var profile = Directory.CreateTempSubdirectory("artemis-chromium-").FullName;
        var arguments = new[]
        {
            "--headless", "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking",
            "--disable-component-update", "--disable-sync", $"--user-data-dir={profile}", "--remote-debugging-port=0", url,
        };
        using var chromium = Process.Start(new ProcessStartInfo(Chromium!, arguments) { RedirectStandardError = true, RedirectStandardOutput = true })!;
        chromium.ErrorDataReceived += (_, _) => { };
        chromium.BeginErrorReadLine();
        try
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            var portFile = Path.Combine(profile, "DevToolsActivePort");
            while (!File.Exists(portFile) || File.ReadAllText(portFile).Length == 0)
            {
                Assert.True(DateTime.UtcNow < deadline, "chromium gave no DevTools port");
                await Task.Delay(100);
            }
            using var http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{File.ReadAllLines(portFile)[0]}") };

            string? socketUrl = null;
            while (socketUrl is null)
            {
                Assert.True(DateTime.UtcNow < deadline, "chromium opened no page");
                var pages = JsonNode.Parse(await http.GetStringAsync("/json/list"))!.AsArray();
                socketUrl = (string?)pages.FirstOrDefault(p => (string?)p!["type"] == "page" && ((string?)p["url"])?.StartsWith(url) == true)?["webSocketDebuggerUrl"];
                if (socketUrl is null)
                    await Task.Delay(100);
            }

            using var socket = new ClientWebSocket();
            await socket.ConnectAsync(new Uri(socketUrl), CancellationToken.None);
            var html = string.Empty;
            var step = 0;
            for (var id = 1; (step < steps.Length || !done(html)) && DateTime.UtcNow < deadline; id++)
            {
                await Task.Delay(250);
                var expression = step < steps.Length ? steps[step] : "document.getElementById('app')?.outerHTML ?? ''";
                var request = JsonSerializer.Serialize(new { id, method = "Runtime.evaluate", @params = new { expression } });
                await socket.SendAsync(Encoding.UTF8.GetBytes(request), WebSocketMessageType.Text, true, CancellationToken.None);
                JsonNode? reply;
                do
                {
                    reply = JsonNode.Parse(await ReceiveAsync(socket));
                }
                while ((int?)reply?["id"] != id);
                var value = reply!["result"]?["result"]?["value"];
                if (step < steps.Length)
                    step += value?.GetValueKind() == JsonValueKind.True ? 1 : 0;
                else
                    html = (string?)value ?? string.Empty;
            }
            return html;
        }
        finally
        {
            chromium.Kill(entireProcessTree: true);
            await chromium.WaitForExitAsync();
            try { Directory.Delete(profile, recursive: true); } catch (IOException) { }
        }
    }

    private static async Task<string> ReceiveAsync(ClientWebSocket socket)
    {
        var buffer = new byte[64 * 1024];
        using var message = new MemoryStream();
        WebSocketReceiveResult result;
        do
        {
            result = await socket.ReceiveAsync(buffer, CancellationToken.None);
            message.Write(buffer, 0, result.Count);
        }
        while (!result.EndOfMessage);
        return Encoding.UTF8.GetString(message.ToArray());
    }
}
