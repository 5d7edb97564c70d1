/*
 * Points the program's services at a loopback HttpListener that answers sendReceipts calls from a
 * fixed script. The same receipt batch is then sent four times, followed by an empty batch. A 200
 * listing guids confirms them. A 200 carrying an error, or a 400, counts as delivered but confirms
 * nothing. A 503 counts as not delivered. The test is in the app-state collection because
 * ProgramServices.Start sets process-wide state.
 */
using System.Net;
using System.Text;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class OutboxSyncTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("artemis-outbox-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    /// <summary>
    /// Serves /api/app/Sync/sendReceipts on loopback, answering each request with the next
    /// status and body.
    /// </summary>
    private static (HttpListener listener, string url, List<string> paths) Serve(params (int status, string body)[] answers)
    {
        // Binding port 0 picks a free loopback port, which is released at once so HttpListener can
        // claim it as its prefix.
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
            // Request i gets answer i. Past the end of the script, the last answer repeats, so any
            // call after the fourth gets the 503.
            for (int i = 0; listener.IsListening; i++)
            {
                var ctx = await listener.GetContextAsync();
                // The recorded paths let the final check see where every request went.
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

    [Fact]
    public async Task ReceiptBatchIsConfirmedRejectedOrLeftQueued()
    {
        // One empty receipt is enough, since the answers are scripted and the body is never read.
        var receipts = new List<Receipt> { new Receipt() };
        var (listener, url, paths) = Serve(
            (200, "{\"response\":[\"r-1\"]}"),
            (200, "{\"error\":{\"code\":409,\"message\":\"duplicate\"}}"),
            (400, "{}"),
            (503, "{}"));
        // Disposal runs in reverse order, so the program and its job service end before the
        // listener stops.
        using (listener)
        using (var program = ProgramServices.Start(_folder, url))
        {
            using var scope = program.Services.CreateScope();
            var sync = scope.ServiceProvider.GetRequiredService<IApiSyncService>();

            var confirmed = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(confirmed.Delivered);
            Assert.Equal(["r-1"], confirmed.ConfirmedGuids);
            Assert.Equal("/api/app/Sync/sendReceipts", paths[0]);

            // The error's code from the body, not the HTTP 200, comes back as HttpStatus 409.
            var refused = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(refused.Delivered);
            Assert.Empty(refused.ConfirmedGuids);
            Assert.Equal(409, refused.HttpStatus);

            var badRequest = await sync.SyncPapersToServerAsync(receipts);
            Assert.True(badRequest.Delivered);
            Assert.Equal(400, badRequest.HttpStatus);

            // Of the four answers, only the 503 leaves Delivered false.
            var unavailable = await sync.SyncPapersToServerAsync(receipts);
            Assert.False(unavailable.Delivered);
            Assert.Equal(503, unavailable.HttpStatus);

            var empty = await sync.SyncPapersToServerAsync([]);
            Assert.True(empty.Delivered);
            // paths counts every request, including any made for the empty batch, and all of them
            // must have gone to sendReceipts.
            Assert.Equal(paths.Count, paths.Count(p => p == "/api/app/Sync/sendReceipts"));
        }
    }
}
