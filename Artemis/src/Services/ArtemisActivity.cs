using System.Diagnostics;

namespace Artemis.Services;

/// <summary>
/// Tracing of the till's operations (sale, terminal payment) as System.Diagnostics activities;
/// Start returns null while no listener samples the "Artemis" source.
/// </summary>
public static class ArtemisActivity
{
    public static readonly ActivitySource Source = new("Artemis");

    public static Activity? Start(string name) => Source.StartActivity(name);
}
