// Stand-in for Windows App SDK Microsoft.UI.Windowing: AppWindow, its presenters and DisplayArea; the headless host keeps the placement of each window and has one display.
using Windows.Foundation;
using Windows.Graphics;

namespace Microsoft.UI.Windowing;

public class AppWindow
{
    private static readonly Dictionary<ulong, AppWindow> _windows = new();

    internal AppWindow(WindowId id)
    {
        Id = id;
        Presenter = new OverlappedPresenter(this);
        lock (_windows)
            _windows[id.Value] = this;
    }

    public WindowId Id { get; }

    public PointInt32 Position { get; private set; }

    public SizeInt32 Size { get; private set; }

    public bool IsVisible { get; private set; }

    public AppWindowPresenter Presenter { get; }

    public event TypedEventHandler<AppWindow, AppWindowChangedEventArgs>? Changed;

    /// <summary>
    /// Raised when the user asks to close the window; the headless host has no user to do so.
    /// </summary>
    public event TypedEventHandler<AppWindow, AppWindowClosingEventArgs>? Closing;

    /// <summary>
    /// The window with that id; null once it is closed or when there is none.
    /// </summary>
    public static AppWindow? GetFromWindowId(WindowId windowId)
    {
        lock (_windows)
            return _windows.TryGetValue(windowId.Value, out var window) ? window : null;
    }

    public void MoveAndResize(RectInt32 rect)
    {
        var moved = Position.X != rect.X || Position.Y != rect.Y;
        var resized = Size.Width != rect.Width || Size.Height != rect.Height;
        Position = new PointInt32(rect.X, rect.Y);
        Size = new SizeInt32(rect.Width, rect.Height);
        if (moved || resized)
            Changed?.Invoke(this, new AppWindowChangedEventArgs { DidPositionChange = moved, DidSizeChange = resized });
    }

    public void Show()
    {
        if (IsVisible)
            return;
        IsVisible = true;
        Changed?.Invoke(this, new AppWindowChangedEventArgs { DidVisibilityChange = true });
    }

    public void Hide()
    {
        if (!IsVisible)
            return;
        IsVisible = false;
        Changed?.Invoke(this, new AppWindowChangedEventArgs { DidVisibilityChange = true });
    }

    internal void Destroy()
    {
        lock (_windows)
            _windows.Remove(Id.Value);
    }

    internal void RaisePresenterChanged(bool moved)
        => Changed?.Invoke(this, new AppWindowChangedEventArgs { DidPresenterChange = true, DidPositionChange = moved, DidSizeChange = moved });

    internal void Place(RectInt32 rect)
    {
        Position = new PointInt32(rect.X, rect.Y);
        Size = new SizeInt32(rect.Width, rect.Height);
    }
}

public class AppWindowChangedEventArgs
{
    public bool DidPositionChange { get; init; }

    public bool DidSizeChange { get; init; }

    public bool DidPresenterChange { get; init; }

    public bool DidVisibilityChange { get; init; }
}

public class AppWindowClosingEventArgs
{
    public bool Cancel { get; set; }
}

public enum AppWindowPresenterKind
{
    Default,
    CompactOverlay,
    FullScreen,
    Overlapped,
}

public class AppWindowPresenter
{
    public AppWindowPresenterKind Kind { get; protected init; }
}

public enum OverlappedPresenterState
{
    Maximized,
    Minimized,
    Restored,
}

/// <summary>
/// The usual window presenter: maximizing fills the display's work area, restoring brings back
/// the placement the window had before.
/// </summary>
public class OverlappedPresenter : AppWindowPresenter
{
    private readonly AppWindow _window;
    private RectInt32 _restoreBounds;

    internal OverlappedPresenter(AppWindow window)
    {
        _window = window;
        Kind = AppWindowPresenterKind.Overlapped;
    }

    public OverlappedPresenterState State { get; private set; } = OverlappedPresenterState.Restored;

    public void Maximize() => SetState(OverlappedPresenterState.Maximized);

    public void Minimize() => SetState(OverlappedPresenterState.Minimized);

    public void Restore() => SetState(OverlappedPresenterState.Restored);

    private void SetState(OverlappedPresenterState state)
    {
        if (State == state)
            return;

        if (State == OverlappedPresenterState.Restored)
            _restoreBounds = new RectInt32(_window.Position.X, _window.Position.Y, _window.Size.Width, _window.Size.Height);

        State = state;
        var moved = false;
        if (state == OverlappedPresenterState.Maximized)
        {
            _window.Place(DisplayArea.Primary.WorkArea);
            moved = true;
        }
        else if (state == OverlappedPresenterState.Restored)
        {
            _window.Place(_restoreBounds);
            moved = true;
        }
        _window.RaisePresenterChanged(moved);
    }
}

public enum DisplayAreaFallback
{
    None,
    Primary,
    Nearest,
}

/// <summary>
/// The headless host has one display of 1920x1080 pixels whose work area leaves 40 pixels at the
/// bottom for the taskbar.
/// </summary>
public class DisplayArea
{
    private DisplayArea(RectInt32 outerBounds, RectInt32 workArea)
    {
        OuterBounds = outerBounds;
        WorkArea = workArea;
    }

    public static DisplayArea Primary { get; } = new(new RectInt32(0, 0, 1920, 1080), new RectInt32(0, 0, 1920, 1040));

    public RectInt32 OuterBounds { get; }

    public RectInt32 WorkArea { get; }

    /// <summary>
    /// The display the rectangle lies on; when it lies on none, the fallback decides (None gives
    /// null).
    /// </summary>
    public static DisplayArea? GetFromRect(RectInt32 rect, DisplayAreaFallback displayAreaFallback)
    {
        var bounds = Primary.OuterBounds;
        var intersects = rect.X < bounds.X + bounds.Width && rect.X + rect.Width > bounds.X
            && rect.Y < bounds.Y + bounds.Height && rect.Y + rect.Height > bounds.Y;
        return intersects || displayAreaFallback != DisplayAreaFallback.None ? Primary : null;
    }

    public static DisplayArea? GetFromWindowId(WindowId windowId, DisplayAreaFallback displayAreaFallback)
        => AppWindow.GetFromWindowId(windowId) is AppWindow window
            ? GetFromRect(new RectInt32(window.Position.X, window.Position.Y, window.Size.Width, window.Size.Height), displayAreaFallback)
            : displayAreaFallback != DisplayAreaFallback.None ? Primary : null;
}
