namespace Artemis.App;

/// <summary>
/// The program's entry point, as WinUI's generated main gives it.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Microsoft.UI.Xaml.Application.Start(p => new WinUI.App());
    }
}
