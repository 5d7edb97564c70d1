/*
 * Runs and cancels jobs by resolving a SarahEmbedded service from the injected provider on each
 * call and returning its synchronous results as already completed tasks.
 */
using Artemis.Services;
using Microsoft.Extensions.DependencyInjection;
using Sarah;

namespace Artemis.App.Services.Services;


#pragma warning disable CA1416

public class SARJobHandler : ISARJobHandler
{
    private readonly IServiceProvider _serviceProvider;

    public SARJobHandler(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public Task<bool> CancelJobAsync(SarahJobData job, string tag, CancellationToken cancellationToken, QuedActiveJob<string> jobsQue)
    {
        // GetRequiredService throws if SarahEmbedded is not registered, so a missing registration
        // surfaces here rather than at construction.
        var result = _serviceProvider.GetRequiredService<SarahEmbedded>().JobCancel(job);
        return Task.FromResult(result);
    }

    public Task<ISARJobHandler.ExecuteJobAnswer> ExecuteJobAsync(SarahJobData job, string tag, CancellationToken cancellationToken, QuedActiveJob<string> jobsQue)
    {
        ISARJobHandler.ExecuteJobAnswer answer = new ISARJobHandler.ExecuteJobAnswer();
        var bill = _serviceProvider.GetRequiredService<SarahEmbedded>().JobExecute(job);
        // A null bill leaves ResponseBill at whatever ExecuteJobAnswer's constructor sets.
        if (bill != null)
        {
            answer.ResponseBill = bill;
        }
        return Task.FromResult(answer);
    }
}
