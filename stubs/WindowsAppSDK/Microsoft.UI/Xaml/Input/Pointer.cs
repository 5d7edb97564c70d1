// Stand-in for Windows App SDK Microsoft.UI.Xaml.Input and Microsoft.UI.Input: the pointer event types of WinUI elements.
using Microsoft.UI.Input;

namespace Microsoft.UI.Xaml.Input
{
    public delegate void PointerEventHandler(object sender, PointerRoutedEventArgs e);

    public class Pointer
    {
        public PointerDeviceType PointerDeviceType { get; init; }
    }

    public class PointerRoutedEventArgs
    {
        private readonly PointerPoint _point;

        public PointerRoutedEventArgs(Pointer pointer, PointerPoint point)
        {
            Pointer = pointer;
            _point = point;
        }

        public Pointer Pointer { get; }

        public bool Handled { get; set; }

        /// <summary>
        /// Ignores relativeTo; WinUI gives the position relative to that element.
        /// </summary>
        public PointerPoint GetCurrentPoint(UIElement relativeTo) => _point;
    }
}

namespace Microsoft.UI.Input
{
    public enum PointerDeviceType
    {
        Touch,
        Pen,
        Mouse,
        Touchpad,
    }

    public class PointerPoint
    {
        public global::Windows.Foundation.Point Position { get; init; }

        public PointerPointProperties Properties { get; init; } = new();
    }

    public class PointerPointProperties
    {
        public int MouseWheelDelta { get; init; }

        public bool IsLeftButtonPressed { get; init; }
    }
}
