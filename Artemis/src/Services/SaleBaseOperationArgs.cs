using Artemis.Bussiness.Data;
using Artemis.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Settings every sale operation runs with: the global sale settings and the application
    /// settings of the shop.
    /// </summary>
    public class SaleBaseOperationArgs
    {
        public SaleBaseOperationArgs(ArtSaleGlobalSettings globalSettings, ApplicationSettingsWrapper applicationSettings)
        {
            GlobalSettings = globalSettings;
            ApplicationSettings = applicationSettings;
        }

        public ArtSaleGlobalSettings GlobalSettings { get; }

        public ApplicationSettingsWrapper ApplicationSettings { get; }
    }
}
