// Stand-in for Windows App SDK Microsoft.UI.Dispatching: DispatcherQueue, the work queue of a UI thread, run as a plain loop with no window system.
using System.Collections.Concurrent;

namespace Microsoft.UI.Dispatching;

public delegate void DispatcherQueueHandler();

/// <summary>
/// Runs queued work one item at a time on the thread that owns the queue. The owning thread
/// calls <see cref="Run"/>, which returns after <see cref="Shutdown"/>.
/// </summary>
public sealed class DispatcherQueue
{
    [ThreadStatic]
    private static DispatcherQueue? _current;

    private readonly BlockingCollection<DispatcherQueueHandler> _work = new();
    private readonly Thread _thread;

    internal DispatcherQueue(Thread thread)
    {
        _thread = thread;
    }

    /// <summary>
    /// The queue of the calling thread; null on a thread that runs none.
    /// </summary>
    public static DispatcherQueue? GetForCurrentThread() => _current;

    /// <summary>
    /// True when called on the thread that runs this queue.
    /// </summary>
    public bool HasThreadAccess => Thread.CurrentThread == _thread;

    /// <summary>
    /// Queues the work; false once the queue has been shut down.
    /// </summary>
    public bool TryEnqueue(DispatcherQueueHandler callback)
    {
        try
        {
            return _work.TryAdd(callback);
        }
        catch (InvalidOperationException)
        {
            return false;
        }
    }

    /// <summary>
    /// Makes a queue for the calling thread, which must then call <see cref="Run"/>.
    /// </summary>
    internal static DispatcherQueue CreateOnCurrentThread()
    {
        _current = new DispatcherQueue(Thread.CurrentThread);
        SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(_current));
        return _current;
    }

    /// <summary>
    /// Starts a background thread that runs a new queue, for code that needs a UI thread when no
    /// application loop runs (for example a test).
    /// </summary>
    internal static DispatcherQueue CreateOnDedicatedThread()
    {
        var ready = new TaskCompletionSource<DispatcherQueue>();
        var thread = new Thread(() =>
        {
            var queue = CreateOnCurrentThread();
            ready.SetResult(queue);
            queue.Run();
        })
        {
            IsBackground = true,
            Name = "UI",
        };
        thread.Start();
        return ready.Task.Result;
    }

    /// <summary>
    /// Runs the queued work until <see cref="Shutdown"/>. As on a UI thread, an exception that a
    /// work item does not handle ends the loop and reaches the caller.
    /// </summary>
    internal void Run()
    {
        foreach (var callback in _work.GetConsumingEnumerable())
            callback();
    }

    internal void Shutdown() => _work.CompleteAdding();

    internal bool IsShutDown => _work.IsAddingCompleted;
}

/// <summary>
/// Posts continuations (await) back to the queue they were started on.
/// </summary>
public class DispatcherQueueSynchronizationContext : SynchronizationContext
{
    private readonly DispatcherQueue _queue;

    public DispatcherQueueSynchronizationContext(DispatcherQueue dispatcherQueue)
    {
        _queue = dispatcherQueue;
    }

    public override void Post(SendOrPostCallback d, object? state) => _queue.TryEnqueue(() => d(state));

    public override void Send(SendOrPostCallback d, object? state)
    {
        if (_queue.HasThreadAccess)
        {
            d(state);
            return;
        }

        using var done = new ManualResetEventSlim();
        Exception? error = null;
        _queue.TryEnqueue(() =>
        {
            try { d(state); }
            catch (Exception ex) { error = ex; }
            finally { done.Set(); }
        });
        done.Wait();
        if (error != null)
            throw error;
    }

    public override SynchronizationContext CreateCopy() => new DispatcherQueueSynchronizationContext(_queue);
}
