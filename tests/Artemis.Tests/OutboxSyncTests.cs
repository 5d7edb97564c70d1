using System.Net;
using System.Text;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class OutboxSyncTests
{
    private sealed class DeviceCredentials : IApiConfigBaseProvider
    {
        public string? AccessTokenRefresh => null;
        public string? AccessToken => null;
        public string? AppIdent => "test";
        public string? DeviceId => "device-1";
        public string? AppType => "POS";
        public CredentialsTokenBase? Credentials => null;
        public void UpdateCredentials(CredentialsTokenBase newCredentials) { }
        public void ClearCredentials() { }
    }

    /// <summary>
    /// Serves /api/app/Sync/sendReceipts on loopback, answering each request with the next
    /// status and body.
    /// </summary>
    private static (HttpListener listener, string url, List<string> paths) Serve(params (int status, string body)[] answers)
    {
        var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        var paths = new List<string>();
        _ = Task.Run(async () =>
        {
            for (int i = 0; listener.IsListening; i++)
            {
                var ctx = await listener.GetContextAsync();
                paths.Add(ctx.Request.Url!.AbsolutePath);
                var (status, body) = answers[Math.Min(i, answers.Length - 1)];
                ctx.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.ContentType = "application/json";
                await ctx.Response.OutputStream.WriteAsync(bytes);
                ctx.Response.Close();
            }
        });
        return (listener, url, paths);
    }

    private static IApiSyncService SyncService(string url)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["BackendUrl"] = url })
            .Build();
        var services = new ServiceCollection().AddLogging();
        services.AddSingleton<IApiConfigBaseProvider, DeviceCredentials>();
        services.AddArtemisSharedApi(configuration);
        return services.BuildServiceProvider().CreateScope().ServiceProvider.GetRequiredService<IApiSyncService>();
    }

    [Fact]
    public async Task ReceiptBatchIsConfirmedRejectedOrLeftQueued()
    {
        var receipts = new List<Receipt> { new Receipt() };
        var (listener, url, paths) = Serve(
            (200, "{\"response\":[\"r-1\"]}"),
            (200, "{\"error\":{\"code\":409,\"message\":\"duplicate\"}}"),
            (400, "{}"),
            (503, "{}"));
        using (listener)
        {
            var sync = SyncService(url);

            var confirmed = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(confirmed.Delivered);
            Assert.Equal(["r-1"], confirmed.ConfirmedGuids);
            Assert.Equal("/api/app/Sync/sendReceipts", paths[0]);

            var refused = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(refused.Delivered);
            Assert.Empty(refused.ConfirmedGuids);
            Assert.Equal(409, refused.HttpStatus);

            var badRequest = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(badRequest.Delivered);
            Assert.Equal(400, badRequest.HttpStatus);

            var unavailable = await sync.SyncPapersToServerAsync(receipts);
            Assert.False(unavailable.Delivered);
            Assert.Equal(503, unavailable.HttpStatus);

            var empty = await sync.SyncPapersToServerAsync([]);
            Assert.True(empty.Delivered);
            Assert.Equal(paths.Count, paths.Count(p => p == "/api/app/Sync/sendReceipts"));
        }
    }
}
