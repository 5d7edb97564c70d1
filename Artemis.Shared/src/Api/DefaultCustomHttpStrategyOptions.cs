using Microsoft.Extensions.Http.Resilience;

namespace Artemis.Shared.Api;

// The project's default resilience options for the backend clients (see RegisterServicesSharedApi).
// A client that needs other limits sets them on a new instance, e.g. the orders client with one
// retry and 8 seconds per attempt.

/// <summary>
/// Two retries of a transient failure, exponential back-off from half a second with jitter.
/// </summary>
public class DefaultCustomHttpRetryStrategyOptions : HttpRetryStrategyOptions
{
    public DefaultCustomHttpRetryStrategyOptions()
    {
        MaxRetryAttempts = 2;
        Delay = TimeSpan.FromMilliseconds(500);
        BackoffType = Polly.DelayBackoffType.Exponential;
        UseJitter = true;
    }
}

/// <summary>
/// Opens for 15 seconds when half of at least 5 requests in 30 seconds fail. The sampling window
/// stays at least twice the default attempt timeout, as the resilience library requires.
/// </summary>
public class DefaultCustomHttpCircuitBreakerStrategyOptions : HttpCircuitBreakerStrategyOptions
{
    public DefaultCustomHttpCircuitBreakerStrategyOptions()
    {
        FailureRatio = 0.5;
        MinimumThroughput = 5;
        SamplingDuration = TimeSpan.FromSeconds(30);
        BreakDuration = TimeSpan.FromSeconds(15);
    }
}

/// <summary>
/// Ten seconds per attempt.
/// </summary>
public class DefaultCustomHttpTimeoutStrategyOptions : HttpTimeoutStrategyOptions
{
    public DefaultCustomHttpTimeoutStrategyOptions()
    {
        Timeout = TimeSpan.FromSeconds(10);
    }
}
