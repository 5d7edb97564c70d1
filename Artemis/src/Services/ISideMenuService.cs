/*
 * Forwards side menu calls through a settable, possibly null menu component.
 */
namespace Artemis.Services;

public interface ISideMenuService
{
    public ISideMenuComponent? MenuComponent { get; set; }

    void OpenSideMenu();

    void CloseSideMenu();

    bool IsMenuOpen();
}
