/*
 * Declares a contract that returns the device identifier as a string.
 */
namespace Artemis.App.Services
{
    public interface IDeviceIdService
    {
        string GetDeviceId();
    }
}
