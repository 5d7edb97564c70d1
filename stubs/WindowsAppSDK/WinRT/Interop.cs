// Stand-in for the C#/WinRT runtime (WinRT, WinRT.Interop): the window handle of a WinUI window and the As<T> cast.
namespace WinRT.Interop
{
    public static class WindowNative
    {
        /// <summary>
        /// The handle of a Microsoft.UI.Xaml.Window. Windows of the headless host have no Win32
        /// window; each gets its own number, which Win32Interop and AppWindow map back to it.
        /// </summary>
        public static IntPtr GetWindowHandle(object target)
            => target is Microsoft.UI.Xaml.Window window
                ? window.Handle
                : throw new ArgumentException("The object is not a Microsoft.UI.Xaml.Window.", nameof(target));
    }
}

namespace WinRT
{
    public static class CastExtensions
    {
        /// <summary>
        /// The object seen as the interface T; throws InvalidCastException when it does not
        /// implement it (a stand-in object offers none of the native COM interfaces).
        /// </summary>
        public static T As<T>(this object value) => (T)value;
    }
}
