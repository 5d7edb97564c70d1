// Stand-in for Windows App SDK Microsoft.UI.Xaml: Window, a top-level window with no screen; its AppWindow keeps the placement.
using Microsoft.UI.Windowing;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public class Window
{
    private static readonly List<Window> _open = new();
    private static long _nextHandle;

    public Window()
    {
        Handle = new IntPtr(Interlocked.Increment(ref _nextHandle));
        AppWindow = new AppWindow(new WindowId((ulong)Handle.ToInt64()));
        lock (_open)
            _open.Add(this);
    }

    internal static Window[] OpenWindows
    {
        get
        {
            lock (_open)
                return _open.ToArray();
        }
    }

    internal IntPtr Handle { get; }

    public AppWindow AppWindow { get; }

    public UIElement? Content { get; set; }

    public string Title { get; set; } = string.Empty;

    public event TypedEventHandler<object, WindowActivatedEventArgs>? Activated;

    public event TypedEventHandler<object, WindowEventArgs>? Closed;

    /// <summary>
    /// Shows the window and gives it the focus.
    /// </summary>
    public void Activate()
    {
        AppWindow.Show();
        Activated?.Invoke(this, new WindowActivatedEventArgs());
    }

    public void Close()
    {
        lock (_open)
        {
            if (!_open.Remove(this))
                return;
        }
        Closed?.Invoke(this, new WindowEventArgs());
        AppWindow.Destroy();
    }
}

public class WindowActivatedEventArgs
{
    public bool Handled { get; set; }
}

public class WindowEventArgs
{
    public bool Handled { get; set; }
}

/// <summary>
/// The visual tree a dialog is shown in; a window with no content has none.
/// </summary>
public class XamlRoot
{
}
