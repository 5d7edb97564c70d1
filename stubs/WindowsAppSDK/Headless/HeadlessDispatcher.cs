// Stand-in for the Windows host's MAUI dispatcher: IDispatcher and its timer over the UI thread's DispatcherQueue.
using Microsoft.Maui.Dispatching;
using Microsoft.UI.Dispatching;

namespace WindowsAppSDK;

/// <summary>
/// Every thread gets the UI thread's dispatcher, so work dispatched from a background thread runs
/// on the UI thread.
/// </summary>
internal sealed class HeadlessDispatcherProvider : IDispatcherProvider
{
    private readonly IDispatcher _dispatcher;

    public HeadlessDispatcherProvider(IDispatcher dispatcher)
    {
        _dispatcher = dispatcher;
    }

    public IDispatcher? GetForCurrentThread() => _dispatcher;
}

internal sealed class HeadlessDispatcher : IDispatcher
{
    private readonly DispatcherQueue _queue;

    public HeadlessDispatcher(DispatcherQueue queue)
    {
        _queue = queue;
    }

    public bool IsDispatchRequired => !_queue.HasThreadAccess;

    public bool Dispatch(Action action) => _queue.TryEnqueue(() => action());

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Timer? timer = null;
        timer = new Timer(_ =>
        {
            timer?.Dispose();
            _queue.TryEnqueue(() => action());
        });
        timer.Change(delay, Timeout.InfiniteTimeSpan);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new HeadlessDispatcherTimer(_queue);
}

/// <summary>
/// Raises Tick on the UI thread every Interval while running; a timer that does not repeat stops
/// after its first Tick.
/// </summary>
internal sealed class HeadlessDispatcherTimer : IDispatcherTimer
{
    private readonly DispatcherQueue _queue;
    private readonly Timer _timer;

    public HeadlessDispatcherTimer(DispatcherQueue queue)
    {
        _queue = queue;
        _timer = new Timer(_ => _queue.TryEnqueue(OnTick));
    }

    public TimeSpan Interval { get; set; }

    public bool IsRepeating { get; set; } = true;

    public bool IsRunning { get; private set; }

    public event EventHandler? Tick;

    public void Start()
    {
        IsRunning = true;
        // A period of zero would fire once only, so a repeating timer waits at least 1 ms.
        var period = Interval > TimeSpan.Zero ? Interval : TimeSpan.FromMilliseconds(1);
        _timer.Change(Interval, IsRepeating ? period : Timeout.InfiniteTimeSpan);
    }

    public void Stop()
    {
        IsRunning = false;
        _timer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
    }

    private void OnTick()
    {
        if (!IsRunning)
            return;
        if (!IsRepeating)
            Stop();
        Tick?.Invoke(this, EventArgs.Empty);
    }
}
