/*
 * Lets a recapitulation view be opened and closed through a service that holds a settable,
 * possibly null component with matching operations.
 */
namespace Artemis.Services;

public interface IPaperRecapComponent
{
    void OpenRecapitulation(OpenPaperRecapArgs args);
    void CloseRecapitulation();
    bool Visible { get; }
}

public interface IPaperRecapService
{
    IPaperRecapComponent? RecapComponent { get; set; }

    void OpenRecapitulation(OpenPaperRecapArgs args);

    void CloseRecapitulation();

    bool IsOpenRecapitulation();
}
