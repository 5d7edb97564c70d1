/*
 * Reads the Windows per-publisher system id, copies its buffer into a byte array and returns it as
 * Base64. It returns null when no id is available or when any step throws.
 */
using System;
using Artemis.App.Services;

namespace Artemis.App.Platforms.Windows.Services
{
    public class WindowsDeviceIdService : IDeviceIdService
    {
        public string GetDeviceId()
        {
            try
            {
                var systemIdInfo = global::Windows.System.Profile.SystemIdentification.GetSystemIdForPublisher();

                if (systemIdInfo?.Id == null)
                    return null;

                var dataReader = global::Windows.Storage.Streams.DataReader.FromBuffer(systemIdInfo.Id);
                var bytes = new byte[systemIdInfo.Id.Length];

                dataReader.ReadBytes(bytes);

                // Base64 gives the bytes a text form; for example, 32 bytes become a 44-character
                // string.
                return Convert.ToBase64String(bytes);
            }
            catch
            {
                return null;
            }
        }
    }
}
