using System.Reflection;

namespace Artemis
{
    /// <summary>
    /// Application-wide values printed on documents (creator and version) and the kind of POS the
    /// app runs as. This app is the POS mobile; whether it serves the sale only is set from the
    /// application settings when they load.
    /// </summary>
    public class GlobalArtemis
    {
        public static string ApplicationName { get; set; } = "Artemis";

        /// <summary>
        /// Version of the running program as major.minor.build.
        /// </summary>
        public static string DalretixVersionShort { get; set; } = GetVersionShort();

        public static bool IsPosMobile { get; set; } = true;

        public static bool IsPOSMobileOnlyForSale { get; set; }

        private static string GetVersionShort()
        {
            Version? version = (Assembly.GetEntryAssembly() ?? typeof(GlobalArtemis).Assembly).GetName().Version;
            return version == null ? string.Empty : $"{version.Major}.{version.Minor}.{version.Build}";
        }
    }
}
