/*
 * Contract for asynchronous handlers that run or cancel a SarahJobData job under a tag, given a
 * cancellation token and the queue of active jobs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Sarah;

namespace Artemis.Services
{
    public interface ISARJobHandler
    {
        Task<ExecuteJobAnswer> ExecuteJobAsync(SarahJobData job, string tag, CancellationToken cancellationToken, QuedActiveJob<string> jobsQue);

        Task<Boolean> CancelJobAsync(SarahJobData job, string tag, CancellationToken cancellationToken, QuedActiveJob<string> jobsQue);

        #region | SubClasses |

        /// <summary>
        /// Result of ExecuteJobAsync; both properties are plain settable references with no
        /// defaults.
        /// </summary>
        public class ExecuteJobAnswer
        {
            public SarahJob ResponseJob { get; set; }
            
            public Bill ResponseBill { get; set; }
        }

        #endregion
    }
}
