/*
 * Declares a contract for a short text alert, with the long display optional and off by default.
 */
namespace Artemis.App.Helpers
{
    public interface IToastMessage
    {
        void ToastAlert(string message, bool longAlert = false);
    }
}
