using Artemis.Bussiness.Data;
using Artemis.Services;

namespace Artemis.App.Services.Services
{
    /// <summary>
    /// Simple Cookie storage for Blazor appplicationns pages or compnents
    /// Assumes all cookies are stored in Preferences()
    /// </summary>
    internal class CookieServices : ICookieService
    {
        private readonly ICustomPreferences _preferences;

        public CookieServices(ICustomPreferences preferences)
        {
            _preferences = preferences;
        }

        /// <summary>
        /// Cookie names map one-to-one onto preference keys; change this mapping and previously
        /// stored values become unreachable.
        /// </summary>
        private string GetCookieKey(string key)
        {
            return key;
        }


        /// <summary>
        /// Gets a Cookie value from Preferences.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public ValueTask<T> GetCookieValue<T>(string key, T defaultValue)
        {
            // Cookies are kept local only; cloud is never set for reads or writes.
            return _preferences.GetItemOrDefaultAsync<T>(GetCookieKey(key), defaultValue, useSecureStorage: false);
        }

        /// <summary>
        /// Sets a cookie value in preferences
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public ValueTask SetCookieValue<T>(string key, T value)
        {
            // A null value removes the key instead of storing null, so a later read returns the
            // caller's default.
            if (value == null)
            {
                return _preferences.RemoveItemAsync(GetCookieKey(key), useSecureStorage: false);
            }
            return _preferences.SetItemAsync(GetCookieKey(key), value, useSecureStorage: false);
        }

    }
}
