using Artemis.Bussiness.Data;

namespace Artemis.Services;

/// <summary>
/// Paper whose recapitulation is opened.
/// </summary>
public class OpenPaperRecapArgs
{
    public OpenPaperRecapArgs(IPaperHeader paper)
    {
        Paper = paper;
    }

    public IPaperHeader Paper { get; }
}
