// Stand-in for Windows App SDK Microsoft.UI.Xaml: Application, the start and message loop of a WinUI program, run headless on the calling thread.
using Microsoft.UI.Dispatching;

namespace Microsoft.UI.Xaml;

public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

public class ApplicationInitializationCallbackParams
{
}

public class Application
{
    private readonly DispatcherQueue? _dispatcherQueue;

    public Application()
    {
        _dispatcherQueue = DispatcherQueue.GetForCurrentThread();
        Current = this;
    }

    public static Application Current { get; private set; }

    /// <summary>
    /// Makes the calling thread the UI thread (its DispatcherQueue and synchronization context),
    /// lets the callback create the Application, sends it OnLaunched with the command-line
    /// arguments, and runs the UI thread's queue until <see cref="Exit"/>.
    /// </summary>
    public static void Start(ApplicationInitializationCallback callback)
    {
        var queue = DispatcherQueue.CreateOnCurrentThread();
        callback(new ApplicationInitializationCallbackParams());

        var app = Current ?? throw new InvalidOperationException("The initialization callback created no Application.");
        var arguments = string.Join(' ', Environment.GetCommandLineArgs().Skip(1));
        queue.TryEnqueue(() => app.OnLaunched(new LaunchActivatedEventArgs(arguments)));
        queue.Run();
    }

    protected virtual void OnLaunched(LaunchActivatedEventArgs args)
    {
    }

    /// <summary>
    /// Closes the open windows and ends the message loop, so Start returns; called from another
    /// thread, it does so on the UI thread.
    /// </summary>
    public void Exit()
    {
        if (_dispatcherQueue is { HasThreadAccess: false })
        {
            _dispatcherQueue.TryEnqueue(Exit);
            return;
        }

        foreach (var window in Window.OpenWindows)
            window.Close();
        _dispatcherQueue?.Shutdown();
    }
}

public class LaunchActivatedEventArgs
{
    public LaunchActivatedEventArgs(string arguments)
    {
        Arguments = arguments;
    }

    public string Arguments { get; }
}
