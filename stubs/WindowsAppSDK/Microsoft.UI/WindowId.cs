// Stand-in for Windows App SDK Microsoft.UI: WindowId and Win32Interop, naming a window by its handle.
namespace Microsoft.UI;

public struct WindowId
{
    public WindowId(ulong value)
    {
        Value = value;
    }

    public ulong Value;
}

public static class Win32Interop
{
    /// <summary>
    /// The id of the window whose handle (from WindowNative.GetWindowHandle) is given.
    /// </summary>
    public static WindowId GetWindowIdFromWindow(IntPtr hwnd) => new((ulong)hwnd.ToInt64());
}
