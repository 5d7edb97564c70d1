/*
 * Holds the current API credentials in memory and exposes them through the API config and device
 * settings interfaces, with app Settings as the fallback. UpdateCredentials replaces the stored
 * token set and ClearCredentials drops it. After clearing, the token properties return null, while
 * AppIdent and DeviceId fall back to the Settings values.
 */
using System;
using Artemis.App;
using Artemis.Shared.Api;
using Artemis.Shared.Data;


namespace Artemis.App.Helpers
{
    class DeviceSettings : IApiConfigBaseProvider, Artemis.Services.IDeviceSettings
    {
        private CredentialsTokenBase _credentials;

        public string AccessTokenRefresh => _credentials?.RefreshToken;
        public string AccessToken => _credentials?.AccessToken;
        public string AppIdent => _credentials?.AppIdent ?? Settings.AppIdent;
        public string DeviceId => _credentials?.Guid ?? Settings.DeviceID;
        public CredentialsTokenBase Credentials => _credentials;

        public void UpdateCredentials(CredentialsTokenBase newCredentials)
        {
            _credentials = newCredentials;
        }

        public void ClearCredentials()
        {
            _credentials = null;
        }
        
        public string SarahUrlEndpoint => Settings.SarahUrlEndpoint;
        public string DbGuid => Settings.DbGuid;
        public string AppType => null;
    }
}
