/*
 * Relays side menu calls to an assigned menu component; without one, opening and closing do
 * nothing and IsMenuOpen reports false.
 */
namespace Artemis.Services;

public class SideMenuService : ISideMenuService
{
    public ISideMenuComponent MenuComponent { get; set; }
    public bool IsMenuOpen() => MenuComponent?.IsMenuOpen() ?? false;

    public void OpenSideMenu()
        => MenuComponent?.OpenSideMenu();

    public void CloseSideMenu()
        => MenuComponent?.CloseSideMenu();
}
