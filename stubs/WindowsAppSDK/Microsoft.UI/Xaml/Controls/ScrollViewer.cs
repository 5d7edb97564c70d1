// Stand-in for Windows App SDK Microsoft.UI.Xaml.Controls: ScrollViewer, keeping its scroll settings and offset.
namespace Microsoft.UI.Xaml.Controls;

public enum ScrollMode
{
    Disabled,
    Enabled,
    Auto,
}

public enum ScrollBarVisibility
{
    Disabled,
    Auto,
    Hidden,
    Visible,
}

public class ScrollViewer : FrameworkElement
{
    public ScrollMode HorizontalScrollMode { get; set; }

    public ScrollMode VerticalScrollMode { get; set; }

    public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }

    public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }

    public double HorizontalOffset { get; private set; }

    public double VerticalOffset { get; private set; }

    /// <summary>
    /// Scrolls to the given offsets (null keeps an offset); with no content to scroll, offsets
    /// stay at or above zero.
    /// </summary>
    public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor, bool disableAnimation)
    {
        if (horizontalOffset is double h)
            HorizontalOffset = Math.Max(0, h);
        if (verticalOffset is double v)
            VerticalOffset = Math.Max(0, v);
        return true;
    }
}
