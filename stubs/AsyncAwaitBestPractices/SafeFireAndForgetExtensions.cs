// Stand-in for AsyncAwaitBestPractices: SafeFireAndForget, running a task without awaiting it and handing its exception to a handler.
namespace AsyncAwaitBestPractices;

public static class SafeFireAndForgetExtensions
{
    /// <summary>
    /// Lets the task run without awaiting it; when it faults, the exception goes to
    /// <paramref name="onException"/> instead of being lost. A cancelled task reports its
    /// <see cref="OperationCanceledException"/> the same way.
    /// </summary>
    public static void SafeFireAndForget(this Task task, in Action<Exception>? onException = null, in bool continueOnCapturedContext = false)
        => HandleSafeFireAndForget(task, continueOnCapturedContext, onException);

    static async void HandleSafeFireAndForget(Task task, bool continueOnCapturedContext, Action<Exception>? onException)
    {
        try
        {
            await task.ConfigureAwait(continueOnCapturedContext);
        }
        catch (Exception ex) when (onException is not null)
        {
            onException(ex);
        }
        catch (Exception)
        {
            // No handler: the exception is observed here so it does not end the process.
        }
    }
}
