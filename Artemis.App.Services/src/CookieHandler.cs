/*
 * CookieHandler has only an empty constructor and no members.
 */
namespace Artemis.App.Services;

internal class CookieHandler
{
    public CookieHandler()
    {
    }
}
