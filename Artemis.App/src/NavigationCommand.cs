/*
 * Defines navigation commands: edit actions take 0 to 5, navigation moves take 900 to 904, and
 * None (0) is the declared default.
 */
namespace Artemis.App
{
    [System.ComponentModel.DefaultValue(NavigationCommand.None)]
    public enum NavigationCommand
    {
        None = 0,
        New = 1,
        NoChange = 2,
        Edit = 3,
        Delete = 4,
        Ignore = 5,
        Navigate = 900,
        Back = 901,
        Close = 902,
        Exit = 903,
        Logout = 904,
    }
}
