/*
 * Plain data holder for a permission request result: the request code, the requested permission
 * names and their statuses.
 */
using Microsoft.Maui.ApplicationModel;

namespace Artemis.App.Helpers
{
    public class PermissionRequestAnswer
    {
        public int requestCode;
        public string[] permissions;
        public PermissionStatus[] grantResults;
    }
}
