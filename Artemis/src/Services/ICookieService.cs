/*
 * Reads and writes typed cookie values; reads take a fallback default.
 */
namespace Artemis.Services;

public interface ICookieService
{
    ValueTask<T> GetCookieValue<T>(string key, T defaultValue);

    ValueTask SetCookieValue<T>(string key, T value);
}
