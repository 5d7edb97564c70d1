using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Artemis.App;
using Artemis.App.Helpers;
using Artemis.App.Jobs;
using Artemis.App.ViewModels.Base;
using Artemis.App.ViewModels.Setup;
using Artemis.Data;
using Artemis.Shared.Api;
using Microsoft.Extensions.DependencyInjection;

namespace Artemis.Tests;

[Collection(AppStateCollection.Name)]
public class PullSyncTests
{
    [Fact]
    public async Task FirstSyncBringsTheShopsGoodsDown()
    {
        await using var host = await CloudAppHost.StartAsync();
        // The cloud's admin side adds a goods item, in a sale group, to the shop's catalogue.
        using (var admin = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("ARTEMIS_BackendUrl")!) })
        {
            var goods = new JsonArray(new JsonObject
            {
                ["guid"] = "goods-espresso", ["active"] = true, ["name"] = "Espresso", ["code"] = "1", ["unit"] = "ks",
                ["group"] = new JsonObject { ["groupId"] = 1, ["guid"] = "group-coffee" },
                ["price"] = new JsonObject { ["price"] = 1.5m, ["priceDph"] = 1.8m, ["dph"] = 20m },
            });
            (await admin.PutAsJsonAsync("/stub/goods", goods)).EnsureSuccessStatusCode();
        }
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        await host.WaitForSignInSyncAsync();

        // The data page as the first start opens it: a New navigation runs SyncAndClose, which
        // triggers the sync jobs and goes home once all have finished. The seed has no rooms,
        // groups, states, kinds or devices: each read answers empty and the sync still ends clean.
        var messages = await SyncOnDataPageAsync();

        Assert.DoesNotContain(messages, m => m.Key == "EntErrorMsg" && !string.IsNullOrEmpty(m.Message));
        Assert.Equal(["//HomePage", "//HomePage"], host.Routes);
        Assert.True(Settings.ServicesIsInited);
        var stored = await host.Services.GetRequiredService<IArtemisDataProvider>().GetGoods("goods-espresso");
        Assert.Equal("Espresso", stored?.Name);
    }

    [Fact]
    public async Task PullTheCloudRefusesEndsItsJobInError()
    {
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        await host.WaitForSignInSyncAsync();
        // The cloud withdraws the device's token: its pulls are refused (401) and can't be refreshed.
        var token = host.Services.GetRequiredService<IApiConfigBaseProvider>().AccessToken;
        using (var admin = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("ARTEMIS_BackendUrl")!) })
            (await admin.GetAsync($"/api/app/Auth/revokeToken?access_token={Uri.EscapeDataString(token!)}")).EnsureSuccessStatusCode();

        var messages = await SyncOnDataPageAsync();

        var groups = host.Services.GetRequiredService<IServiceState>().GetJobsDetailState("sync").Single(j => j.JobKey?.Name == nameof(ReloadGroupsSettings));
        Assert.Equal(JobStateEnum.Error, groups.JobSate);
        Assert.Contains(messages, m => m.Key == "EntErrorMsg" && !string.IsNullOrEmpty(m.Message));
        Assert.Equal(["//HomePage"], host.Routes);
    }

    [Fact]
    public async Task CancellingTheDataPagesSyncKeepsThePageOpen()
    {
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        await host.WaitForSignInSyncAsync();

        // The user cancels while SyncAndClose waits for the jobs it triggered: the command ends
        // without going home.
        var page = new SetupInitDataPageViewModel();
        var sync = page.SyncAndCloseCommand.ExecuteAsync(null);
        Assert.True(page.IsBusyJobs);
        await page.SyncCancelCommand.ExecuteAsync(null);
        await sync;

        Assert.Equal(["//HomePage"], host.Routes);
    }

    [Fact]
    public async Task SyncAndCloseAfterASyncNobodyWaitedForGoesHomeOnlyWhenItsJobsHaveRun()
    {
        await using var host = await CloudAppHost.StartAsync();
        Assert.Empty(await host.SignInAsync(CloudAppHost.Email, CloudAppHost.Password));
        await host.WaitForSignInSyncAsync();

        // The user's Sync runs to its end with nobody waiting; a later SyncAndClose still waits
        // for the jobs it triggers before going home.
        var page = new SetupInitDataPageViewModel();
        await page.SyncCommand.ExecuteAsync(null);
        Assert.True(SpinWait.SpinUntil(() => !page.IsBusyJobs, TimeSpan.FromSeconds(30)));
        await page.SyncAndCloseCommand.ExecuteAsync(null);

        Assert.False(page.IsBusyJobs);
        Assert.Equal(["//HomePage", "//HomePage"], host.Routes);
    }

    private static async Task<System.Collections.Concurrent.ConcurrentQueue<BaseViewModel.DisplayMessageArgs>> SyncOnDataPageAsync()
    {
        var messages = new System.Collections.Concurrent.ConcurrentQueue<BaseViewModel.DisplayMessageArgs>();
        var page = new SetupInitDataPageViewModel();
        page.DisplayMessage += (_, e) => messages.Enqueue(e);
        await page.SyncAndCloseCommand.ExecuteAsync(null);
        return messages;
    }
}
