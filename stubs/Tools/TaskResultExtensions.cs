// Stand-in for the maker's Tools library: extensions on tasks (namespace Tools).
using System.Runtime.CompilerServices;

namespace Tools;

/// <summary>
/// Waiting for tasks and running selectors concurrently.
/// </summary>
public static class TaskResultExtensions
{
    /// <summary>
    /// Blocks until the task ends and returns its result; a failure is thrown as the task's own exception.
    /// </summary>
    public static T GetTaskResult<T>(this Task<T> task) => task.ConfigureAwait(false).GetAwaiter().GetResult();

    /// <summary>
    /// Blocks until the task ends and returns its result; a failure is thrown as the task's own exception.
    /// </summary>
    public static T GetTaskResult<T>(this ValueTask<T> task) => task.IsCompletedSuccessfully ? task.Result : task.AsTask().GetTaskResult();

    /// <summary>
    /// Starts <paramref name="selector"/> for every item at once and yields the tasks as they
    /// finish, the first finished first.
    /// </summary>
    public static async IAsyncEnumerable<Task<TResult>> SelectAwaitWithConcurrency<TSource, TResult>(this IEnumerable<TSource> source,
        Func<TSource, Task<TResult>> selector, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var tasks = source.Select(selector).ToList();
        await foreach (var task in Task.WhenEach(tasks).WithCancellation(cancellationToken).ConfigureAwait(false))
            yield return task;
    }
}
