/*
 * Opens, closes and reports the open state of a side menu.
 */
namespace Artemis.Services;

public interface ISideMenuComponent
{
    void OpenSideMenu();

    void CloseSideMenu();

    bool IsMenuOpen();
}
