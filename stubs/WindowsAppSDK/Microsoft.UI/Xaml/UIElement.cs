// Stand-in for Windows App SDK Microsoft.UI.Xaml: UIElement and FrameworkElement, the base of WinUI controls; with no screen they have no size and receive no input.
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml;

public class UIElement
{
    private readonly List<(RoutedEvent RoutedEvent, object Handler, bool HandledEventsToo)> _handlers = new();

    public static RoutedEvent PointerPressedEvent { get; } = new(nameof(PointerPressedEvent));

    public static RoutedEvent PointerMovedEvent { get; } = new(nameof(PointerMovedEvent));

    public static RoutedEvent PointerReleasedEvent { get; } = new(nameof(PointerReleasedEvent));

    public static RoutedEvent PointerCanceledEvent { get; } = new(nameof(PointerCanceledEvent));

    public static RoutedEvent PointerWheelChangedEvent { get; } = new(nameof(PointerWheelChangedEvent));

    /// <summary>
    /// The visual tree the element is shown in; null until it is placed in a window's content.
    /// </summary>
    public XamlRoot? XamlRoot { get; set; }

    public void AddHandler(RoutedEvent routedEvent, object handler, bool handledEventsToo)
        => _handlers.Add((routedEvent, handler, handledEventsToo));

    public bool CapturePointer(Pointer value) => false;

    public void ReleasePointerCapture(Pointer value)
    {
    }

    /// <summary>
    /// The transform from this element's coordinates to the other's; elements that are never
    /// laid out share one origin.
    /// </summary>
    public GeneralTransform TransformToVisual(UIElement visual) => new GeneralTransform();
}

public class FrameworkElement : UIElement
{
    public double ActualWidth { get; protected set; }

    public double ActualHeight { get; protected set; }

    public double MinWidth { get; set; }
}

public sealed class RoutedEvent
{
    internal RoutedEvent(string name)
    {
        Name = name;
    }

    internal string Name { get; }
}
