/*
 * Polls the server API on a thread-pool timer and reports each result to a caller's callback.
 * CheckApiAvailableTimer packs the callback, the cancellation source and an optional try limit
 * into a TimerArgs object. It starts the timer and stores the timer back into that object so the
 * tick handler can dispose it. On each tick, CheckAPITimer locks the shared args and stops the
 * timer on cancellation or when the tries run out; otherwise it calls the API and invokes the
 * callback.
 */
using Artemis.App.Models;

namespace Artemis.App.Helpers
{
    public class CheckApiAvailable
    {
        /// <summary>
        /// Per-timer state passed as the timer's state object. MaxTryCount is decremented in place,
        /// so it holds the tries that remain.
        /// </summary>
        private class TimerArgs
        {
            public System.Threading.Timer? Timer;  //Self timer if you want destroy when async call done
            public int? MaxTryCount;               //Max count to call server api 
            public CancellationTokenSource? CancellationTokenSource;
            public Action<bool, string>? ApiAvailable;
            /// <summary>
            /// Serializes ticks of one timer, so a slow API call makes the next tick wait instead
            /// of checking at the same time.
            /// </summary>
            internal object _LockChecking = new();
        }

        public static System.Threading.Timer CheckApiAvailableTimer(Action<bool, string> apiAvailable, CancellationTokenSource cancellationTokenSource, int? maxTryCount = null, int checkIntervalMilSec = 3000, int firstCheckDelayMilSec = 1000)
        {
            OnLog($"Starting checking API available every {checkIntervalMilSec}s.");

            var timerArgs = new TimerArgs
            {
                CancellationTokenSource = cancellationTokenSource,
                ApiAvailable = apiAvailable,
                MaxTryCount = maxTryCount,
            };
            // Ticks first after firstCheckDelayMilSec (1000 ms by default), then every
            // checkIntervalMilSec (3000 ms by default).
            var timer = new System.Threading.Timer(CheckAPITimer, timerArgs, firstCheckDelayMilSec, checkIntervalMilSec);
            timerArgs.Timer = timer;

            return timer;
        }

        private static void CheckAPITimer(object? state)
        {
            try
            {
                var args = (TimerArgs?)state;
                lock (args._LockChecking)
                {
                    if (args?.CancellationTokenSource != null && args.CancellationTokenSource.IsCancellationRequested)
                    {
                        args?.Timer?.Dispose();
                        return;
                    }

                    // Null means unlimited tries. With MaxTryCount 2 there are two API calls, and
                    // the third tick sees 0 and disposes the timer.
                    if (args.MaxTryCount.HasValue)
                    {
                        if (args.MaxTryCount <= 0)
                        {
                            args?.Timer?.Dispose();
                            return;
                        }
                        args.MaxTryCount = args.MaxTryCount - 1;
                    }


                    OnLog("Checking API available.");
                    var accessApi = App.ApiService.IsAPIAvailable();

                    // Reports true only when the call succeeded and its response is true. The
                    // message is passed on either way.
                    args?.ApiAvailable?.Invoke(accessApi.IsOk() && accessApi.Response, accessApi.Message);
                }
            }
            catch (Exception ex)
            {
                // Errors from the API call or the callback are logged and swallowed here, so the
                // timer goes on ticking.
                OnLog($"Error checking API available. {ex}");
            }
        }

        private static void OnLog(string msg)
        {
            App.Log?.LogInformation(msg);
        }
    }
}
