namespace Artemis.Services;

/// <summary>
/// Size of the window (browser) the app is shown in.
/// </summary>
public class BrowserDimension
{
    public int Width { get; set; }

    public int Height { get; set; }
}
