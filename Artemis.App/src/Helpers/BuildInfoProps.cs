/*
 * Supplies the build numbers only through explicit IBuildInfoProps members. The public properties
 * of the same names return zero and empty, so callers see the real values only through the
 * interface.
 */
using Artemis.Services;

namespace Artemis.App.Helpers
{
    internal class BuildInfoProps : IBuildInfoProps
    {
        int IBuildInfoProps.AppVersion => 400210;

        string IBuildInfoProps.AppBaseVersion => "4.0.210";

        int IBuildInfoProps.DatabaseVersion => 100016;

        public int AppVersion => 0;

        public string AppBaseVersion => string.Empty;

        public int DatabaseVersion => 0;
    }
}
