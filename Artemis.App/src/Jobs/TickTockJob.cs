/*
 * Quartz test job that counts its runs in the job's data map, waits 15 seconds, and logs before
 * and after. PersistJobDataAfterExecution keeps the stored counter between runs, while the test
 * field counts only within one instance.
 */
using Quartz;
using System;

namespace Artemis.App.Jobs
{
	[DisallowConcurrentExecution]
	[PersistJobDataAfterExecution]
	public class TickTockJob : IJob
	{
		private readonly ILogger<TickTockJob> Logger;

		public TickTockJob(ILogger<TickTockJob> logger)
		{
			Logger = logger;
		}

		public static readonly JobKey Key = new JobKey("TickTockJob", "system");

		int test;

		public async Task Execute(IJobExecutionContext ctx)
		{
			// A run refired more than 10 times returns at once without work.
			if (ctx.RefireCount > 10)
			{
				return;
			}

			try
			{
				JobDataMap jobDataMap = ctx.JobDetail.JobDataMap;

				int counter = jobDataMap.ContainsKey("Counter") ? jobDataMap.GetInt("Counter") : 0;
				counter += 1;
				test = test + 1;

				Logger.LogInformation($"{nameof(TickTockJob)} started {ctx.JobDetail.Key} count {counter} test {test}");

				await Task.Delay(1000 * 15, ctx.CancellationToken);

				// The counter is stored only after the delay ends. A cancelled delay throws first,
				// so that run is not counted.
				jobDataMap.Put("Counter", counter);

				Logger.LogInformation($"{nameof(TickTockJob)} finished {ctx.JobDetail.Key} count {counter} test {test}");
			}
			catch (Exception e)
			{
				Logger.LogError(e, $"{nameof(TickTockJob)} error {ctx.JobDetail.Key} test {test}", [e]);
				// The third argument sets refire to false, so Quartz does not rerun the job at
				// once.
				throw new JobExecutionException(e.Message, e, false);
			}
		}
	}
}
