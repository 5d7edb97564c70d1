/*
 * Declares a contract that reports the device model and version as strings.
 */
namespace Artemis.App.Helpers
{
    public interface IPlatformInfo
    {
        string GetModel();
        string GetVersion();
    }
}
