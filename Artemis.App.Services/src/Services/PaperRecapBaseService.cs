using Artemis.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// Opens and closes the paper recapitulation through the component that registered itself
/// (the recapitulation panel of the till screen); without a component nothing opens.
/// </summary>
public class PaperRecapBaseService : IPaperRecapService
{
    public IPaperRecapComponent? RecapComponent { get; set; }

    public void OpenRecapitulation(OpenPaperRecapArgs args)
    {
        RecapComponent?.OpenRecapitulation(args);
    }

    public void CloseRecapitulation()
    {
        RecapComponent?.CloseRecapitulation();
    }

    public bool IsOpenRecapitulation()
    {
        return RecapComponent?.Visible ?? false;
    }
}
